/*
 * Declares three cdecl entry points of the native HMUpToDateDLLMT library. Two take no arguments
 * and return nothing. The third takes a switch block by value and returns an int, while the DLL
 * writes into the due-date options and error structures passed by reference.
 */
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;
using TALVEREL.Unmanaged.Structures.Mrhs;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class HMUpToDateDLLMT
    {
        [DllImport("HMUpToDateDLLMT.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PP_WEBVIEW_Get_DueDate_For_HM_Item")]
        public static extern int PP_WEBVIEW_Get_DueDate_For_HM_Item(tHMPpartSwitches ppartSwitches, 
                                                                    ref tHMDueDateOptions dueDateStruct, 
                                                                    ref tvbPerror pPerror);

        [DllImport("HMUpToDateDLLMT.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PP_WEBVIEW_InitializeHM_DLL")]
        public static extern void PP_WEBVIEW_InitializeHM_DLL();

        [DllImport("HMUpToDateDLLMT.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PP_WEBVIEW_UnInitializeHM_DLL")]
        public static extern void PP_WEBVIEW_UnInitializeHM_DLL();
    }
}
