/*
 * Serializable login record whose constructor sets ipAddress to empty and accountDisabled to
 * false; credentials and IDs start unset.
 */
using System;
using TALVEREL.Networking.WebView.Enums;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class login
    {
        public login()
        {
            ipAddress = "";
            accountDisabled = false;
        }

        public String username;
        public String password;

        public userType typePrimary;
        public userType typeSecondary;

        public string PVID;
        public string practiceID;

        public int internalID;
        public string externalID;

        /// <summary>
        /// Defaults to NotRequired through its initializer, which runs before the constructor body.
        /// </summary>
        public ChangePasswordType changePasswordType = ChangePasswordType.NotRequired;

        public bool accountDisabled;

        public string ipAddress;
    }
}
