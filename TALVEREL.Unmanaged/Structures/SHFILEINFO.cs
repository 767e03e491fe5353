using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
   /// <summary>
    /// Contains information about a file object.
    /// </summary>
    public struct SHFILEINFO
    {
        /// <summary>
        /// Field order follows the Windows shell SHFILEINFO, and 260 matches MAX_PATH. With no
        /// StructLayout, default sequential layout and packing apply.
        /// </summary>
        public IntPtr hIcon;                      // out: icon
        public int iIcon;                         // out: icon index
        public uint dwAttributes;                // out: SFGAO_ flags
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;             // out: display name (or path)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;                // out: type name
    }
}
