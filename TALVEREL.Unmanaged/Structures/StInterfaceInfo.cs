using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// No Pack is set, so default alignment applies. bGetProgress and szConfigFile end at offset
    /// 265, so liNumberSets is padded to offset 268.
    /// </summary>
    public struct StInterfaceInfo
    {
        public Int32 liParentThreadID;            // Parent thread ID
        public byte bGetProgress;                 // Will we be sending progress report message to parent
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public String szConfigFile;               // Config file for dll
        public Int32 liNumberSets;                // number of sets
        public Int32 uShutdownTime;               // if this is set, all DLL threads must complete before this time
        public IntPtr pstSet;           // List of sets for the interface to be worked with
        /// <summary>
        /// Delegates stored here must stay referenced from managed code for as long as native code
        /// may call them, or the collector can free them.
        /// </summary>
        public UpdateProgressCallBack pUpdateParent;         // 32 bit address to call back to update the status in parent
        public ControlObjectCallBack pSetControlObject; // 32 bit address to call back to control objects in parent
        public GetLookupPatientCallBack pLookupPatient; // 32 bit address to call back to lookup patient in parent
        public Int32 hParentHWND;                 // Handle to the parent window
        public IntPtr pstInterfaceParameter;                // Interface parameters
    }
}
