/*
 * Serializable recipient entry holding an ID, a type ID, a patient ID and a provider ID.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class RecipientAddress
    {
        public Int32 ID;
        public Int32 TypeID;
        public Int32 PatientID;
        public String ProviderID;
    }
}
