/*
 * Lays out a record of nine ints, eleven inline text buffers, a double and a final text buffer, in
 * default sequential layout rather than Pack=1. The ints take offsets 0 to 35 and the first eleven
 * buffers add 254 bytes, ending at 290. Each buffer keeps one character fewer than its SizeConst.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

    // Record Type 083

    public struct tMRVL
    {
        public int MRVL_UID;
        public int PTID;
        public int OPID;
        public int OPID_Change;
        public int D_Vital;
        public int T_Vital;
        public int D_Change_Vital;
        public int T_Change_Vital;
        public int Signature;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Vital_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string Element_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Element_Definition;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
        public string Vital_Result;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Element_Units;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string Vital_Attrib;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string Vital_HLNA;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string Current;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string NoteF;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Vital_Provenance;

        /// <summary>
        /// Under default packing the marshaler aligns this double to an 8-byte boundary, so six
        /// padding bytes put it at offset 296, not 290. DisplayString then follows at 304 and keeps
        /// up to 179 characters.
        /// </summary>
        public double UnitSpecificResult;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 180)]
        public string DisplayString;
    }
}
