using System.Collections.Generic;

namespace TALVEREL.Networking.WebView.Defines
{
    /// <summary>
    /// This const string is compiled into each caller, so changing it requires rebuilding them.
    /// </summary>
    public class OnSiteCheckIn
    {
        /// <summary>
        /// Temporary Access password, used in OnSiteCheckIn Portal to gain
        /// access to read Reminder Work List from Gateway Server
        /// </summary>
        public const string GatewayAccess = "GATEWAY_ACCESS_PLACEHOLDER";
    }
}
