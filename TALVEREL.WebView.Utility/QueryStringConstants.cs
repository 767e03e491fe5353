using System;

namespace TALVEREL.WebView.Utility
{
    /// <summary>
    /// Query String Constants
    /// </summary>
    public class QueryStringConstants
    {
        /// <summary>
        /// link check-in hash length
        /// </summary>
        public const string LINK_CHECKIN_HASH_LENGTH = "a";
        /// <summary>
        /// link check-in hash value
        /// </summary>
        public const string LINK_CHECKIN_HASH_VALUE = "b";
        /// <summary>
        /// link check-in timestamp encryption
        /// </summary>
        public const string LINK_CHECKIN_TIMESTAMPENCRYPTION = "c";
        /// <summary>
        /// access denied close
        /// </summary>
        public const string ACCESSDENIED_CLOSE = "close";
        /// <summary>
        /// access denied message
        /// </summary>
        public const string ACCESSDENIED_MESSAGE = "message";
        /// <summary>
        /// API Error message
        /// </summary>
        public const string APIERROR_MESSAGE = "message";
        /// <summary>
        /// end session.
        /// </summary>
        public const string ENDSESSION = "es";
        /// <summary>
        /// is kiosk.
        /// </summary>
        public const string ISKIOSK = "isk";
        /// <summary>
        /// patient search - select only.
        /// </summary>
        public const string PATIENTSEARCH_SELECTORONLY = "selector";
        /// <summary>
        /// patient Id
        /// </summary>
        public const string PTID = "PTID";
        /// <summary>
        /// patient main id 
        /// </summary>
        public const string PATIENT_MAIN_ID = "kac5e21cei32nn29mvn23agd";
        /// <summary>
        /// patient main - menu item
        /// </summary>
        public const string PATIENT_MAIN_MENUITEM = "currentItem";
        /// <summary>
        /// provider id
        /// </summary>
        public const string PROVIDER_ID = "PVID";
        /// <summary>
        /// guarantor id
        /// </summary>
        public const string GUARANTOR_ID = "GTID";
        /// <summary>
        /// account id
        /// </summary>
        public const string ACCOUNT_ID = "ACCTID";
        /// <summary>
        /// practice id
        /// </summary>
        public const string PRACTICE_ID = "Practice_ID";
        /// <summary>
        /// date int
        /// </summary>
        public const string DATE_INT = "DateINT";
        /// <summary>
        /// time int
        /// </summary>
        public const string TIME_INT = "TimeINT";
        /// <summary>
        /// logout
        /// </summary>
        public const string LOGOUT = "quit";
        /// <summary>
        /// BTG ok
        /// </summary>
        public const string BREAKTHEGLASS_OK = "BTG";
        /// <summary>
        /// breaktheglass message text
        /// </summary>
        public const string BREAKTHEGLASS_MESSAGETEXT = "BTGText";
        /// <summary>
        /// appointment sequence
        /// </summary>
        public const string APPOINTMENT_SEQUENCE = "seq";
        /// <summary>
        /// check-in changed demographics
        /// </summary>
        public const string CHECKIN_CHANGEDDEMOGRAPHICS = "chgD";
        /// <summary>
        /// check-in changed billing
        /// </summary>
        public const string CHECKIN_CHANGEDBILLING = "chgB";
        /// <summary>
        /// check-in questionnaire completed
        /// </summary>
        public const string CHECKIN_QUESTIONNAIRECOMPLETED = "qc";
        /// <summary>
        /// check-in appointment type
        /// </summary>
        public const string CHECKIN_APPOINTMENTTYPE = "CHKAPTP";

        /// <summary>
        /// Note Type
        /// </summary>
        public const string NOTE_TYPE = "noteType";
        /// <summary>
        /// Note Title
        /// </summary>
        public const string NOTE_TITLE = "title";
        /// <summary>
        /// Note seqeunce ID
        /// </summary>
        public const string NOTE_SEQUENCE = "seq";
        /// <summary>
        /// comment exists
        /// </summary>
        public const string NOTE_COMMENT_EXISTS = "comment";
        /// <summary>
        /// message Id.
        /// </summary>
        public const string MESSAGE_ID = "msgID";
        /// <summary>
        /// message selector - to open with
        /// </summary>
        public const string MESSAGE_SELECTOR_OPENING_TYPE = "activeElement";
        /// <summary>
        /// message selector - to value
        /// </summary>
        public const string MESSAGE_SELECTOR_TO_VALUE = "toVal";
        /// <summary>
        /// message selector - to display
        /// </summary>
        public const string MESSAGE_SELECTOR_TO_DISPLAY = "toDisp";
        /// <summary>
        /// message selector - cc value
        /// </summary>
        public const string MESSAGE_SELECTOR_CC_VALUE = "ccVal";
        /// <summary>
        /// message selector - cc display
        /// </summary>
        public const string MESSAGE_SELECTOR_CC_DISPLAY = "ccDisp";
        /// <summary>
        /// message selector - bcc value
        /// </summary>
        public const string MESSAGE_SELECTOR_BCC_VALUE = "bccVal";
        /// <summary>
        /// message selector - bcc display
        /// </summary>
        public const string MESSAGE_SELECTOR_BCC_DISPLAY = "bccDisp";
        /// <summary>
        /// message selector - delimiter used in values and display
        /// </summary>
        public const string MESSAGE_SELECTOR_DELIMITER = "delimiter";
        /// <summary>
        /// message - type
        /// </summary>
        public const string MESSAGE_TYPE = "type";

        /// <summary>
        /// Pregnancy Id
        /// </summary>
        public const string PREGNANCY_ID = "asdf3dsfccs3"; // being obfuscated
        /// <summary>
        /// Pregnancy Unique Id
        /// </summary>
        public const string PREGNANCY_UID = "A23PREGUIDINGR";
        /// <summary>
        /// date start
        /// </summary>
        public const string DATE_START = "dStart";
        /// <summary>
        /// date end
        /// </summary>
        public const string DATE_END = "dEnd";
        /// <summary>
        /// download sequence id.
        /// </summary>
        public const string DOWNLOAD_FILE_SEQUENCEID = "FRIDAY";

        /// <summary>
        /// admin - main - menu item
        /// </summary>
        public const string ADMIN_MAIN_MENUITEM = "currentItem";
        /// <summary>
        /// admin - patient data screen - update id
        /// </summary>
        public const string ADMIN_PATDATA_UPDATEID = "uid";
        /// <summary>
        /// admin - patient data screen - delete id
        /// </summary>
        public const string ADMIN_PATDATA_DELETEID = "did";
        /// <summary>
        /// admin - patient quesitonnaire screen - patient id
        /// </summary>
        public const string ADMIN_PATIENTQUESTIONNAIRES_PID = "apqpid";
        /// <summary>
        /// insurance number
        /// </summary>
        public const string INSURANCE_NUMBER = "insNum";
        /// <summary>
        /// comment title
        /// </summary>
        public const string PATIENT_COMMENT_TITLE = "title";
        /// <summary>
        /// comment returning screen type - pregnancy
        /// </summary>
        public const string PATIENT_COMMENT_TYPE = "type";

        #region Break the glass Notes

        /// <summary>
        /// Note type for RX notes
        /// </summary>
        public const string NOTES_TYPE_RX = "RxNotes";
        /// <summary>
        /// Note type for Medical History Notes
        /// </summary>
        public const string NOTES_TYPE_MED_HIST = "MedHist";
        /// <summary>
        /// Note type for Social History Notes
        /// </summary>
        public const string NOTES_TYPE_SOC_HIST = "SocHist";
        /// <summary>
        /// Note type for Family History Notes
        /// </summary>
        public const string NOTES_TYPE_FAM_HIST = "FamHist";
        /// <summary>
        /// Note type for Microbiology Notes
        /// </summary>
        public const string NOTES_TYPE_LAB_MB = "LabMicro";
        /// <summary>
        /// Note type for Miscellaneous Notes
        /// </summary>
        public const string NOTES_TYPE_LAB_MISC = "LabMisc";
        /// <summary>
        /// Note type for Progress Notes
        /// </summary>
        public const string NOTES_TYPE_PROG = "ProgNts";
        /// <summary>
        /// Note type for Consult Notes
        /// </summary>
        public const string NOTES_TYPE_CONSLT = "Conslt";
        /// <summary>
        /// Note type for Discharge Notes
        /// </summary>
        public const string NOTES_TYPE_DISCHG = "Dischg";
        /// <summary>
        /// Note type for Letters
        /// </summary>
        public const string NOTES_TYPE_LET = "Lettrs";
        /// <summary>
        /// Note type for XRay Notes
        /// </summary>
        public const string NOTES_TYPE_XRAY = "Xray";
        /// <summary>
        /// Note type for EKG (EKG)
        /// </summary>
        public const string NOTES_TYPE_EKG = "EKG";
        /// <summary>
        /// Note type for Pathology notes
        /// </summary>
        public const string NOTES_TYPE_PATH = "Path";
        /// <summary>
        /// Note type for Specialty Standards Notes
        /// </summary>
        public const string NOTES_TYPE_SS = "SpecStds";
        /// <summary>
        /// Note type for Undefined 1 (RX Notes)
        /// </summary>
        public const string NOTES_TYPE_UN_1 = "Undef1";
        /// <summary>
        /// Note type for Undefined 2 (Specialty Standards Notes)
        /// </summary>
        public const string NOTES_TYPE_UN_2 = "Undef2";
        /// <summary>
        /// Note type for Comments 
        /// Updated to Undefined 3
        /// </summary>
        public const string NOTES_TYPE_COM = "comments";
        /// <summary>
        /// Note type for Undefined 3
        /// </summary>
        public const string NOTES_TYPE_UN_3 = "Undef3";
        /// <summary>
        /// Note type for Undefined 4
        /// </summary>
        public const string NOTES_TYPE_UN_4 = "Undef4";
        /// <summary>
        /// Note type for Undefined 5
        /// </summary>
        public const string NOTES_TYPE_UN_5 = "Undef5";
        /// <summary>
        /// Note type for Undefined A
        /// </summary>
        public const string NOTES_TYPE_UN_A = "UndefA";
        /// <summary>
        /// Note type for Undefined B
        /// </summary>
        public const string NOTES_TYPE_UN_B = "UndefB";
        /// <summary>
        /// Note type for Undefined C
        /// </summary>
        public const string NOTES_TYPE_UN_C = "UndefC";
        /// <summary>
        /// Note type for Undefined D
        /// </summary>
        public const string NOTES_TYPE_UN_D = "UndefD";
        /// <summary>
        /// Note type for Undefined E
        /// </summary>
        public const string NOTES_TYPE_UN_E = "UndefE";
        /// <summary>
        /// Note type for Undefined F
        /// </summary>
        public const string NOTES_TYPE_UN_F = "UndefF";
        /// <summary>
        /// Note type for Undefined G
        /// </summary>
        public const string NOTES_TYPE_UN_G = "UndefG";
        /// <summary>
        /// Note type for Undefined H
        /// </summary>
        public const string NOTES_TYPE_UN_H = "UndefH";
        /// <summary>
        /// Note type for Undefined I
        /// </summary>
        public const string NOTES_TYPE_UN_I = "UndefI";
        /// <summary>
        /// Note type for Undefined J
        /// </summary>
        public const string NOTES_TYPE_UN_J = "UndefJ";

        #endregion



        #region Audit Constants

        /// <summary>
        /// audit type
        /// </summary>
        public const string AUDIT_TYPE = "auditype";
        
        #endregion
    }
}
