/*
 * P/Invoke declarations for HMUpToDateDLL.dll, mostly cdecl, where most calls name the patient by
 * an int lPTID and pass dates, times and ANSI name strings. Errors come back three ways: a ref
 * tDLLError, a ref tvbPerror for the three PP_UpdateHealthMaintUsing functions, or only the int
 * return for the three creatinine functions. PP_GetHMNames instead returns an ADODB Recordset
 * under the platform default convention.
 */
using TALVEREL.Unmanaged.Structures;
using System.Runtime.InteropServices;
using ADODB;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class HMUpToDateDLL
    {
        /*
        ********************************* PROTOTYPES **********************************
        This section contains prototypes for each DLL to which an interface is supported
        ******************************* END PROTOTYPES ********************************
        */
        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetHMFileHandles(int fMRDD, int fMRDC, int fMRDN);

        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_CheckToUpdateHM(int lPTID, int lOPID, int lHMDate, int lHMTime, [MarshalAs(UnmanagedType.LPStr)] string pszPVID, [MarshalAs(UnmanagedType.LPStr)] string szHM_Name, ref tDLLError pstDLLError);

        /// <summary>
        /// The two data arguments are raw nint pointers, so the caller must supply unmanaged memory
        /// that stays valid for the whole call; nothing here marshals or frees it, and bHistorical
        /// goes as a 4-byte BOOL.
        /// </summary>
        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_WriteToHMDatabase(bool bHistorical, nint pstPtHealthData, nint pstRefPtHealthData, ref tDLLError pstDLLError);

        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_UpdateHealthMaintUsingNoteTitles(int lPTID, int lDateOfNote, int lTimeOfNote, int lOPID, [MarshalAs(UnmanagedType.LPStr)] string pszTitleLine, [MarshalAs(UnmanagedType.LPStr)] string pszPVID, ref tvbPerror pstPerror);

        /// <summary>
        /// Both results come back through ref arguments; the double written to pdMeasuredSerum has
        /// the type PR_GetEstCreatinineClearance takes by value, so the two calls can be chained.
        /// </summary>
        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_GetSerumCreatinine(int lPTID, ref double pdMeasuredSerum, ref int lDate);

        /// <summary>
        /// The StringBuilder capacity sets the buffer size the native side can write into, so it
        /// must be set before the call.
        /// </summary>
        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_GetLabCreatinineClearance(int lPTID, [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder szCreatinineClearance, ref int lDate);

        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_GetEstCreatinineClearance(int lPTID, double pdMeasuredSerum, [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder szEstimatedCreatinineClearance);

        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_UpdateHealthMaintUsingVitalName(int lPTID, int lDateOfVital, int lTimeOfVital, int lOPID, [MarshalAs(UnmanagedType.LPStr)] string pszVitalName, [MarshalAs(UnmanagedType.LPStr)] string pszPVID, ref tvbPerror pstPerror);

        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_UpdateHealthMaintUsingClinicalElementName(int lPTID, int lDateOfCE, int lTimeOfCE, int lOPID, [MarshalAs(UnmanagedType.LPStr)] string pszCEName, [MarshalAs(UnmanagedType.LPStr)] string pszPVID, ref tvbPerror pstPerror);

        [DllImport("HMUpToDateDLL.dll")]
        public extern static Recordset PP_GetHMNames(ref tDLLError pstDLLError);

        [DllImport("HMUpToDateDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int MB_ra_chk_all_cur_rxs(int lPTID, ref tDLLError pstDLLError);
    }
}
