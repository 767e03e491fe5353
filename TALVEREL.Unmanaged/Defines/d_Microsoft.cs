namespace TALVEREL.Unmanaged.Defines
{
    // defines from microsoft namespace
    public class D_Microsoft
    {
        // GetSystemImageList function
        /*
         * SHGetFileInfo constants
         */
        public const uint SHGFI_ICON            = 0x000000100;     // get icon
        /// <summary>
        /// SHGFI_LARGEICON is 0, so it can't be tested with &amp;; a large icon is what you get
        /// when SHGFI_SMALLICON is not set.
        /// </summary>
        public const uint SHGFI_LARGEICON       = 0x000000000;     // get large icon
        public const uint SHGFI_SMALLICON       = 0x000000001;     // get small icon
        /*
         *  Limits for the C integral types
         */
        public const int LONG_MAX               = 2147483647;
        /// <summary>
        /// These equal int.MaxValue and short.MinValue.
        /// </summary>
        public const int SHRT_MIN               = -32768;

    }
}
