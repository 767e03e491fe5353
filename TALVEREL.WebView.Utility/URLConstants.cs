using System;

namespace TALVEREL.WebView.Utility
{
    /// <summary>
    /// URL Constants.
    /// </summary>
    public class URLConstants
    {
        /// <summary>
        /// access denied.
        /// </summary>
        public const string ACCESS_DENIED = "noAccess.aspx";
        /// <summary>
        /// change password.
        /// </summary>
        public const string CHANGE_PASSWORD = "ChangePassword.aspx";
        /// <summary>
        /// error for CSLA API.
        /// </summary>
        public const string ERROR_API = "ErrorAPI.aspx";
        /// <summary>
        /// home page.
        /// </summary>
        public const string HOME_PAGE = "default.aspx";
        /// <summary>
        /// patient search.
        /// </summary>
        public const string PATIENT_SEARCH = "PatSearch.aspx";
        #region Patient Check In
        /// <summary>
        /// patient check-in - account choice screen.
        /// </summary>
        public const string PATIENT_CHECKIN_ACCOUNTCHOICE = "Patient/CheckIn/patCheckInAccountChoice.aspx";
        /// <summary>
        /// patient check-in - demographics screen.
        /// </summary>
        public const string PATIENT_CHECKIN_DEMOGRAPHICS = "Patient/CheckIn/PatCheckInDemo.aspx";
        /// <summary>
        /// patient check-in - complete screen.
        /// </summary>
        public const string PATIENT_CHECKIN_COMPLETE = "Patient/CheckIn/patCheckInComplete.aspx";
        /// <summary>
        /// patient check-in - insurance screen.
        /// </summary>
        public const string PATIENT_CHECKIN_INSURANCE = "Patient/CheckIn/patCheckInInsurance.aspx";
        /// <summary>
        /// patient check-in - questionnaire screen.
        /// </summary>
        public const string PATIENT_CHECKIN_QUESTIONNAIRE = "Patient/CheckIn/patCheckInQuestionnaire.aspx";
        #endregion
        /// <summary>
        /// pregnancy comments screen.
        /// </summary>
        public const string PATIENT_COMMENTS = "Patient/comments.aspx";
        /// <summary>
        /// patient - lost password.
        /// </summary>
        public const string PATIENT_LOSTPASSWORD = "Patient/patLostPassword.aspx";
        /// <summary>
        /// patient main.
        /// </summary>
        public const string PATIENT_MAIN = "PatMain.aspx";
        #region OnSite Registration
        /// <summary>
        /// on-site registration - gateway screen.
        /// </summary>
        public const string PATIENT_ONSITE_CHECKIN_GATEWAY = "Patient/CheckIn/patOnSiteCheckInGateway.aspx";
        /// <summary>
        /// on-site registration - breadcrumbing screen for check-in.
        /// </summary>
        public const string PATIENT_ONSITE_CHECKIN = "Patient/CheckIn/patOnSiteCheckIn.aspx";
        #endregion
        /// <summary>
        /// file downloader
        /// </summary>
        public const string DOWNLOAD = "MRFEDownload.aspx";
        /// <summary>
        /// patient appointment request
        /// </summary>
        public const string PATIENT_APPOINTMENT_REQUEST = "Patient/patAppointmentRequest.aspx";
        /// <summary>
        /// insurance selector
        /// </summary>
        public const string INSURANCE_SELECTOR = "insuranceSelector.aspx";

        /// <summary>
        /// new patient registration
        /// </summary>
        public const string PATIENT_REGISTRATION = "Patient/newPatientRegistration.aspx";
        /// <summary>
        /// new patient registration login
        /// </summary>
        public const string PATIENT_REGISTRATION_LOGIN = "Patient/newPatientRegistrationLogin.aspx";

        #region Administrator
        /// <summary>
        /// admin - main
        /// </summary>
        public const string ADMIN_MAIN = "Admin/adminMain.aspx";
        /// <summary>
        /// admin - appointment request form
        /// </summary>
        public const string ADMIN_APPOINTMENT_REQUEST = "Admin/adminSetAppointmentForm.aspx";
        /// <summary>
        /// admin - check-in
        /// </summary>
        public const string ADMIN_CHECKIN = "Admin/adminCheckIn.aspx";
        /// <summary>
        /// admin - check-in questionnaires
        /// </summary>
        public const string ADMIN_CHECKIN_QUESTIONNAIRES = "Admin/adminCheckInQuestionnaire.aspx";
        /// <summary>
        /// admin consultant access
        /// </summary>
        public const string ADMIN_CONSULTANT_ACCESS = "Admin/adminEditConsultant.aspx";
        /// <summary>
        /// admin - consultant add a patient
        /// </summary>
        public const string ADMIN_CONSULTANTADDPATIENT = "Admin/adminConsultantAddPatient.aspx";
        /// <summary>
        /// admin - customization
        /// </summary>
        public const string ADMIN_CUSTOMIZE_SCREENS = "Admin/adminPersonalizeWV.aspx";
        /// <summary>
        /// admin - data capture defaults
        /// </summary>
        public const string ADMIN_DATA_CAPTURE_DEFAULTS = "Admin/adminSetPatientDataCaptureDefaults.aspx";
        /// <summary>
        /// admin - manage views
        /// </summary>
        public const string ADMIN_MANAGE_VIEWS = "Admin/adminManageViews.aspx";
        /// <summary>
        /// admin - messaging notifications
        /// </summary>
        public const string ADMIN_MESSAGING_NOTIFICATIONS = "Admin/adminMessagingNotifications.aspx";
        /// <summary>
        /// admin - messaging setup
        /// </summary>
        public const string ADMIN_MESSAGING_SETUP = "Admin/adminMessagingSetup.aspx";
        /// <summary>
        /// admin - new patient registration setup
        /// </summary>
        public const string ADMIN_NEW_PATIENT_REGISTRATION = "Admin/adminNPRSetup.aspx";
        /// <summary>
        /// admin - patient data capture
        /// </summary>
        public const string ADMIN_PATIENTDATA = "Admin/adminPatientQuestionnaires.aspx";
        /// <summary>
        /// admin - rebuild note titles
        /// </summary>
        public const string ADMIN_REBUILD_NOTE_TITLES = "Admin/adminRebuildMenu.aspx";
        /// <summary>
        /// admin - registered patients
        /// </summary>
        public const string ADMIN_REGISTERED_PATIENTS = "Admin/adminRegPatients.aspx";
        /// <summary>
        /// admin - setup general
        /// </summary>
        public const string ADMIN_SETUP_GENERAL = "Admin/adminSetupGeneral.aspx";
        #endregion
        #region Provider
        /// <summary>
        /// provider main.
        /// </summary>
        public const string PROVIDER_MAIN = "provMain.aspx";
        #endregion
        #region Consultant
        /// <summary>
        /// consultant main.
        /// </summary>
        public const string CONSULTANT_MAIN = "conMain.aspx";
        #endregion

        #region Chart
        /// <summary>
        /// prenatal detail.
        /// </summary>
        public const string CHART_PRENATAL_DETAIL = "Chart/Prenatal/prenatalDetail.aspx";
        /// <summary>
        /// prenatal - lab plan. 
        /// </summary>
        public const string CHART_PRENATAL_LABPLANS = "Chart/Prenatal/prenatalLabPlans.aspx"; 
        #endregion
        
        #region Messaging
        /// <summary>
        /// messaging - create a PHI request
        /// </summary>
        public const string MESSAGE_CREATE = "Messaging/messageCreate.aspx";
		/// <summary>
		/// messaging - message selector.
		/// </summary>
		public const string MESSAGE_TO_SELECTOR = "Messaging/messageSelector.aspx";
        /// <summary>
        /// messaging - view message
        /// </summary>
        public const string MESSAGE_VIEWER = "Messaging/messageViewer.aspx";
        /// <summary>
        /// view least recent notes - formerly labResults.  (Nomenclature from previous app)
        /// </summary>
        public const string NOTE_VIEWER = "noteViewer.aspx";
        /// <summary>
        /// messaging - PHI request
        /// </summary>
        public const string PHI_REQUEST = "Messaging/PhiRequest.aspx";
        #endregion
        #region Break-the-glass
        /// <summary>
        /// break-the-glass utilization page.
        /// </summary>
        public const string BREAKTHEGLASS = "breakTheGlass.aspx";
        #endregion 
        
        #region Kiosk
        /// <summary>
        /// kiosk launch setup page.
        /// </summary>
        public const string KIOSK_SETUP = "KIOSKSetup.aspx";        
        #endregion

        #region Code Constants

        #region Public Path
        
        /// <summary>
        /// image - main image.
        /// </summary>
        public const string IMG_MAIN = "Images/main.gif";

        /// <summary>
        /// css - main.
        /// </summary>
        public const string CSS_MAIN = "CSS/main.css";

        /// <summary>
        /// website help location on-site check-in
        /// </summary>
        public const string HELP_ON_SITE_CHECK_IN = "WebHelp/on_site_check_in.htm";

        /// <summary>
        /// website help location checkin appt
        /// </summary>
        public const string HELP_CHECK_IN = "WebHelp/Check_in_for_an_appointment.htm";

        /// <summary>
        /// website help location for login screen
        /// </summary>
        public const string HELP_USER_NONE = "WebHelp/Web_View.htm#Accessing_Web_View/How_do_I_log_on_.htm";

        /// <summary>
        /// website help location for admin
        /// </summary>
        public const string HELP_USER_ADMIN = "WebHelp/Web_View.htm";

        /// <summary>
        /// website help location for others
        /// </summary>
        public const string HELP_USER_PAT_PROV_REFSOURCE = "WebHelp/Web_View.htm#Web_View_Overview.htm";

        #endregion

        /// <summary>
        /// Returns the value of the constant.
        /// Primarily used for when reading query strings that pass the "key" from a querystring.
        /// </summary>
        /// <param name="URLConstant">string that identifies the name of the constant </param>
        /// <returns></returns>
        public static string GetConstantValue(String URLConstant)
        {
            // An instance is created only to reach its Type; typeof(URLConstants) would give the
            // same result, and the class holds no instance state.
            URLConstants urlConstants = new URLConstants();
            // GetType on this object always yields URLConstants itself, so only this class's
            // fields are searched, never those of URLConstants_WebLink.
            System.Type t = urlConstants.GetType();
            // GetFields with no binding flags returns public instance and public static fields,
            // which is how the public const fields are found here. Private or internal constants
            // would not be matched.
            System.Reflection.FieldInfo[] c = t.GetFields();
            int cLength = c.Length;
            for (int i = 0; i < cLength; i++)
            {
                // The match is ordinal and case-sensitive, so "patient_main" does not find
                // PATIENT_MAIN. The caller must pass the member name, such as "PATIENT_MAIN", not
                // its value "PatMain.aspx".
                if (c[i].Name == URLConstant)
                {
                    // GetRawConstantValue works only on literal fields. Every public field in this
                    // class is const, so the call holds today, but it would throw
                    // InvalidOperationException if a static readonly or instance field were added
                    // and its name were looked up. Field names are unique within a class, so at
                    // most one field can match.
                    return c[i].GetRawConstantValue().ToString(); // returns first matching constant
                }
            }
            // An unknown or null name yields an empty string, not an exception. Callers must check
            // for the empty result before building a page address from it.
            return "";  // otherwise, no constant.
        }

        #endregion
    }

    /// <summary>
    /// Constants.  This particular constants class is only for the web link.
    /// Best to link into another website.
    /// </summary>
    public class URLConstants_WebLink
    {
        /// <summary>
        /// on-site registration - presence/checkin.
        /// </summary>
        public const string ON_SITE_CHECK_IN = "OnSiteCheckIn.aspx";
    }
}
