using System;

namespace TALVEREL.Networking.WebView.Defines
{
    /// <summary>
    /// Const values are compiled into every caller, so changing one requires rebuilding the
    /// assemblies that use it.
    /// </summary>
    public class AccessLevels
    {
        /// <summary>
        /// Represents webview admin access level on GDN_WEB_TREE table.
        /// </summary>
        public const Int32 G_SECU_WEBVIEW_ADMIN = 576;

        /// <summary>
        /// Represents webview provider access level on GDN_WEB_TREE table.
        /// </summary>
        public const Int32 G_SECU_WEBVIEW_PROVIDER = 577;

    }
}
