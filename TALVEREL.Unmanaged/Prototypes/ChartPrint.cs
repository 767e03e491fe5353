/*
 * P/Invoke declarations for ChartPrint.dll: PP_FillPatientIDRS takes PrintChartSelect and tpError
 * by value and returns an ADODB Recordset under the platform default calling convention, while the
 * two letter functions use cdecl.
 */
using TALVEREL.Unmanaged.Structures;
using System.Runtime.InteropServices;
using ADODB;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class ChartPrint
    {
        /*
        ********************************* PROTOTYPES **********************************
        This section contains prototypes for each DLL to which an interface is supported
        ******************************* END PROTOTYPES ********************************
        */

        [DllImport("ChartPrint.dll")]
        public extern static Recordset PP_FillPatientIDRS(PrintChartSelect pcs, tpError error);

        /// <summary>
        /// The C# bool here marshals by default as a 4-byte Win32 BOOL, not a one-byte value.
        /// </summary>
        [DllImport("ChartPrint.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PP_PrintBatchCommLetter(string LetterText, bool IsPatientLetterType);

        [DllImport("ChartPrint.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern string PP_GetBatchCommLetter(string LetterText, bool IsPatientLetterType);
    }
}
