using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// Field order and sizes here are the native record layout, so fields must not be reordered,
    /// added or resized on this side alone. CharSet.Auto marshals as Unicode on Windows NT-based
    /// systems, so each string character and ID_Type take two bytes, unlike the ANSI structs below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public struct tMsgListEntry
    {
        public int GeneralID;
        // MESSAGE OR ACTION ID
        public int MsgId;
        // ORIGINAL MESSAGE ID
        public int OrigMsgId;
        // PATIENT ID
        public int PTID;
        // Priority TYPE
        public int Priority;
        // DATE MESSAGE SENT (YYMMDD)
        public int Date;
        // User Defined Sort Order (numerical)
        public int SortOrder;
        // MESSAGE STATUS (READ = 1, UNREAD = 0)
        public int ReadFlag;
        // SHOW IF THIS MESSAGE HAS ADDITIONAL ATTACHMENTS 
        public int AttachmentCount;
        // SHOW IF THIS MESSAGE HAS BEEN FORWARDED
        public int ForwardedFlag;
        // CHART TYPE
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string ChartType;
        // WHERE IT MIGHT BE /PRIVATE  OR /PATIENTS/PVID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Folder;
        /// <summary>
        /// SizeConst counts characters, including the terminating null, so From keeps at most 79
        /// characters and longer text is cut off.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string From;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 55)]
        public string PatientName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string Subject;
        // USE TO TYPE READ / UNREAD / ACTION/FOLDER /OLD VERSION
        public char ID_Type;
    } // End of tMsgListEntry

    /// <summary>
    /// ANSI layout, so each string character takes one byte. Native code reads these fields in
    /// exactly this sequence.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
    public struct tNoteMrtx
    {
        public int PTID;// Patient number ............
        public int Note_Seq;// SEQ. OR ERROR NUMBER ONLY
        // ................... or an Idx
        public int D_Note;// mnactdt date of Service
        public int T_Note;// mnsrvti Time of Service
        public int D_Note_Printed;// mnsrvdt Date Dictated
        public int T_Note_Printed;// mnsrvti time
        public int D_Note_Saved;// mnsavdt save date
        public int T_Note_Saved;// mnsavti save time
        public int D_Last_Mod;// Last changed date
        public int T_Last_Mod;// last changed time
        /// <summary>
        /// ByValArray fields are copied inline and must hold exactly 10 elements when marshaled. A
        /// default-constructed struct leaves them null, so allocate them first.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public int[] D_Sig;// primary signature date
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public int[] T_Sig;// primary noteprov name.
        public int Order_Seq;// PolyDoc order file
        public int Order_Seq2;// PolyDoc Order File
        public int Order_Seq3;// PolyDoc.ord File
        public int Order_Seq4;
        public int Order_Seq5;// Not Used.
        /// <summary>
        /// For example, encounter 12 in week 5 gives 12 * 100 + 5 = 1205.
        /// </summary>
        public int N_Encounter;// = MRII_Encounter * 100 + week;
        public short Rec_Type;
        public short Note_Misc;// Stores MSLiquid Format Decimal Infomation. 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string PVID;// primary care provider for this note
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 77)]
        public string Sig_PVID;// cosigners pvas
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Note_Sign;// NRequired, Unsigned, Final
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Practice_ID;// practice id
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Note_Title;// Title (Type of Note) (probably label File
        /// <summary>
        /// Without MarshalAs this string goes across as a pointer to a separate null-terminated
        /// ANSI copy. Its text adds nothing to the struct size.
        /// </summary>
        public string pNote;// mnpro Clinical Contents (16k Buffer)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Pat_Ext_ID;// External medical Record number
        public char Note_Print;// Y-Print. X-Suppress (PSS Interface
        public char Note_Permanent;// Y-Permanent (for KeyMed/Suppressed)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string Note_Format;// [Local/S" = Local(*S*hared) or spBlank
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Format_Misc;// "VisionBEHV"=Sign up ClinIntee method TBD
        public char Note_Image;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string mnprbits;//= fields for sorting Eb4 list of imgColumns
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string Note_ID;//  physical note id, 
    }// End of structure tNoteMrtx

    /// <summary>
    /// ANSI layout, so each char field below takes one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
    public struct tNoteReview
    {
        public int PTID;//mrtx/patient.ptid
        public int D_Content;//MRRX1.D0
        public int T_Content;//MRRX1.TO
        public int D_Received;//MRRX1.D0
        public int T_Received;//MRRX1.TO
        public int D_Visit;//MRRX1.LRSP 
        public int D_Signature;// "Not Signed" Review List.
        public int T_Signature;// "Not Signed" Review List.
        public short Result_Type;//MRRX1.RETY
        public short Record_Type;//MRRX1.RTRX
        public char LabSource;//    MRRX1.SOURCE
        public char Hlna;//    a.D->mlcodedt
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Pat_Ext_ID;//    MRRX1.MEDNU1S
        public char Reviewed;
        public char Provider_Status;
        public char Abnormal_Stat;
        /// <summary>
        /// SizeConst includes the null, so PVID holds at most 6 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string PVID;//   MRRX1.PVID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Practice_ID;//   MRRX1.PRACTID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Content_Title;//   MRRX1.RETITLE
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public string Signature;//   MRRXF.NNYN*PROV
    }// End of structure tNoteReview
}
