/*
 * Declares the entry points that managed code uses to call native routines in PPUtilities.dll:
 * opening and closing database files, reading access-level and operator security data, beginning
 * and ending a licensed session, encoding dates and times, issuing sequence numbers, managing
 * printer defaults, reading profile settings and writing log entries. Each method is a bare static
 * extern declaration, so all behaviour lives in the native library, and the managed side only
 * controls marshaling through attributes. Every entry point names its calling convention, Cdecl or
 * StdCall, and that choice must match how the native function is exported, or the call stack is
 * left unbalanced after the call. Most calls report failure through an int return plus a ref
 * tvbPerror or tpError structure, while the session calls use a ref int pnErrorCode instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TALVEREL.Unmanaged.Prototypes
{
    /// <summary>
    /// StringBuilder parameters are output buffers that the native code writes into, so callers
    /// must create them with enough capacity before the call. PP_GetPrivateProfileString also takes
    /// nSize, which should agree with that capacity. PP_GetPPResultTypes marks its array [In, Out]
    /// so the native changes are copied back to the managed elements. The native side learns the
    /// array's length only from liNumRecords, so that value must not exceed the array length. The
    /// ref string and ref int parameters are likewise read back after the call returns.
    /// </summary>
    public class PPUtilities
    {
        //********************
        // DllImport Prototypes for PPUtilities
        //********************

        // DLL-Declare Get_Database_Path()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Get_Database_Path([MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder lpFileName, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_OpenDBFiles()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_OpenDBFiles(ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror, string szDirname, string szFileSet);

        // DLL-Declare PP_CloseDBFiles()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_CloseDBFiles(ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_OpenDBFile()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_OpenDBFile(string szPath, string szTableName, string szFileSet, string szMode, int nFileNum, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_CloseDBFile()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean PP_CloseDBFile(string szTableName, int nFileNum, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare MB_GetBackdoorPassword()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_GetBackdoorPassword([MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder SerialNumber, ref string bstrBackdoorPassword);

        // DLL-Declare PP_GetNumPPResultTypes()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetNumPPResultTypes(ref int pliNumRecords, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_GetPPResultTypes()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetPPResultTypes([In(), Out()] TALVEREL.Unmanaged.Structures.MIREC_PAT_CHART[] pstChartItems, int liNumRecords, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Read_AccessLevel_Record()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_Read_AccessLevel_Record(short opType, ref TALVEREL.Unmanaged.Structures.tSecurity pstSecurity, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Read_AccessLevel_Element()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_Read_AccessLevel_Element([MarshalAs(UnmanagedType.LPStr)] String levelID, short accessElement, [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder levelType, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Read_AccessLevel_Users()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_Read_AccessLevel_Users(ref short firstTime, [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder userOUT, [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder descOUT);

        // DLL-Declare PP_BeginPPl()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_BeginPPl(int nTerminateLicense, ref int pnErrorCode);

        // DLL-Declare PP_BeginForUser()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_BeginForUser(string szUserName, string szSiteIniFile, string szUserIniFile, short sAppID0, short sAppID1, short sAppID2, short sAppID3, short sAppID4, int nTotAppIDs, ref int plUserID, ref int pnErrorCode);

        // DLL-Declare PP_EndPPl()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_EndPPl(ref int pnErrorCode);

        // DLL-Declare encode_date()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int encode_date(string date);

        // DLL-Declare encode_time()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int encode_time(string time);

        // DLL-Declare get_system_time()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_system_time();

        // DLL-Declare get_system_date()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_system_date();

        // DLL-Declare decodeDate()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void decodeDate(int juldate, ref int curyear, ref int curmonth, ref int daysover);

        // DLL-Declare MB_InsertInitialPPSQSequence()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_InsertInitialPPSQSequence(string szSeqName, int lSequence, ref TALVEREL.Unmanaged.Structures.tpError pstError);

        // DLL-Declare MB_IncrementPPSQ()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_IncrementPPSQ(string szSeqName, ref int lSequence, ref TALVEREL.Unmanaged.Structures.tpError pstError);

        // DLL-Declare NET_IncrementPPSQ()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int NET_IncrementPPSQ(string szSeqName, ref int lSequence, ref TALVEREL.Unmanaged.Structures.tpError pError);

        // DLL-Declare PR_GetAndIncrementPPSQ()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_GetAndIncrementPPSQ(string szSeqName, int lInitialSequence, ref int lNewSequence, ref TALVEREL.Unmanaged.Structures.tpError pstSeqError);

        // DLL-Declare PP_F1Help()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_F1Help(int HLP_hWnd, string activeWinLabel, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_GetPasswordCaseSensitivity()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetPasswordCaseSensitivity(ref char caseSensitive, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Read_AccessLevel_Element_MT()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_Read_AccessLevel_Element_MT(ref TALVEREL.Unmanaged.Structures.tSecurity pstSecurity, short accessElement, [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder accessStringOUT, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare WriteLog()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void WriteLog(TALVEREL.Unmanaged.Defines.WriteLog.LogFileEnum eWhichLog, string szFunction, string szMessage, string szOperID);

        // DLL-Declare MB_FillGlobalAuditTrailSecurityVal()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_FillGlobalAuditTrailSecurityVal(ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PR_Set_Default_Printer()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_Set_Default_Printer(int PrintDoc, int PR_Version, ref TALVEREL.Unmanaged.Structures.tpError pstError);

        // DLL-Declare PR_Get_Printer_Info()	
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Unmanaged.Structures.PrinterInfo  PR_Get_Printer_Info();

        // DLL-Declare PR_Reset_Default_Printer()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_Reset_Default_Printer(int PR_Version);

        // DLL-Declare PP_GetProductName()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern string PP_GetProductName();

        // DLL-Declare PR_GetProductType()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Defines.ProductTypes.ProductType PR_GetProductType();

        // DLL-Declare PP_IsPatientDataLinkActive()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int PP_IsPatientDataLinkActive(ref TALVEREL.Unmanaged.Structures.tvbPerror error);

        // DLL-Declare PP_IsPatientDataLinkPrivacyModeOptIn()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int PP_IsPatientDataLinkPrivacyModeOptIn(ref TALVEREL.Unmanaged.Structures.tvbPerror error);

        // DLL-Declare PP_IsPatientDataLinkInstalled()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int PP_IsPatientDataLinkInstalled(ref TALVEREL.Unmanaged.Structures.tvbPerror error);

        // DLL-Declare PP_GetPrivateProfileString()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, 
                                       StringBuilder lpReturnedString, int nSize, string lpFileName);

        // DLL-Declare PP_ReloadPPartINI()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PP_ReloadPPartINI();

        // DLL-Declare PP_IsRxHubLicensed()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int PP_IsRxHubLicensed();

        // DLL-Declare MB_IsRelayHealthLicensed()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int MB_IsRelayHealthLicensed();

        // DLL-Declare MB_IsWebViewEnabled()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int MB_IsWebViewEnabled();

        // DLL-Declare PP_Get_Print_Group()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int PP_Get_Print_Group(string in_szoper, [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder Group, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_GetDefault_Prn()
        [return: MarshalAs(UnmanagedType.I4)]
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetDefault_Prn(string in_szoper, string in_szprintertype, ref TALVEREL.Unmanaged.Structures.PPPRNT pstPPPRNT, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_LicenseExists()
        [DllImport("PPUtilities.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_LicenseExists(int liApplication, ref bool bIsLicensed);
    }
}
