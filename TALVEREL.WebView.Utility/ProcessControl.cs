using System;
using System.Text;
using System.Web;

namespace TALVEREL.WebView.Utility
{
    /// <summary>
    /// Page Steering class 
    /// </summary>
    public class ProcessControl
    {
        #region Private
        /// <summary>
        /// private method to return the app path (Web Root)
        /// </summary>
        /// <returns></returns>
        private static String GetAppPath()
        {
            // ApplicationPath is "/" for a site at the web root and "/portal" for a virtual
            // directory with no trailing slash. This method needs a live HttpContext and fails
            // outside a request.
            string appPath = HttpContext.Current.Request.ApplicationPath;
            // Normalising to a trailing slash lets every builder append a relative constant such
            // as "PatMain.aspx" directly. Example: "/portal" becomes "/portal/", then
            // "/portal/PatMain.aspx"; "/" stays "/", then "/PatMain.aspx".
            if (!appPath.EndsWith("/"))
            {
                appPath += "/";
            }
            return appPath;
        }
        #endregion

        /// <summary>
        /// Returns the current application path plus the URL passed into the method.
        /// </summary>
        /// <param name="URLConstant"></param>
        /// <returns></returns>
        public static String GetPageURL(String URLConstant)
        {
            // The argument is appended as is, so it must be a relative path with no leading slash;
            // "/PatMain.aspx" would give "/portal//PatMain.aspx".
            return GetAppPath() + URLConstant;
        }

        /// <summary>
        /// Gets the main.css url.
        /// </summary>
        /// <returns></returns>
        public static string GetMainCSSURL()
        {
            return GetPageURL(URLConstants.CSS_MAIN);
        }

        #region Access Denied Processing
        /// <summary>
        /// Next page to show after an access denied occurs.
        /// </summary>
        /// <returns>URL to the next page to show</returns>
        public static String GetAccessDeniedURL()
        {
            return GetAppPath() + URLConstants.ACCESS_DENIED;
        }
        /// <summary>
        /// Steers page to show after an error occurs.
        /// </summary>
        /// <param name="close">boolean like it sounds</param>
        /// <param name="message">always display the same html code.</param>
        /// <returns>plain ol' string URL.</returns>
        public static string GetAccessDeniedURL(Boolean close, String message)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ProcessControl.GetAccessDeniedURL());
            sb.Append("?");
            sb.Append(QueryStringConstants.ACCESSDENIED_CLOSE);
            sb.Append("=");
            // Boolean.ToString gives "True" or "False" with a capital letter, so the reading page
            // must parse it without regard to case.
            sb.Append(close.ToString());
            sb.Append("&");
            sb.Append(QueryStringConstants.ACCESSDENIED_MESSAGE);
            sb.Append("=");
            // Only the message is URL-encoded, because it is free text that can hold '&', '=' or
            // spaces; the key and the bool need no encoding. Example: "No access" becomes
            // "No+access".
            sb.Append(HttpUtility.UrlEncode(message));       // replaces spaces with '+'.
            return sb.ToString();
        }
        /// <summary>
        /// Causes the logout process to be fired off, which represents a user-initiated end.
        /// </summary>
        /// <returns>String representation of the logoutOther.aspx URL.</returns>
        public static string GetEndSessionURL() 
        {

            return GetEndSessionURL(false);
        }


        /// <summary>
        /// Causes the logout process to be fired off, which represents a user-initiated end.
        /// </summary>
        /// <param name="isKiosk"></param>
        /// <returns>String representation of the logoutOther.aspx URL.</returns>
        public static string GetEndSessionURL(Boolean isKiosk)
        {
            //bypass all the rigat on getting the url about acess denied page. since it is used a lot, it is safer just to directly call out the URL string.
            System.String strResult = GetAppPath() + URLConstants.ACCESS_DENIED + "?" +QueryStringConstants.ENDSESSION+"="+"true" ;
            // Concatenating the bool true gives "True", while the es flag above is the literal
            // lowercase "true", so one URL can carry both "es=true" and "isk=True". The kiosk flag
            // is added only when it is set, so a missing isk means not a kiosk.
            if (isKiosk) strResult = strResult + "&" + QueryStringConstants.ISKIOSK + "=" + true;//put more information, in forms of query string
            return strResult;
        }

        #endregion

        /// <summary>
        /// Show plain ol' API Error URL.
        /// </summary>
        /// <returns></returns>
        public static string GetAPIErrorURL()
        {
            return GetAppPath() + URLConstants.ERROR_API;
        }
        /// <summary>
        /// Show API error URL
        /// </summary>
        /// <param name="message">Message on page.</param>
        /// <returns></returns>
        public static string GetAPIErrorURL(String message)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(GetAPIErrorURL());
            sb.Append("?");
            sb.Append(QueryStringConstants.APIERROR_MESSAGE);
            sb.Append("=");
            // APIERROR_MESSAGE and ACCESSDENIED_MESSAGE share the key "message", so the two error
            // pages read the same parameter name.
            sb.Append(HttpUtility.UrlEncode(message));       // replaces spaces with '+'.
            return sb.ToString();
        }

        #region Public Access Pages

        /// <summary>
        /// Public access pages.
        /// 
        /// The user is normally coming from an anonymous location, typically from a website.
        /// </summary>
        #region Patient
        /// <summary>
        /// Patient search URL
        /// </summary>
        /// <returns></returns>
        public static String GetPatientSearch()
        {
            return GetAppPath() + URLConstants.PATIENT_SEARCH;
        }
        /// <summary>
        /// Patient Search URL
        /// </summary>
        /// <param name="selectorOnly">patient selector only</param>
        /// <returns></returns>
        public static String GetPatientSearch(Boolean selectorOnly)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(GetPatientSearch());
            sb.Append("?");
            sb.Append(QueryStringConstants.PATIENTSEARCH_SELECTORONLY);
            sb.Append("=");
            // This overload always adds the selector flag, even when it is false, as
            // "selector=False"; the overload with no arguments leaves the flag out.
            sb.Append(selectorOnly.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// Patient Main
        /// </summary>
        /// <returns></returns>
        public static String GetPatientMain()
        {
            return GetAppPath() + URLConstants.PATIENT_MAIN;
        }
        /// <summary>
        /// Patient Main URL
        /// </summary>
        /// <param name="patientID">patient identifier</param>
        /// <returns></returns>
        public static String GetPatientMain(String patientID)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(GetPatientMain());
            sb.Append("?");
            sb.Append(QueryStringConstants.PATIENT_MAIN_ID);
            sb.Append("=");
            // The patient ID is appended without URL-encoding, so it must already be safe for a
            // query string; an ID containing '&' or '#' would corrupt the URL.
            sb.Append(patientID);
            return sb.ToString();
        }
        /// <summary>
        /// Patient Main URL
        /// </summary>
        /// <param name="patientID">patient identifier</param>
        /// <param name="menuItem">menu item.  </param>
        /// <returns>string URL to patient main.</returns>
        public static String GetPatientMain(String patientID, String menuItem)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(GetPatientMain(patientID));
            // The base URL already holds a '?' from the patient-ID overload, so the menu item must
            // be joined with '&'. Example:
            // "/PatMain.aspx?kac5e21cei32nn29mvn23agd=42&currentItem=Notes".
            sb.Append("&");
            sb.Append(QueryStringConstants.PATIENT_MAIN_MENUITEM);
            sb.Append("=");
            // Like the patient ID, the menu item is not encoded and must contain no reserved URL
            // characters.
            sb.Append(menuItem);
            return sb.ToString();
        }
        #endregion

        #endregion

        
    }

}
