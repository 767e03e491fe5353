/*
 * Defines fixed-layout value types that the interop marshaler converts to and from flat native
 * records. Every string is an inline ByValTStr buffer, so each struct marshals to a fixed byte
 * size with no pointers. No CharSet is given, so the marshaler uses ANSI: each string position and
 * each char field takes one byte. tvbMRLN and tvbMrox pack with no gaps, while tvbMsg, tvbOperator
 * and tvbPatAltID keep default sequential layout, where Int32 and Int16 fields sit on their
 * natural boundaries. Field order and SizeConst values fix every byte offset, so reordering or
 * resizing a field shifts everything after it.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    //MRLN " tvbMRLN
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tvbMRLN
    {
        /// <summary>
        /// With Pack = 1 and only byte buffers, each field starts right after the previous one:
        /// offsets 0, 31, 77, 93, 139 and 143, for a record of 31+46+16+46+4+46 = 189 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=31)]   public string mrlntest;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 46)] public string mrlndesc;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]   public string mrlnunit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 46)] public string mrlnform;
        /// <summary>
        /// SizeConst counts the terminating null the marshaler writes, so this 4-byte buffer holds
        /// at most 3 characters and longer text is cut off. When read back, the string ends at the
        /// first zero byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=4)]    public string mrlnacce;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 46)] public string mrlcxref;
    }

        //MROX " tvbMrox
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tvbMrox
        {
            /// <summary>
            /// Pack = 1 lets the 2-byte Int16 lead with no padding, so Order_Name begins at offset
            /// 2 and the record is 2+30+10+50 = 92 bytes.
            /// </summary>
            public Int16 Facility_Seq;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=30)]
            public string Order_Name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
            public string Facility_ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
            public string Order_XrefName;
        };

            //MSG " tvbMsg
            public struct tvbMsg
            {
                /// <summary>
                /// The twenty Int32 fields fill offsets 0 through 79, so the three one-byte chars
                /// that follow start at 80 and need no alignment.
                /// </summary>
                public Int32 Msg_ID;
                public Int32 Mailbox_ID;
                public Int32 PTID;
                public Int32 D_Sent;
                public Int32 T_Sent;
                public Int32 D_Received;
                public Int32 T_Received;
                public Int32 D_Read;
                public Int32 T_Read;
                public Int32 D_Activate;
                public Int32 ID_From;
                public Int32 Orig_ID_From;
                public Int32 ID_To;
                public Int32 Orig_Msg_ID;
                public Int32 Msg_Sig;
                public Int32 RxUID;
                public Int32 Encounter_ID;
                public Int32 Msg_Priority;
                public Int32 Msg_Confid;
                public Int32 AttachmentCount;
                public char ID_From_Type;
                public char ID_To_Type;
                public char Orig_ID_From_Type;
                /// <summary>
                /// Strings are byte buffers with 1-byte alignment, so no padding falls between them
                /// and the chars before them; Outside_From starts at offset 83.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
                public string Outside_From;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
                public string Orig_Outside_From;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
                public string Outside_To;
                /// <summary>
                /// Each recipient list is a 1000-byte buffer holding up to 999 characters plus the
                /// null. The four lists make up 4000 of the struct's bytes, and a longer list is
                /// truncated.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1000)]
                public string To_Recipients;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1000)]
                public string Cc_Recipients;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1000)]
                public string Bc_Recipients;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1000)]
                public string BehalfOf_Recipients;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
                public string Msg_Subject;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
                public string Msg_Folder;
                /// <summary>
                /// These five one-byte flags start at offset 4333, directly after Msg_Folder.
                /// </summary>
                public char Msg_Deleted;
                public char Msg_Seen;
                public char Msg_Read;
                public char Msg_Forwarded;
                public char Return_Receipt;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
                public string Msg_Type;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string Msg_Chart_Type;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
                public string PVID;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string Practice_ID;
                public char Rx;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
                public string Msg_Flags;
                /// <summary>
                /// The fields end at offset 4426. Because the widest field is a 4-byte Int32, the
                /// default layout rounds the struct's native size up to 4428.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
                public string Msg_Ext_ID;
            };

            //OPER " tvbOperator
            public struct tvbOperator
            {
                /// <summary>
                /// OPID and the three 8-byte strings fill offsets 0 to 27, which leaves
                /// Screen_Timeout on a 4-byte boundary at 28 with no padding.
                /// </summary>
                public Int32 OPID;
                /// <summary>
                /// An 8-byte buffer takes at most 7 characters before the terminating null, so an
                /// 8-character value loses its last character on the way to native code.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string D_Oper;   //String
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string D_Oper_Chg;   //String
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string D_Pass_Chg;   //String
                public Int32 Screen_Timeout;
                /// <summary>
                /// The two Int16 fields sit at offsets 32 and 34, and the strings after them start
                /// at 36.
                /// </summary>
                public Int16 Oper_Old_ID;
                public Int16 Change_Password;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
                public string Oper_ID;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
                public string Oper_Name;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst=30)]
                public string Oper_UC_Name;
                /// <summary>
                /// ByValArray copies three one-byte chars with no terminator, unlike the ByValTStr
                /// fields, so all three positions carry data; the array spans offsets 116 to 118.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
                public char[] Oper_Level;
                /// <summary>
                /// Seven consecutive 64-byte buffers, 448 bytes in all, each holding up to 63
                /// characters.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string Oper_Password;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string Oper_Password_Prev;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string Oper_Password_Prev2;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string Oper_Password_Prev3;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string Oper_Password_Prev4;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string Oper_Password_Prev5;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string Oper_Sig;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 160)]
                public string Direct_Email;
                /// <summary>
                /// Direct_Email ends at offset 727, which is not a multiple of 4, so default
                /// alignment inserts one padding byte and PTID1 lands at 728. The fifteen Int32
                /// fields end at 788.
                /// </summary>
                public Int32 PTID1;
                public Int32 PTID2;
                public Int32 PTID3;
                public Int32 PTID4;
                public Int32 PTID5;
                public Int32 PTID6;
                public Int32 PTID7;
                public Int32 PTID8;
                public Int32 PTID9;
                public Int32 PTID10;
                public Int32 PTID11;
                public Int32 PTID12;
                public Int32 PTID13;
                public Int32 PTID14;
                public Int32 PTID15;
                /// <summary>
                /// From here to the end only one-byte chars and byte buffers follow, so no more
                /// padding appears between fields.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string PwdKey1;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string PwdKey2;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string PwdKey3;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string PwdKey4;
                /// <summary>
                /// A single char takes the one byte, with no null. This field therefore reaches
                /// native code as set.
                /// </summary>
                public char Oper_Status;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string Oper_Practice;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string Oper_Guide_ID;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string Oper_Req_ID;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
                public string Oper_Prov_ID;
                /// <summary>
                /// This is also a one-byte char, so it carries its character to native code.
                /// </summary>
                public char Oper_Is_PVID;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 160)]
                public string Oper_Email;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string Oper_Tel_Code;
                /// <summary>
                /// Each of the fifteen account buffers is 11 bytes and holds up to 10 characters,
                /// 165 bytes in total.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID1;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID2;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID3;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID4;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID5;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID6;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID7;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID8;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID9;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID10;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID11;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID12;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID13;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID14;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
                public string Acct_ID15;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 150)]
                public string Oper_Switches;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
                public string Oper_Applications;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 160)]
                public string Oper_Note;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string Oper_Misc1;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string Oper_Misc2;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
                public string Oper_Misc3;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
                public string Oper_Title;
                /// <summary>
                /// Print_Group ends at offset 1613, and the struct's native size is rounded up to
                /// 1616, a multiple of the 4-byte Int32 alignment.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
                public string Print_Group;
            };

            //PATALTID " tvbPatAltID

            public struct tvbPatAltID
            {
                /// <summary>
                /// The Int32 at offset 0 plus the 21- and 51-byte buffers total 76 bytes, already a
                /// multiple of 4, so no trailing padding is added.
                /// </summary>
                public Int32 PTID;
                /// <summary>
                /// SizeConst 21 leaves room for 20 characters and the null; szAltID starts at
                /// offset 25 and holds up to 50.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
                public string szAlternative;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
                public string szAltID;
            }
}
