using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// Pack = 1 with only ByValTStr fields gives a fixed 990-byte block of ANSI text. Each field
    /// holds SizeConst - 1 characters, so szFileName takes at most 259.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StAboutInterface
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szFileName;             // File name of thee interface
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String szCompileDate;            // Date DLL was compiles
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String szCompileTime;            // Time DLL was compiled
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public String szVersion;          // Version of interface
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String szPPVersion;              // PocketPharmacist version number
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
        public String szSiteName;               // Name of site that sells the interface
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 300)]
        public String szComment;                // Any comment about the inteface
    }
}
