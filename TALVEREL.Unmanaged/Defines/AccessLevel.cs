using System;

namespace TALVEREL.Unmanaged.Defines
{
    /// <summary>
    /// Permission codes, plus the flags that say what a user may do with an item they are permitted
    /// to use.
    /// </summary>
    public class AccessLevel
    {
        /// <summary>
        /// Each value is one bit, so rights combine with | and are tested with &amp;.
        /// </summary>
        [Flags]
        public enum AccessOptions
        {
            YES = 0x1,
            PASS = 0x2,
            VIEW = 0x04,
            ADD = 0x08,
            CHNG = 0x10,
            DELT = 0x20,
            PRIN = 0x40,
            /// <summary>
            /// Every data right: 0x04|0x08|0x10|0x20|0x40 = 0x7C (124). YES (0x1) and PASS (0x2)
            /// are left out.
            /// </summary>
            ACVD = VIEW|CHNG|DELT|PRIN |ADD
        }
        /// <summary>
        /// Same names as PRW_ValidSec_AccessTypes in a different order: VIEW is 3 here and 1 there,
        /// so convert between the two by name, not by casting the number.
        /// </summary>
        public enum AccessTypes { ACCESS, NEW, EDIT, VIEW, DEL, PSWD }	// access types - Use Enum instead of Types
        public enum PRW_ValidSec_AccessTypes { ACCESS, VIEW, NEW, EDIT, DEL, PSWD }	// AS.Net ValidSec access types

        /// <summary>
        /// Codes are compared by number alone; the P_, G_, RP_ and B_ prefixes are only part of the
        /// name.
        /// </summary>
        public const int P_SECU_PC_PRESCRIP = 310;
        public const int P_SECU_RD_NOTES = 356;
        public const int P_SECU_REVIEW_LAB = 360;
        public const int G_SECU_MESSAGE = 502;
        public const int G_SECU_PATNOTES = 569;
        public const int P_SECU_SIGN_OUT = 1303;		// chart sign out
        public const int P_SECU_SIGN_OUT_ALL = 1304;   // sign out all patient charts
        public const int P_SECU_CAN_WITNESS_SIGNATURE = 392;      // allow user to witness a physician signature or sign with a witness
        public const int P_SECU_TMP_IMAGES = 334;		// view temporary images in the Patient Chart
        public const int P_SECU_PATIENT_REGISTRIES = 384;    // allow user to view patient registries
        public const int P_SECU_PATIENT_REGISTRIES_MAINTENANCE = 385;    // allow user to maintain patient registries
        public const int P_SECU_BATCH_COMM = 386;    // allow user to maintain and view batch communication(Properties)
        public const int P_SECU_RUN_BATCH_COMM = 387;   // allow user to run calendar time process (process module)
        public const int G_SECU_CARE_TEAM_MEMBERSHIP = 390;      // allow user to add self to care teams or see self
        public const int G_SECU_OTHER_CARE_TEAM_MEMBERSHIP = 391;    // allow user to see others as members of any care team
        public const int G_SECU_CARE_TEAM_MEMBERSHIP_MAINT = 392;    // add/remove self from care teams
        public const int G_SECU_OTHER_CARE_TEAM_MEMBERSHIP_MAINT = 393;      // add or remove anyone from care teams
        public const int P_SECU_PC_CAREPLAN = 395;       // allow user to view careplan in Patient Chart
        public const int P_SECU_TMP_CAREPLAN_MAINTENANCE = 396;      // allow user to mainain careplan in Patient Chart
        public const int P_SECU_PC_FAMHIST = 306;       // allow user to view Family History
        public const int P_SECU_PC_VITALS = 313;        // allow user to view Vital Signs
        public const int P_SECU_PC_LABDATA = 314;       // allow user to view Lab Data
        public const int P_SECU_PC_LABACCLVL = 354;     // allow user to view Lab Data at a max access level
		public const int P_SECU_INFOBUTTON_REFERENCE_RESOURCES = 400;   // allow user to view Infobutton Reference Materials	
        public const int G_SECU_HM_ALERTS_ACCESS = 690;       // Allow access to Health Maintenance Alerts (Documents tab) in the Patient Chart
        /// <summary>
        /// The document registry rights run 819 to 822 in the order query, view, import, export.
        /// </summary>
        public const int RP_SECU_QUERYMEDSUMMFROMDOCREGISTRY = 819;       // query CDA-CCD document registries
        public const int RP_SECU_VIEWMEDSUMMFROMDOCREGISTRY = 820;        // view CDA-CCD documents from document registries
        public const int RP_SECU_IMPORTMEDSUMMFROMDOCREPOSITORY = 821;        // import CDA-CCD documents from document repositories
        public const int RP_SECU_EXPORTMEDSUMMTODOCREPOSITORY = 822;        // export CDA-CCD documents to document repositories
        public const int RP_SECU_PERFORMANCE_METRICS = 826;       // allow display of performance metrics (timer metrics) in Patient Registry maintenance screen

        // these access levels are for the AdvChart Application.
        public const int G_SECU_PATIENTS	= 528;		// Patients Tab
        /// <summary>
        /// Tab codes are not in numeric order; their position in this list carries no meaning.
        /// </summary>
        public const int G_SECU_EXTERNAL_SYSTEMS = 588;		// External Systems Tab
        public const int G_SECU_FIELDVALIDATIONS = 578;		// Field Validations Tab
        public const int G_SECU_ACCOUNT = 527;		// Account Tab
        public const int G_SECU_GUARANTORS	= 531;		// Guarantors Tab
        public const int G_SECU_INSURANCE	= 533;		// Insurance Tab
        public const int G_SECU_DATA_RECONCILIATION = 680;		// Data Reconciliation
        public const int G_SECU_PRUTILS = 833;
        public const int B_SECU_CLINICALENCOUNTERS = 1233;
        public const int B_SECU_MEDICATIONRECONCILIATION = 1234;
        public const int B_SECU_INSURANCEFORM = 1112;
        public const int B_SECU_CLAIMS = 1115;
    }
}
