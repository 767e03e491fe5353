/*
 * Mirrors one PPAUDT table record for native interop, with the integer and short fields first and
 * fixed-width text buffers after them. Unlike its sibling structures it sets no Pack, so default
 * packing applies. The leading numbers already fall on natural boundaries, which leaves trailing
 * padding as the only place the layout can differ.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
#region "Table PPAUDT"

    /// Structure created from Table PPAUDT
    public struct tPPAUDT
    {
        public int Audit_UID;
        public int ID;
        public int PTID;
        public int CS;
        public int D_Event;                     // USE_iSTRDLL_i
        public int T_Event;                     // USE_iSTRDLL_i
        public short Record_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String ID_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String Table;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public String Event;
        /// <summary>
        /// A two-wide ByValTStr holds one character plus its null, so only the first character of
        /// any longer value is kept.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String Event_Status;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public String Record_Title;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public String Category;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public String Univ_Date_Time;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public String Practice_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
        public String Misc;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Application;
    }

#endregion

}
