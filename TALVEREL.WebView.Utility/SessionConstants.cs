namespace TALVEREL.WebView.Utility
{
    /// <summary>
    /// Constants for Session storage.
    /// </summary>
    public class SessionConstants
    {
        /// <summary>
        /// CSLA admin TOV list 
        /// </summary>
        public const string ADMIN_CSLA_TOV_LIST = "CSLA_TOV_LIST";
		/// <summary>
		/// CSLA admin TOV filter list 
		/// </summary>
		public const string ADMIN_CSLA_TOV_FILTER_LIST = "ADMIN_CSLA_TOV_FILTER_LIST";
        /// <summary>
        /// Admin questionnaire to update
        /// </summary>
		public const string ADMIN_QUESTIONNAIRE_UPDATE_ID = "ADMIN_QUESTIONNAIRE_UPDATE_ID";
        /// <summary>
        /// constant for allow new patient registration
        /// </summary>
        public const string ALLOW_NEW_PATIENT_REGISTRATION = "ALLOW_NEW_PATIENT_REGISTRATION";
        /// <summary>
        /// as version.
        /// </summary>
        public const string ASVERSION = "ASVERSION";
        /// <summary>
        /// break-the-glass - patient id.
        /// </summary>
        public const string BREAK_THE_GLASS_PTID = "BTG_PTID";
        /// <summary>
        /// break-the-glass - patient id access denied.
        /// </summary>
        public const string BREAK_THE_GLASS_PTID_ACCESS = "BTG_PTID_ACCESS";
        /// <summary>
        /// change password type.
        /// </summary>
        public const string CHANGE_PASSWORD_TYPE = "CHANGE_PASSWORD_TYPE";
        /// <summary>
        /// Chart Session - session alive
        /// </summary>
        public const string CHART_SESSION_ALIVE = "CHART_SESSION_ALIVE";
        /// <summary>
        /// constant, check in on site.
        /// </summary>
        public const string CHECK_IN_ON_SITE_KEY = "CHECK_IN_ON_SITE_KEY";
        /// <summary>
        /// constant, check in on site not authenticated
        /// </summary>
        public const string CHECK_IN_ON_SITE_NOT_AUTHENTICATED = "CHECK_IN_ON_SITE_NOT_AUTHENTICATED";
        /// <summary>
        /// sessionless check-in template type ID
        /// </summary>
        public const string CHECK_IN_TEMPLATE_TYPE_ID = "CHECK_IN_TEMPLATE_TYPE_ID";
        /// <summary>
        /// Consultant External Id
        /// </summary>
        public const string CONSULTANT_EXTERNAL_ID = "CONSULTANT_EXTERNAL_ID";
        /// <summary>
        /// CSLA - empty provider.
        /// </summary>
        public const string CSLA_EMPTY_PROVIDER = "CSLA_EMPTY_PROVIDER";
        /// <summary>
        /// CSLA - list of editable items.
        /// </summary>
        public const string CSLA_EDITABLE_LIST = "CSLA_EDITABLE_LIST";
        /// <summary>
        /// CSLA - generic object.
        /// </summary>
        public const string CSLA_GENERIC_OBJECT = "CSLA_GENERIC_OBJECT";
        /// <summary>
        /// current chart patient - ID.
        /// </summary>
        public const string CURRENT_CHART_PATIENT_ID = "CURRENT_CHART_PATIENT_ID";
        /// <summary>
        /// currentt age title.
        /// </summary>
        public const string CURRENT_PAGE_TITLE = "CurrentPageTitle";
        /// <summary>
        /// Chart - Inactivity Timeout
        /// </summary>
        public const string INACTIVITY_TIMEOUT_DURATION = "INACTIVITY_TIMEOUT_DURATION";
        /// <summary>
        /// Chart - Sort option (ascending or descending)
        /// </summary>
        public const string LAB_RESULTS_SORT_OPTION = "LAB_RESULTS_SORT_OPTION";
        /// <summary>
        /// Last Activity time.
        /// </summary>
        public const string LAST_ACTIVITY = "LAST_ACTIVITY";
        /// <summary>
        /// logged in user type
        /// </summary>
        public const string LOGGED_IN_USER_TYPE = "LOGGED_IN_USER_TYPE";
        /// <summary>
        /// logged in user internal id
        /// </summary>
        public const string LOGGED_IN_INTERNAL_ID = "LOGGED_IN_INTERNAL_ID";
        /// <summary>
        /// logged in user - external (provider) ID.
        /// </summary>
        public const string LOGGED_IN_EXTERNAL_ID = "LOGGED_IN_EXTERNAL_ID";
        /// <summary>
        /// messaging mailbox 
        /// </summary>
        public const string MESSAGING_MAILBOX = "MESSAGING_MAILBOX"; 
        /// <summary>
        /// new patient registration logged in
        /// </summary>
        public const string NEW_PATIENT_REGISTRATION_LOGGED_IN = "NEW_PATIENT_REGISTRATION_LOGGED_IN";
        /// <summary>
        /// org # - patient identifier overriden by consultant
        /// </summary>
        public const string ORG_NUM = "ORG_NUM";
        /// <summary>
        /// patient object prefix
        /// </summary>
        public const string PATIENT_OBJ_PREFIX = "PatObj";
        /// <summary>
        /// practice ID
        /// </summary>
        public const string PRACTICE_ID = "PRACTICE_ID";
        /// <summary>
        /// provider ID.
        /// </summary>
        public const string PROVIDER_ID = "PROVIDER_ID";
        /// <summary>
        /// pregnancy ID check, session constant
        /// </summary>
        public const string PREGNANCY_CHECK = "PREGPTID";

        /// <summary>
        /// message notification
        /// </summary>
        public const string SHOW_NEW_COMMENTS = "SHOW_NEW_COMMENTS";
        /// <summary>
        /// account (client) IP address
        /// </summary>
        public const string USER_IP_ADDRESS = "USER_IP_ADDRESS";
        /// <summary>
        /// web login name
        /// </summary>
        public const string WEB_LOGIN_NAME = "WEB_LOGIN_NAME";
    }
}
