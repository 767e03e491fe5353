using System;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class patientDemographics
    {
        public int internalID;
        public string externalID;
        public string firstName;
        public string lastName;
        public string accountID;
        public string age;
        public string sex;
        public string primaryPVID;
        public string usualPVID;
    }
}
