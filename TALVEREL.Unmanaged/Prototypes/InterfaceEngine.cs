using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
    /// <summary>
    /// This class provides access to the Interface Engine unmanaged DLL prototypes. 
    /// </summary>
    public class InterfaceEngine
    {
        /// <summary>
        /// stInfo is passed by reference, so the native side can write results back into it. For
        /// the stop call, keep the control object returned inside StInterfaceInfo.
        /// </summary>
        [DllImport("Interface.dll", EntryPoint = "StartStandardInterface", CallingConvention = CallingConvention.StdCall)]
        public static extern int StartStandardInterface(ref StInterfaceInfo stInfo);

        /// <summary>
        /// pControlObject is a native pointer handed back from the native side. It must come from
        /// that side and not be built here.
        /// </summary>
        [DllImport("Interface.dll", EntryPoint = "StopStandardInterface", CallingConvention = CallingConvention.StdCall)]
        public static extern int StopStandardInterface(IntPtr pControlObject);

        /// <summary>
        /// Interface.dll needs its database opened before the calls in this class that use it. Any
        /// failure detail comes back in pstPerror.
        /// </summary>
        [DllImport("Interface.dll", EntryPoint = "OpenDLLDatabase", CallingConvention = CallingConvention.StdCall)]
        public static extern int OpenDLLDatabase(ref tvbPerror pstPerror);

        /// <summary>
        /// Pairs with OpenDLLDatabase in Interface.dll, not with the export of the same name in
        /// InstallDialog.dll.
        /// </summary>
        [DllImport("Interface.dll", EntryPoint = "CloseDLLDatabase", CallingConvention = CallingConvention.StdCall)]
        public static extern int CloseDLLDatabase();

        /// <summary>
        /// szReportInfo is sent in as ANSI text. Results come back only through the struct passed
        /// by reference.
        /// </summary>
        [DllImport("Interface.dll", EntryPoint = "GetReportInfo", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetReportInfo(string szReportInfo, ref StReportInfo pstReportInfo);

        /// <summary>
        /// The whole struct passes by reference, so its layout must match the native definition
        /// field for field.
        /// </summary>
        [DllImport("Interface.dll", EntryPoint = "AboutInterface", CallingConvention = CallingConvention.StdCall)]
        public static extern int AboutInterface(ref StAboutInterface pstAbout);

        /// <summary>
        /// This convience function allows the user to import third party XML into a canonical format.
        /// </summary>
        /// <param name="strType">Type</param>
        /// <param name="strFileName">Filename for the input XML data</param>
        /// <param name="pstrXML">XML data output</param>
        /// <param name="error_message">Error message returned, optional</param>
        /// <returns></returns>
        [DllImport("Interface.dll", EntryPoint = "TranslateXMLInputFile", CallingConvention = CallingConvention.StdCall)]
        public static extern int TranslateXMLInputFile(string strType,
                                                        string strFileName,
                                                        System.Text.StringBuilder pstrXML,
                                                        System.Text.StringBuilder error_message);

        /// <summary>
        /// Initializes the Medical Record Summary Interface.
        /// </summary>
        /// <param name="stInfo">The standard interface info block that describes the device.</param>
        /// <returns>true, if the initialization was successful false otherwise.</returns>
        [DllImport("Interface.dll", EntryPoint = "InitializeMedicalRecordSummary", CallingConvention = CallingConvention.StdCall)]
        public static extern bool InitializeMedicalRecordSummary(ref StInterfaceInfo stInfo);

        /// <summary>
        /// This convience function allows the user to import third party MRS XML into a canonical format.
        /// </summary>
        /// <param name="strType">Type - file type, MRS_HTML or MRS_TEXT</param>
        /// <param name="strFileName">Filename for the input XML data</param>
        /// <param name="internalPTID">The internally assigned PTID</param>
        /// <returns></returns>
        [DllImport("Interface.dll", EntryPoint = "ImportMedicalRecordSummary", CallingConvention = CallingConvention.StdCall)]
        public static extern int ImportMedicalRecordSummary(string strType,
                                                                string strFileName,
                                                           out int internalPTID);

        /// <summary>
        /// Create an MRS interface file based on the parameters specified.
        /// </summary>
        /// <param name="liPTID">The PTID for the patient in question.</param>
        /// <param name="strFileName">The output filename to use.</param>
        /// <param name="fromDate">The earliest date from which the output should be generated.</param>
        /// <param name="toDate">The latest date to which the output should be generated.</param>
        /// <param name="content">A bitwise mask that tells the system how much content to include in the output.</param>
        /// <returns>True, if the output file was successfully created, false otherwise.</returns>
        [DllImport("Interface.dll", EntryPoint = "CreateMedicalRecordSummary", CallingConvention = CallingConvention.StdCall)]
        public static extern bool CreateMedicalRecordSummary(int liPTID,
                                                            string strFileName,
                                                            int fromDate,
                                                            int toDate,
                                                            int content);

        /// <summary>
        /// Create an MRS interface string based on the parameters specified.
        /// </summary>
        /// <param name="liPTID">The PTID for the patient in question.</param>
        /// <param name="fromDate">The earliest date from which the output should be generated.</param>
        /// <param name="toDate">The latest date to which the output should be generated.</param>
        /// <param name="content">A bitwise mask that tells the system how much content to include in the output.</param>
        /// <param name="strXML">The output string.</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        [DllImport("Interface.dll", EntryPoint = "CreateMedicalRecordSummaryString", CallingConvention = CallingConvention.StdCall)]
        public static extern bool CreateMedicalRecordSummaryString(int liPTID,
                                                                   int fromDate,
                                                                   int toDate,
                                                                   int content,
                                                                   out string strXML);

        /// <summary>
        /// Create an MRS interface file based on the parameters specified.
        /// </summary>
        /// <param name="liPTID">The PTID for the patient in question.</param>
        /// <param name="fromDate">The earliest date from which the output should be generated.</param>
        /// <param name="toDate">The latest date to which the output should be generated.</param>
        /// <param name="content">A bitwise mask that tells the system how much content to include in the output.</param>
        /// <param name="strOutputType">MRS_CCR, MRS_CCD, MRS_HTML, MRS_IHE, MRS_TEXT, MRS_THDATA</param>
        /// <param name="strOutFilename">The filename to use.</param>
        /// <param name="error_message">Output warning or error message</param>
        /// <returns>True, if the output file was successfully created, false otherwise.</returns>
        [DllImport("Interface.dll", EntryPoint = "CreateMedicalRecordSummaryFile", CallingConvention = CallingConvention.StdCall)]
        public static extern bool CreateMedicalRecordSummaryFile(int liPTID,
                                                                 int fromDate,
                                                                 int toDate,
                                                                 int content,
                                                                 string strOutputType,
                                                                 string strOutFilename,
                                                                 System.Text.StringBuilder error_message);
        
        /// <summary>
        /// Create an MRS interface file based on the parameters specified.
        /// </summary>
        /// <param name="strOutputType">MRS_CCR, MRS_CCD, MRS_HTML, MRS_IHE, MRS_TEXT, MRS_THDATA</param>
        /// <param name="strInFilename">The input filename to convert</param>
        /// <param name="strOutFilename">The output filename to use.</param>
        /// <param name="error_message">Output warning or error message</param>
        /// <returns>True, if the output file was successfully created, false otherwise.</returns>
        [DllImport("Interface.dll", EntryPoint = "CreateMRSFile", CallingConvention = CallingConvention.StdCall)]
        public static extern bool CreateMRSFile(string strOutputType,
                                                string strInFilename,
                                                string strOutFilename,
                                                System.Text.StringBuilder error_message);

        /// <summary>
        /// Create an MRS interface file based on the parameters specified.
        /// </summary>
        /// <param name="strOutputType">MRS_CCR, MRS_CCD, MRS_HTML, MRS_IHE, MRS_TEXT, MRS_THDATA</param>
        /// <param name="strCanonicalXML">The canonical XML string to be output</param>
        /// <param name="strOutFilename">The output filename to use.</param>
        /// <param name="error_message">Output warning or error message</param>
        /// <returns>True, if the output file was successfully created, false otherwise.</returns>
        [DllImport("Interface.dll", EntryPoint = "CreateMRSFileFromString", CallingConvention = CallingConvention.StdCall)]
        public static extern bool CreateMRSFileFromString(string strOutputType,
                                                          string strCanonicalXML,
                                                          string strOutFilename,
                                                          System.Text.StringBuilder error_message);
     
        /// <summary>
        /// Initializes the PDL Interface.
        /// </summary>
        /// <param name="stInfo">The standard interface info block that describes the device.</param>
        /// <returns>Returns 1 if the initialization was successful 0 otherwise.</returns>
        [DllImport("Interface.dll", EntryPoint = "InitializePatientDataLinkInterface", CallingConvention = CallingConvention.StdCall)]
        public static extern int InitializePatientDataLinkInterface(ref StInterfaceInfo stInfo);    

        /// <summary>
        /// Import and process an MRS or PIMS message using the PDL Interface.
        /// </summary>
        /// <param name="pdlParameters">See structures.cs</param>
        /// <param name="outboundMRS">Pointer to a unicode string that, is the output MRS</param>
        /// <returns>Status -1 if failed.</returns>
        [DllImport("Interface.dll", EntryPoint = "ProcessPatientDataLinkRequest", CallingConvention = CallingConvention.StdCall)]
        public static extern int ProcessPatientDataLinkRequest(ref PatientDataLinkRequestInfo pdlParameters,
                                                                     [MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder outboundMRS);

        /// <summary>
        /// Determires whether a patient exists. 
        /// </summary>
        /// <param name="patientDemog">The patient demographics to look up.</param>
        /// <param name="pstPerror">See structures.cs</param>
        /// <returns>-1 if failed</returns>
        [DllImport("Interface.dll", EntryPoint = "PatientExists", CallingConvention = CallingConvention.StdCall)]
        public static extern int PatientExists(ref tvbPatDemog patientDemog,
                                               ref tvbPerror pstPerror);

        /// <summary>
        /// Closes the PDL Interface.
        /// </summary>
        /// <returns>1 if the operation was successful else 0.</returns>
        [DllImport("Interface.dll", EntryPoint = "ClosePatientDataLinkInterface", CallingConvention = CallingConvention.StdCall)]
        public static extern int ClosePatientDataLinkInterface();

        /// <summary>
        /// Process a new guarantor and patient, used specifically from an external eligibility module with a vendor DLL.
        /// </summary>
        /// <param name="strFileName">Filename for the input data</param>
        /// <param name="internalPTID">The internally assigned PTID</param>
        /// <returns>Status -1 if failed.</returns>
        [DllImport("Interface.dll", EntryPoint = "ProcessNewGuarantorAndPatient", CallingConvention = CallingConvention.StdCall)]
        public static extern int ProcessNewGuarantorAndPatient(string strFileName,
                                                               out int internalPTID);
    }
}
