/*
 * Short string codes for the EKG, SPIRO, IE and EMBEDDED file types.
 */
using System;

namespace TALVEREL.Networking.WebView.Defines
{
    public class MRFE_FileTypes
    {
        public const String EKG = "EKGB1";
        public const String SPIRO = "SPRB1";
        public const String IE = "IE";
        public const String EMBEDDED = "EMBE";
    }
}
