using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// Seven ANSI buffers with no padding take 2080 bytes in all. szSetDescription holds up to 519
    /// characters and the others up to 259.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StInterfaceSet
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szSetName;              // Name of the set
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 520)]
        public String szSetDescription;       // A simple description of the set
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szSendFormatFile;       // Name of the send formmating file
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szRecvFormatFile;       // Name of the receive formmating file
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szInputFile;          // Name of the input file
        /// <summary>
        /// The port is kept as text, not as a number.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szPortNumber;           // Port number to use
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szHostName;             // Name of the Host(Server) to send data to
    }
}
