using System;

namespace TALVEREL.Networking.CH.Client
{
    /// <summary>
    /// Types that are used to communicate with the Clearinghouse.
    /// </summary>
    public class CHTypes
    {
        /// <summary>
        /// Message types used by the ClearinghouseType class. Format: [Clearing House]+[Type]+[Direction].
        /// </summary>
        [Serializable]
        public enum MessageType
        {
            /// <summary>
            /// 837 ANSI X12 electronic claim.
            /// </summary>
            X12_837,
            /// <summary>
            /// Emdeon Eligibility Request.
            /// </summary>
            EmdeonEligibilityRequest,
            /// <summary>
            /// Emdeon Eligibility Response.
            /// </summary>
            EmdeonEligibilityResponse,
            /// <summary>
            /// RxHub Eligibility Query Request
            /// </summary>
            RxHubEligibilityRxRequest,
            /// <summary>
            /// RxHub Eligibility Query Response
            /// </summary>
            RxHubEligibilityRxResponse,
            /// <summary>
            /// RxHub Eligibility Query Response Error
            /// </summary>
            RxHubEligibilityRxResponseError,
            /// <summary>
            /// RxHub New Prescription
            /// </summary>
            RxHubNewRx,
            /// <summary>
            /// RxHub Refill Request
            /// </summary>
            RxHubRefillRequest,
            /// <summary>
            /// RxHub Refill Response
            /// </summary>
            RxHubRefillResponse,
            /// <summary>
            /// RxHub Change Prescription Request
            /// </summary>
            RxHubRxChangeRequest,
            /// <summary>
            /// RxHub Change Prescription Response
            /// </summary>
            RxHubRxChangeResponse,
            /// <summary>
            /// RxHub Patient History Request
            /// </summary>
            RxHubRxHistoryRequest,
            /// <summary>
            /// RxHub Patient History Response
            /// </summary>
            RxHubRxHistoryResponse,
            /// <summary>
            /// RxHub Status Response
            /// </summary>
            RxHubStatus,
            /// <summary>
            /// RxHub Error Response.
            /// </summary>
            RxHubError,
            /// <summary>
            /// RxHub Verify Response.
            /// </summary>
            RxHubVerify,
            /// <summary>
            /// RxHub Provider Update.
            /// </summary>
            RxHubProviderUpdate,
            /// <summary>
            /// SureScripts NCPDP New Prescription Complete
            /// </summary>
            SureScriptsNewRx106,
            /// <summary>
            /// SureScripts NCPDP Refill Request
            /// </summary>
            SureScriptsRefillRequest106,
            /// <summary>
            /// SureScripts NCPDP Refill Response
            /// </summary>
            SureScriptsRefillResponse106,
            /// <summary>
            /// SureScripts NCPDP Change Order Request
            /// </summary>
            SureScriptsRxChangeRequest106,
            /// <summary>
            /// SureScripts NCPDP Change Order Response
            /// </summary>
            SureScriptsRxChangeResponse106,
            /// <summary>
            /// SureScripts NCPDP Rx Fill
            /// </summary>
            SureScriptsRxFill106,
            /// <summary>
            /// SureScripts NCPDP Status
            /// </summary>
            SureScriptsStatus106,
            /// <summary>
            /// SureScripts NCPDP Error
            /// </summary>
            SureScriptsError106,
            /// <summary>
            /// SureScripts NCPDP Verify
            /// </summary>
            SureScriptsVerify106,
            /// <summary>
            /// SureScripts Nonspecific Pharmacy Download Request
            /// </summary>
            SureScriptsPharmacyDownloadRequest44,
            /// <summary>
            /// SureScripts Nonspecific Pharmacy Download Response
            /// </summary>
            SureScriptsPharmacyDownloadResponse44,
            /// <summary>
            /// SureScripts Specific Pharmacy Request
            /// </summary>
            SureScriptsGetPharmacyRequest44,
            /// <summary>
            /// SureScripts Specific Pharmacy Response
            /// </summary>
            SureScriptsGetPharmacyResponse44,
            /// <summary>
            /// RelayHealth Eligibility Request
            /// </summary>
            RelayHealthEligibilityRequest,
            /// <summary>
            /// RelayHealth Eligibility Response
            /// </summary>
            RelayHealthEligibilityResponse,
            /// <summary>
            /// RelayHealth Eligibility Response Error
            /// </summary>
            RelayHealthEligibilityResponseError,
            /// <summary>
            /// The 5010 members come last so adding them did not shift the numeric values of
            /// earlier members.
            /// </summary>
            RxHubEligibilityRxRequest5010,
            RxHubEligibilityRxResponse5010
        }

        /// <summary>
        /// Convert a string value to its equivalent MessageType enum value.
        /// </summary>
        /// <param name="type">Message Type as a string</param>
        /// <returns>MessageType enumeration</returns>
        public static MessageType getMessageTypeFromDefinedNameString(string type)
        {
            // Case-sensitive; throws ArgumentException for an unknown name, and also accepts
            // numeric strings, which can yield undefined values.
            return (MessageType)Enum.Parse(typeof(MessageType), type);
        }

        /// <summary>
        /// Gets the string version of the MessageType enum.
        /// </summary>
        /// <param name="type">MessageType enumeration value</param>
        /// <returns>The enumeration value as a string.</returns>
        public static string getMessageTypeDefinedNameString(MessageType type)
        {
            // GetName returns null for a numeric value with no named member, which is turned into
            // an exception here.
            string messageTypeName = Enum.GetName(typeof(MessageType), type);
            if (messageTypeName == null)
            {
                throw new ArgumentException("'" + type + "' is not a valid MessageType", "type");
            }
            return messageTypeName;
        }

        /// <summary>
        /// Service types used by the ServiceType class.
        /// </summary>
        [Serializable]
        public enum ServiceType
        {
            /// <summary>
            /// The 10.6 version of the SureScripts protocol.
            /// </summary>
            SureScripts106,
            /// <summary>
            /// The 4.4 version of the SureScripts protocol for gathering directory entries.
            /// </summary>
            SureScriptsDirectories44,
            /// <summary>
            /// Enum members are numbered by position, so inserting or reordering members changes
            /// the values of all later ones.
            /// </summary>
            SureScriptsDirectoriesDownload44,
            /// <summary>
            /// The Emdeon Eligibility Checking service that uses the X12 270experimental protocol.
            /// </summary>
            EmdeonEligibility,
            /// <summary>
            /// The RxHub eligibility checking service that uses the SCRIPT standard.
            /// </summary>
            RxHub,
            /// <summary>
            /// One time lookup directory from SureScripts, does not register to respond to transactions.
            /// </summary>
            CHLookupCallsOnly,
            /// <summary>
            /// These members carry no doc comments; their names are what the string conversions
            /// produce and parse.
            /// </summary>
            RxHubPharmacy,
            RxHubFormulary,
            RelayHealthEligibility,
            RxHubReport_sFTP,
            S3Formulary,
            RxHub5010
        }

        /// <summary>
        /// Convert a string value to its equivalent ServiceType enum value.
        /// </summary>
        /// <param name="type">The value of the service type as a string</param>
        /// <returns>ServiceType enumeration</returns>
        public static ServiceType getServiceFromDefinedNameString(string type)
        {
            // Same parse rules as the MessageType version: exact case, throws on unknown names.
            return (ServiceType)Enum.Parse(typeof(ServiceType), type);
        }

        /// <summary>
        /// Gets the string version of the ServiceType provider enum.
        /// </summary>
        /// <param name="type">ServiceType enumeration value</param>
        /// <returns>The enumeration value as a string.</returns>
        public static string getServiceProviderDefinedNameString(ServiceType type)
        {
            // Any ServiceType value cast from an integer with no name lands in the throw below.
            string serviceTypeName = Enum.GetName(typeof(ServiceType), type);
            if (serviceTypeName == null)
            {
                throw new ArgumentException("'" + type + "' is not a valid ServiceType", "type");
            }
            return serviceTypeName;
        }

        /// <summary>
        /// Update types used by the UpdateType class.
        /// </summary>
        [Serializable]
        public enum UpdateType
        {
            /// <summary>
            /// Monthly formulary update.
            /// </summary>
            Formulary
        }
    }
}
