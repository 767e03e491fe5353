/*
 * Constants for audit records: header field lengths, a bit mask of audit event kinds with
 * ready-made groups, and the short strings used for table, event, record title, application and ID
 * type. The lengths pair by name with the string groups below, and every string shown fits its
 * pair: table names up to 17 characters against 20, event codes up to 7 against 7, titles up to 27
 * against 50, and two-letter application and ID codes against 2.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class ppaudt
    {
        // The following defines are the lengths of the fields in the PPAUDT_HEADER
        public const int PPAUDT_ID_LEN = 2;
        /// <summary>
        /// These are lengths only, and whether a terminator is counted is not set here; "ExportC",
        /// at exactly seven characters, fills PPAUDT_EVENT_LEN with nothing to spare.
        /// </summary>
        public const int PPAUDT_TABLE_LEN = 20;
        public const int PPAUDT_EVENT_LEN = 7;
        public const int PPAUDT_EVENT_STATUS_LEN = 1;
        public const int PPAUDT_RECTITLE_LEN = 50;
        public const int PPAUDT_CATEGORY_LEN = 10;
        public const int PPAUDT_UNIV_DT_LEN = 25;
        public const int PPAUDT_PRACT_ID_LEN = 10;
        public const int PPAUDT_MISC_LEN = 100;
        public const int PPAUDT_APP_LEN = 2;

        /// <summary>
        /// Each audit flag is one distinct bit, from 0x0001 up to 0x0800, twelve in all, so flags
        /// combine with | and are tested with (mask &amp; flag) != 0; a ushort leaves bits 12 to 15
        /// free for four more.
        /// </summary>
        public const ushort PPAUDT_AUDIT_LOGIN = 0x0001;
        public const ushort PPAUDT_AUDIT_LOGOUT = 0x0002;
        public const ushort PPAUDT_AUDIT_CCD_VIEW = 0x0004;
        public const ushort PPAUDT_AUDIT_CCD_PRNT = 0x0008;
        public const ushort PPAUDT_AUDIT_CCD_DNLD = 0x0010;
        public const ushort PPAUDT_AUDIT_CCD_XMIT = 0x0020;
        public const ushort PPAUDT_AUDIT_MSG_VIEW = 0x0040;
        public const ushort PPAUDT_AUDIT_MSG_SEND = 0x0080;
        public const ushort PPAUDT_AUDIT_MSG_ARCH = 0x0100;
        public const ushort PPAUDT_AUDIT_MSG_DEL = 0x0200;
        public const ushort PPAUDT_AUDIT_CHART = 0x0400;
        /// <summary>
        /// PPAUDT_AUDIT_OLDEST_FIRST sits in the same mask but is not part of
        /// PPAUDT_AUDIT_EVENTS_ALL below, so a mask can carry it alongside any event selection.
        /// </summary>
        public const ushort PPAUDT_AUDIT_OLDEST_FIRST = 0x0800;

        /// <summary>
        /// The group masks work out to LOG_ALL 0x0003, CCD_ALL 0x003C (0x04|0x08|0x10|0x20) and
        /// MSG_ALL 0x03C0 (0x40|0x80|0x100|0x200). The | operator yields int, and these compile
        /// into ushort only because each is a constant expression whose value fits; the same OR of
        /// non-constant values would need a cast.
        /// </summary>
        public const ushort PPAUDT_AUDIT_LOG_ALL = (PPAUDT_AUDIT_LOGIN | PPAUDT_AUDIT_LOGOUT);
        public const ushort PPAUDT_AUDIT_CCD_ALL = (PPAUDT_AUDIT_CCD_VIEW | PPAUDT_AUDIT_CCD_PRNT | PPAUDT_AUDIT_CCD_DNLD | PPAUDT_AUDIT_CCD_XMIT);
        public const ushort PPAUDT_AUDIT_MSG_ALL = (PPAUDT_AUDIT_MSG_VIEW | PPAUDT_AUDIT_MSG_SEND | PPAUDT_AUDIT_MSG_ARCH | PPAUDT_AUDIT_MSG_DEL);
        /// <summary>
        /// EVENTS_ALL traces as 0x0003 | 0x003C | 0x03C0 | 0x0400 = 0x07FF, the low eleven bits, so
        /// it selects every event flag and leaves 0x0800 clear.
        /// </summary>
        public const ushort PPAUDT_AUDIT_EVENTS_ALL = (PPAUDT_AUDIT_LOG_ALL | PPAUDT_AUDIT_CCD_ALL | PPAUDT_AUDIT_MSG_ALL | PPAUDT_AUDIT_CHART);

        /*PPAUDT Table Names*/
        public const string PPAUDT_TABLE_PROG_NOTE = "Progress_Note";
        /// <summary>
        /// Table name strings; the longest, "Web View Password", is 17 characters, within
        /// PPAUDT_TABLE_LEN of 20. Names use both underscores and spaces as separators, so a match
        /// must use the exact value.
        /// </summary>
        public const string PPAUDT_TABLE_OTHER_NOTE = "Other_Note";
        public const string PPAUDT_TABLE_HM = "Health_Maint";
        public const string PPAUDT_TABLE_PROBLEM = "Problem";
        public const string PPAUDT_TABLE_LAB = "Lab";
        public const string PPAUDT_TABLE_SCHEDULE = "Schedule";
        public const string PPAUDT_TABLE_PAT_NOTE = "Pat_Note";
        public const string PPAUDT_TABLE_MESSAGE = "Message";
        public const string PPAUDT_TABLE_ORDER = "Order";
        public const string PPAUDT_TABLE_RX = "Rx";
        public const string PPAUDT_TABLE_ALLERGY = "Allergy";
        public const string PPAUDT_TABLE_VITAL = "Vital";
        public const string PPAUDT_TABLE_CLIN_ELEMENT = "Clinical_Element";
        public const string PPAUDT_TABLE_IMAGE = "Image";
        public const string PPAUDT_TABLE_DOC_LINK = "Document_Link";
        public const string PPAUDT_TABLE_FLOWCHART = "Flow_Chart";
        public const string PPAUDT_TABLE_CHART = "Chart";
        public const string PPAUDT_TABLE_PATIENT = "Patient";
        public const string PPAUDT_TABLE_HIE = "HIE";
        public const string PPAUDT_TABLE_PDL = "PatientDataLink";
        public const string PPAUDT_TABLE_WV_PASSWORD = "Web View Password";
        public const string PPAUDT_TABLE_WV_FAILED_LOGIN = "WV Failed Login";
        public const string PPAUDT_TABLE_LOGONAUDIT = "Logon Audit";		// MB Logon
        public const string PPAUDT_TABLE_WV_ACCESS = "Web View Access";
        public const string PPAUDT_TABLE_CCD = "CCD Request";

        /*PPAUDT event codes*/
        public const string PPAUDT_EVENT_ADD = "Add";
        /// <summary>
        /// Every event code is at most seven characters, the value of PPAUDT_EVENT_LEN, and longer
        /// words appear abbreviated, as in "CCDDwld" or "HPFLnch". PPAUDT_EVENT_LOGIN and
        /// PPAUDT_EVENT_LOGOUT hold the same text as PPAUDT_RECORD_LOGIN and PPAUDT_RECORD_LOGOUT,
        /// so the field a string sits in, not its text, tells them apart.
        /// </summary>
        public const string PPAUDT_EVENT_EDIT = "Edit";		// Starting Edit session
        public const string PPAUDT_EVENT_EDITW = "EditW";		// Save during Edit session
        public const string PPAUDT_EVENT_DELETE = "Delete";
        public const string PPAUDT_EVENT_SIGN = "Sign";
        public const string PPAUDT_EVENT_VIEWC = "ViewC";		// Chart (time unknown)
        public const string PPAUDT_EVENT_VIEWI = "ViewI";		// Individual Item (time known)
        public const string PPAUDT_EVENT_PRINTC = "PrintC";	// chart (time unknown)
        public const string PPAUDT_EVENT_PRINTI = "PrintI";	// Individual item (time known)
        public const string PPAUDT_EVENT_QUERYC = "QueryC";	// Chart
        public const string PPAUDT_EVENT_EXPORTC = "ExportC";	// Chart
        public const string PPAUDT_EVENT_EXPORTI = "ExportI";	// Individual item (time known)
        public const string PPAUDT_EVENT_HIELU = "HIELU";		// Launch HIE Lookup
        public const string PPAUDT_EVENT_HIEPM = "HIEPM";		// Primary Match found
        public const string PPAUDT_EVENT_HIEDI = "HIEDI";		// Demographic differences ignored
        public const string PPAUDT_EVENT_HIEDP = "HIEDP";		// Demographic differences updated by Patient data
        public const string PPAUDT_EVENT_HIEDE = "HIEDE";		// Demographic differences updated by external data
        public const string PPAUDT_EVENT_HPFLAUNCH = "HPFLnch";	// Launch Health Profile
        public const string PPAUDT_EVENT_ENABLE = "Enable";
        public const string PPAUDT_EVENT_DISABLE = "Disable";
        public const string PPAUDT_EVENT_LOGIN = "Login";
        public const string PPAUDT_EVENT_LOGOUT = "Logout";
        public const string PPAUDT_EVENT_MSGVIEW = "MsgView";
        public const string PPAUDT_EVENT_MSGADD = "MsgAdd";		// New Message
        public const string PPAUDT_EVENT_MSGREPLY = "MsgRep";
        public const string PPAUDT_EVENT_MSGREPLYALL = "MsgRepA";
        public const string PPAUDT_EVENT_MSGFORWD = "MsgFrwd";
        public const string PPAUDT_EVENT_MSGMOVE = "MsgMove";
        public const string PPAUDT_EVENT_MSGDELETE = "MsgDel";
        public const string PPAUDT_EVENT_VIEWCHART = "VChart";
        public const string PPAUDT_EVENT_VIEWCHARTSECTION = "VChartS";
        public const string PPAUDT_EVENT_CCDREQ = "CCDReq";
        public const string PPAUDT_EVENT_CCDGEN = "CCDGen";
        public const string PPAUDT_EVENT_CCDVIEW = "CCDView";
        public const string PPAUDT_EVENT_CCDPRINT = "CCDPrnt";
        public const string PPAUDT_EVENT_CCDDOWNLD = "CCDDwld";
        public const string PPAUDT_EVENT_CCDTRANSMIT = "CCDTran";
        public const string PPAUDT_EVENT_ALLOW = "Allow";
        public const string PPAUDT_EVENT_DENY = "Deny";

        // Record Title portion only logging
        public const string PPAUDT_RECORD_CS_ACCESS_LOG = "Chart: Access Log";
        /// <summary>
        /// Record titles fall into chart sections prefixed "Chart: ", CCDA actions, login and
        /// logout, and message actions; the longest, "Chart: Overdue Health Maint", is 27
        /// characters against PPAUDT_RECTITLE_LEN of 50. The four CCD titles share the suffixes
        /// VIEW, PRNT, DNLD and XMIT with the CCD flag bits.
        /// </summary>
        public const string PPAUDT_RECORD_CS_ALLERGIES = "Chart: Allergies";
        public const string PPAUDT_RECORD_CS_APPTS = "Chart: Appointments";
        public const string PPAUDT_RECORD_CS_HM = "Chart: Health Maintenance";
        public const string PPAUDT_RECORD_CS_LAB = "Chart: Lab Results";
        public const string PPAUDT_RECORD_CS_OVER_HM = "Chart: Overdue Health Maint";
        public const string PPAUDT_RECORD_CS_RX_CUR = "Chart: Rx-Current";
        public const string PPAUDT_RECORD_CS_RX_HIST = "Chart: Rx-Historical";
        public const string PPAUDT_RECORD_CS_RX_NOTES = "Chart: Rx-Notes";
        public const string PPAUDT_RECORD_CS_PROB_MAJ = "Chart: Major Problems";
        public const string PPAUDT_RECORD_CS_PROB_OTH = "Chart: Other Problems";
        public const string PPAUDT_RECORD_CS_PROC = "Chart: Procedures";
        public const string PPAUDT_RECORD_CS_DIAG = "Chart: Diagnoses";
        public const string PPAUDT_RECORD_CS_RISK = "Chart: Risks";
        public const string PPAUDT_RECORD_CS_HOSP = "Chart: Hospitalizations";
        public const string PPAUDT_RECORD_CS_VITALS = "Chart: Vitals";
        public const string PPAUDT_RECORD_CS_APPT_REQ = "Chart: Appointment Request";
        public const string PPAUDT_RECORD_CCD_VIEW = "PHI CCDA Viewed";
        public const string PPAUDT_RECORD_CCD_PRNT = "PHI CCDA Printed";
        public const string PPAUDT_RECORD_CCD_DNLD = "PHI CCDA Downloaded";
        public const string PPAUDT_RECORD_CCD_XMIT = "PHI CCDA Transmitted";
        public const string PPAUDT_RECORD_LOGIN = "Login";
        public const string PPAUDT_RECORD_LOGOUT = "Logout";
        public const string PPAUDT_RECORD_MSG_CREATE = "Message Created";
        public const string PPAUDT_RECORD_MSG_VIEW = "Message Viewed";
        public const string PPAUDT_RECORD_MSG_DEL = "Message Deleted";
        public const string PPAUDT_RECORD_MSG_ARCH = "Message Archived";
        public const string PPAUDT_RECORD_MSG_FWD = "Message Forwarded";
        public const string PPAUDT_RECORD_MSG_RPLY = "Replied to Message ";
        public const string PPAUDT_RECORD_MSG_R_ALL = "Replied All to Message";

        /* Audit Application constants */
        public const string PPAUDT_APPLICATION_BILLING = "MB";	// Medisoft
        /// <summary>
        /// Application codes are two characters each, the value of PPAUDT_APP_LEN; "IF", "DL" and
        /// "SY" also appear among the ID type codes below with the same text.
        /// </summary>
        public const string PPAUDT_APPLICATION_RECORDS = "PR";	// Lytec MD
        public const string PPAUDT_APPLICATION_WEBVIEW = "WV";
        public const string PPAUDT_APPLICATION_INTERFACE = "IF";
        public const string PPAUDT_APPLICATION_DATALOADER = "DL";
        public const string PPAUDT_APPLICATION_SYSTEM = "SY";

        /* Audit IDType constants */
        public const string PPAUDT_IDTYPE_OPERATOR = "OP";
        /// <summary>
        /// ID type codes are two upper-case characters each, matching PPAUDT_ID_LEN; OP, PT, RS and
        /// PV occur only here, while the last three repeat application codes.
        /// </summary>
        public const string PPAUDT_IDTYPE_PATIENT = "PT";
        public const string PPAUDT_IDTYPE_REFSOURCE = "RS";
        public const string PPAUDT_IDTYPE_PROVIDER = "PV";
        public const string PPAUDT_IDTYPE_INTERFACE = "IF";
        public const string PPAUDT_IDTYPE_DATALOADER = "DL";
        public const string PPAUDT_IDTYPE_SYSTEM = "SY";
    }
}
