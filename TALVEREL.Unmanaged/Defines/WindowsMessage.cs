/*
 * Mirrors Win32 message numbers and button-state values for native window calls. These cover left
 * mouse-button messages, the WM_USER base for private messages, and the BM_ button messages with
 * the BST_ states they read and write.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class WindowsMessage
    {
        public const int WM_LBUTTONDOWN = 0x201;
        public const int WM_LBUTTONUP   = 0x202;
        public const int WM_USER                = 0x0400;
        public const int BM_GETCHECK            = 0x00f0;
        public const int BM_SETCHECK            = 0x00f1;
        public const int BM_GETSTATE            = 0x00f2;
        public const int BM_SETSTATE            = 0x00f3;
        public const int BM_SETSTYLE            = 0x00f4;
        /// <summary>
        /// BST_UNCHECKED is zero and the other BST_ values are single bits, so a state from
        /// BM_GETSTATE can combine several, while a check state is 0, 1 or 2.
        /// </summary>
        public const int BST_UNCHECKED      = 0x0000;
        public const int BST_CHECKED        = 0x0001;
        public const int BST_INDETERMINATE  = 0x0002;
        public const int BST_PUSHED         = 0x0004;
        public const int BST_FOCUS          = 0x0008;
    }
}
