namespace TALVEREL.Unmanaged.Prototypes
{
    /// <summary>
    /// Prototypes of functions in the PPAppLogic DLL.
    /// </summary>
    public class PPApplogic
    {
        //********************
        // DllImport Prototypes for PPApplogic
        //********************

        // DLL-Declare MB_Read_Operator_Record()
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_Read_Operator_Record(short nIndex, ref TALVEREL.Unmanaged.Structures.tvbOperator pstOperator, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PR_GetDBFiles()
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PR_GetDBFiles(string szFileSet, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_GetPatDemog()
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_GetPatDemog(int patID, ref TALVEREL.Unmanaged.Structures.tvbPatDemog pstPatDemog, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror, int nReadMRPS);

        // DLL-Declare MB_SaveFile()
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_SaveFile(string szCurFileName, ref TALVEREL.Unmanaged.Structures.tvbFileInfo pstFileInfo,ref  TALVEREL.Unmanaged.Structures.tvbPerror pstPerror, bool bDeleteCurFile);

        // DLL-Declare MB_GetFileInfo()
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_GetFileInfo(ref TALVEREL.Unmanaged.Structures.tvbFileInfo pstFileInfo, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare MB_GetNextFileInfo()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_GetNextFileInfo(ref TALVEREL.Unmanaged.Structures.tvbFileInfo pstFileInfo, ref TALVEREL.Unmanaged.Structures.tvbFileInfo pstMatchingFileInfo, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare MB_DeleteFile()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_DeleteFile(ref TALVEREL.Unmanaged.Structures.tvbFileInfo pstFileInfo, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare MB_IsValidAccount()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_IsValidAccount(int ptid, string acct_id, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare MB_Get_ProcCodeDesc()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_Get_ProcCodeDesc(string sProcCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref string sProcDesc, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare MB_Get_DiagCodeDesc()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_Get_DiagCodeDesc(string sDiagCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref string sDiagDesc, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_GetFilesBasePath()
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_GetFilesBasePath(System.Text.StringBuilder szFileBasePath, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare MB_Get_Relationship_Codes()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern ADODB.Recordset MB_Get_Relationship_Codes(ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Get_Pat_AltID()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_Get_Pat_AltID(int index, ref TALVEREL.Unmanaged.Structures.tvbPatAltID pstPatAltID, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Add_Pat_AltID()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_Add_Pat_AltID(ref TALVEREL.Unmanaged.Structures.tvbPatAltID pstPatAltID, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Delete_Pat_AltID()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_Delete_Pat_AltID(ref TALVEREL.Unmanaged.Structures.tvbPatAltID pstPatAltID, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_Num_Patients_Exist_By_Name_DOB()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_Num_Patients_Exist_By_Name_DOB(ref TALVEREL.Unmanaged.Structures.tvbPatDemog pstPatDemog, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // DLL-Declare PP_GetPatDemog_By_Name_DOB()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_GetPatDemog_By_Name_DOB(string szFirstName, string szLastName, string szMI, string szDOB, ref TALVEREL.Unmanaged.Structures.tvbPatDemog pstPatDemog, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror, int nReadMRPS);

        // DLL-Declare PP_GetUserDefinedLabel()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_GetUserDefinedLabel(int lPTID, string szPat_UD_Label, System.Text.StringBuilder pszUserDefinedLabel, System.Text.StringBuilder pszUserDefinedData, ref int plUserDefinedNumeric, int nLabelType, ref TALVEREL.Unmanaged.Structures.tvbPerror pstPerror);

        // Method to implement a means to cause writing of PatientLinkDFIConfiguration table
        [System.Runtime.InteropServices.DllImport(@"PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int IS_WritePatientDataLinkConfigurationToTables(int iPrivacyMode, ref TALVEREL.Unmanaged.Structures.tvbPerror error);

        // DLL-Declare MB_Encrypt()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_Encrypt(string strToEncrypt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.AnsiBStr)] ref string encryptedString);

        // DLL-Declare MB_Decrypt()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_Decrypt(string strToDecrypt,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.AnsiBStr)] ref string decryptedString);

        // Method to implement a means to cause removal of PatientLinkDFIConfiguration table
        [System.Runtime.InteropServices.DllImport(@"PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int IS_RemovePatientDataLinkConfigurationFromTables(ref TALVEREL.Unmanaged.Structures.tvbPerror error);

        // DLL-Declare MB_Decrypt_MT()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_Decrypt_MT(string strToDecrypt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.AnsiBStr)] ref string decryptedString);

        // DLL-Declare WV_ValidateNewPassword()	
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int WV_ValidateNewPassword(string password, string userID, ref TALVEREL.Unmanaged.Structures.PswdTextBuff errorMsg, ref TALVEREL.Unmanaged.Structures.PswdTextBuff userErrorMsg);

        // DLL-Declare MB_SendSecurityAlertMessage()
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int MB_SendSecurityAlertMessage(string sEventType, int lOPID, int lPTID, string sModifiedOperatorOperID, string sModifiedOperatorName, string sReason);

        // DLL-Declare PP_DoesPatHaveWebViewAccess(int lPTID)
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_DoesPatHaveWebViewAccess(int lPTID);

        // DLL-Declare PP_DoesPatHaveRelayHealthAccess(int lPTID)
        [System.Runtime.InteropServices.DllImport("PPApplogic.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int PP_DoesPatHaveRelayHealthAccess(int lPTID);
    }
}
