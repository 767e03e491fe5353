/*
 * Binds two cdecl exports of NtTemplate.dll, each found by its C# method name because no
 * EntryPoint is given. One returns processed template text; the other returns an int for the given
 * ptid, item name, link type, protocol and template type.
 */
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures.Mrhs;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class NtTemplate
    {
        /// <summary>
        /// The marshaller copies the returned char pointer into a managed string as ANSI and then
        /// frees it with CoTaskMemFree, so the native side must allocate it with CoTaskMemAlloc.
        /// </summary>
        [DllImport("NtTemplate.dll", CallingConvention = CallingConvention.Cdecl)]
       public static extern string fnProcesTemplateText_NET(string pBegText,
                                                            int bHtmlNote,
                                                            long PatId, 
                                                            long lDate,
                                                            tHMPpartSwitches HMPpartItems);

        [DllImport("NtTemplate.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int fnCheckForExistingTemplates_NET(int ptid, 
                                                                string actualItemName,
                                                                int theLinkType,
                                                                int theProtocol,
                                                                string theTemplateType,
                                                                int bAskUser);
    }
}
