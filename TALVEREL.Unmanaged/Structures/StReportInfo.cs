using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// This struct is for internal PP use to create INTERFACE_LOG report object
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StReportInfo
    {
        /// <summary>
        /// Without MarshalAs these strings marshal as pointers to null-terminated ANSI text, not as
        /// inline buffers. So no length limit applies, the struct is ten pointers wide, and a null
        /// string becomes a null pointer.
        /// </summary>
        public String szInfo;                         // Short information string
        public String szTime;
        public String szSequence;                     // The 17 character Record Sequence
        public String szDegree;                       // Degree of information (Warning, Information or Error)
        public String szModule;                       // Name of the Module that sends the information
        public String szStatus;                       // Module status - Starting, Ending, Complete, Info
        public String szAction;                       // Action performed - inserted record, sending data
        public String szComment;                      // comments
        public String szInfoType;                     // Is this a file, segment or element information?" Value = F, S, E
        public String pAdditionalInfo;                // Any additional information that the module wants to inform the parent
    }
}
