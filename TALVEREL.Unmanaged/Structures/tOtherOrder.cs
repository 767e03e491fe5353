/*
 * Mirrors one PPOORDD table record as a fixed binary block for native interop. Pack = 1 lays the
 * fields out in declaration order with no padding, so by this count the record is 217 bytes when
 * characters are one-byte ANSI. Reordering or resizing any field shifts every later offset.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    //----------------------- PPOORDD Table Definition Structure -----------------------

    /// Structure created from Table PPOORDD
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tOtherOrder
    {
        public Int32 OrderSequence;
        public Int32 PTID;
        public Int32 D_Result;                 /// USE_iSTRDLL_i
        public Int32 T_Result;                 /// USE_iSTRTLL_i
        public Int32 D_Result_Recvd;           /// USE_iSTRDLL_i
        public Int32 T_Result_Recvd;           /// USE_iSTRTLL_i
        public Int16 Note_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String Result_Type;
        /// <summary>
        /// Each ByValTStr buffer keeps one slot for the terminating null, so these seven-wide
        /// fields carry at most six characters. Longer text is cut off when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public String PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public String Other_PVID1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public String Other_PVID2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public String Other_PVID3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public String Other_PVID4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public String Other_PVID5 ;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String Oper_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public String Result_Title;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String Order_Name;
        /// <summary>
        /// Flag characters marshal as one unterminated byte each, and a new struct holds '\0' here
        /// until one is set.
        /// </summary>
        public char Prelim_Flag;
        public char Correction_Flag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public String Pat_Ext_ID;
        public char OnlyUseXRefToMatch;
    }
}
