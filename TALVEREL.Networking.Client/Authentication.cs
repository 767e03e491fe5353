using System;

namespace TALVEREL.Networking.Client
{
    /// <summary>
    /// Serializable lets runtime serializers write and read the six public string fields.
    /// </summary>
    [Serializable]
    public class Authentication
    {
        public string username;
        public string password;
        public string practiceID;
        public string providerID;
        public string operatorID;
        public string serialNumber;

        /// <summary>
        /// The parameterless constructor leaves every field null until a caller assigns it.
        /// </summary>
        public Authentication()
        {
            
        }

        /// <summary>
        /// Each argument is copied unchanged into its matching field, with no checks, so null or
        /// empty values pass through.
        /// </summary>
        public Authentication(
            string Username,
            string Password,
            string PracticeID,
            string ProviderID,
            string OperatorID,
            string SerialNumber)
        {
            username = Username;
            password = Password;
            practiceID = PracticeID;
            providerID = ProviderID;
            operatorID = OperatorID;
            serialNumber = SerialNumber;
        }
    }
}
