/*
 * Declares value types whose field order, widths and packing fix the byte layout of records that
 * the interop marshaler copies to and from native memory. None of them has methods or shared
 * state. Callers fill one and pass it across the native boundary, or receive one already filled.
 * ByValTStr fields are inline character slots whose byte width comes from SizeConst and the
 * struct's CharSet. ByValArray fields are inline blocks of fixed length, not pointers. Any change
 * to a field's order, type, size or packing moves every later offset, so it has to match the
 * native record exactly.
 */
using System;
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Defines;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// CharSet.Auto makes every ByValTStr here, and the ID_Type char, use the platform's default
    /// character type. On Windows that is two-byte Unicode, so each string slot takes twice its
    /// SizeConst in bytes, unlike the Ansi structs below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public struct tMsgListEntry
    {
        /// <summary>
        /// The ten int fields fill the first 40 bytes, so ChartType begins at byte 40; adding or
        /// reordering an int shifts every later offset.
        /// </summary>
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
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = message.MSG_CHART_TYPE_SIZE)]
        public string ChartType;
        // WHERE IT MIGHT BE /PRIVATE  OR /PATIENTS/PVID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = message.MSG_FOLDER_SIZE)]
        public string Folder;
        /// <summary>
        /// From, PatientName and Subject also take their widths from the message constants, so
        /// changing one of those constants changes this struct's size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = message.MSG_FROM_UI_SIZE)]
        public string From;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = message.MSG_PATIENT_NAME_SIZE)]
        public string PatientName;
        /// <summary>
        /// A managed string longer than its slot is cut short when marshalled, and the slot keeps
        /// room for a terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = message.MSG_SUBJ_SIZE)]
        public string Subject;
        // USE TO TYPE READ / UNREAD / ACTION/FOLDER /OLD VERSION
        public char ID_Type;
    } // End of tMsgListEntry

    /// <summary>
    /// Ansi here means each ByValTStr counts one byte per character and each char field is one
    /// byte; with default packing, fields sit on their natural alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
    public struct tNoteMrtx
    {
        /// <summary>
        /// The ten leading ints take bytes 0-39, so D_Sig starts at 40.
        /// </summary>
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
        /// An inline block of exactly 10 ints (40 bytes), not a pointer; T_Sig below has the same
        /// shape, so the two arrays together span bytes 40-119.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public int[] D_Sig;// primary signature date
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public int[] T_Sig;// primary noteprov name.
        /// <summary>
        /// The five order ints and N_Encounter run from byte 120 to 143, and the two shorts start
        /// at 144.
        /// </summary>
        public int Order_Seq;// PolyDoc order file
        public int Order_Seq2;// PolyDoc Order File
        public int Order_Seq3;// PolyDoc.ord File
        public int Order_Seq4;
        public int Order_Seq5;// Not Used.
        public int N_Encounter;// = MRII_Encounter * 100 + week;
        /// <summary>
        /// Rec_Type and Note_Misc are two-byte shorts at offsets 144 and 146, so PVID starts at 148
        /// with no padding.
        /// </summary>
        public short Rec_Type;
        public short Note_Misc;// Stores MSLiquid Format Decimal Infomation. 
        /// <summary>
        /// Seven bytes carry at most six characters plus a null from managed code. tNoteReview,
        /// tPPROST and tPtHealthData use the same width, but tPPPROV uses 6.
        /// </summary>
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
        /// With no MarshalAs attribute this string is marshalled as a pointer to a null-terminated
        /// ANSI string, not as an inline buffer. Note_Title ends at byte 306, so padding to pointer
        /// alignment puts pNote at 308 on 32-bit and 312 on 64-bit, which also moves every later
        /// field.
        /// </summary>
        public string pNote;// mnpro Clinical Contents (16k Buffer)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Pat_Ext_ID;// External medical Record number
        /// <summary>
        /// Single char fields are one byte under Ansi, so only characters that the ANSI code page
        /// can represent survive the round trip.
        /// </summary>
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
    /// Follows the same Ansi, default-packing rules as tNoteMrtx: eight ints and two shorts fill
    /// bytes 0-35. The fields total 187 bytes, rounded up to 188 for 4-byte alignment.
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
        /// <summary>
        /// LabSource and Hlna are single bytes at 36 and 37, so Pat_Ext_ID spans bytes 38-49.
        /// </summary>
        public char LabSource;//    MRRX1.SOURCE
        public char Hlna;//    a.D->mlcodedt
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Pat_Ext_ID;//    MRRX1.MEDNU1S
        /// <summary>
        /// Reviewed, Provider_Status and Abnormal_Stat are one-byte chars at 50, 51 and 52,
        /// directly ahead of PVID at 53.
        /// </summary>
        public char Reviewed;
        public char Provider_Status;
        public char Abnormal_Stat;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string PVID;//   MRRX1.PVID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Practice_ID;//   MRRX1.PRACTID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Content_Title;//   MRRX1.RETITLE
        /// <summary>
        /// Signature is the widest slot at 65 bytes, up to 64 characters, running from byte 122 to
        /// 186.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public string Signature;//   MRRXF.NNYN*PROV
    }// End of structure tNoteReview

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tPPPROV 
    {
        /// <summary>
        /// Pack = 1 removes all padding, so each offset is the running sum of the widths before it:
        /// fourteen Int32 values fill bytes 0-55. With no CharSet given the struct is Ansi, one
        /// byte per character.
        /// </summary>
        public Int32 D_Prov_Add;
        public Int32 D_Prov_Last_Edit;
        public Int32 Prov_New_Pat_DTD;
        public Int32 Prov_New_Pat_MTD;
        public Int32 Prov_New_Pat_YTD;
        public Int32 Prov_Seen_Pat_MTD;
        public Int32 Prov_Seen_Pat_YTD;
        public Int32 D_First_Web_Access;
        public Int32 D_Last_Web_Access;
        public Int32 D_Web_Expiration;
        public Int32 D_RVM_Start;
        public Int32 Lab_Msg_OPID;
        public Int32 Processing_OPID;
        public Int32 Download_Msg_OPID;

        /// <summary>
        /// PVID starts at byte 56 and carries at most five characters plus a null from managed
        /// code. A six-character PVID copied from a 7-byte slot in the note structs loses its last
        /// character here.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string PVID;

        /// <summary>
        /// A single char fills the one-byte field when marshalling from managed code, with no
        /// terminator.
        /// </summary>
        public char Prov_Type;

        /// <summary>
        /// Prov_Type sits at byte 62, so Prov_Last_Name starts at 63. With Pack = 1 nothing
        /// realigns after this, so later fields can land on odd offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string Prov_Last_Name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_First_Name;

        public char Prov_MI;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string Prov_Suffix;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string Prov_Title;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 62)]
        public string Prov_UC_Name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string Prov_Kind;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string Supervisor_PVID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string Billing_PVID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string Pay_To_PVID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string Prov_Address1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string Prov_Address2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string Prov_Address3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string Prov_City;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string Prov_County;

        /// <summary>
        /// A two-byte slot carries one character and its terminator from managed code.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Prov_State;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Prov_Postal;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string Prov_Country;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string Prov_Home_Tel;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string Prov_Bus_Tel;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string Prov_Bus_Ext;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string Prov_Cell_Tel;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string Prov_Fax;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string Prov_Pager;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string Prov_Email;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Prov_SSN;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string Prov_Greeting;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string Prov_TOV;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string Prov_Length;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string Prov_Sort;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string Prov_Oncall_Note;

        /// <summary>
        /// The 23 fields from here through Prov_Begin_ACR are all 16-byte text slots, not numeric
        /// types, so these amounts cross the boundary as strings and need converting before any
        /// arithmetic; together they take 368 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_DTD_Chrg;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_MTD_Chrg;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_YTD_Chrg;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_DTD_Pay;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_MTD_Pay;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_YTD_Pay;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_DTD_Adj;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_MTD_Adj;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_YTD_Adj;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_DTD_Deb;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_MTD_Deb;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_YTD_Deb;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Cur_AR;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Cur_AR30;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Cur_AR60;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Cur_AR90;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Cur_AR120;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Begin_AR;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Begin_AR30;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Begin_AR60;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Begin_AR90;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Begin_AR120;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Prov_Begin_ACR;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string Prov_Fee_Schedule;

        public char Prov_Bill_Insur;

        /// <summary>
        /// Six specialty slots of 10 bytes each sit back to back, 60 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Prov_Specialty1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Prov_Specialty2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Prov_Specialty3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Prov_Specialty4;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Prov_Specialty5;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Prov_Specialty6;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Practice_ID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_Encounter;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_EEF;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Prov_EEF_Def_Prac;

        public char Prov_Status;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_Rx;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_Rx_Fax;

        public char Web_Flag;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string Web_Login;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Prov_RCTY;

        public char Prov_Default;

        /// <summary>
        /// The fifteen RVM slots, current, new and old sets of five each, are also 10-byte strings,
        /// 150 bytes together.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Cur_RVM_Work;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Cur_RVM_Practice_Exp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Cur_RVM_Malpract;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Cur_RVM_NonPract_Exp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Cur_RVM_General;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string New_RVM_Work;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string New_RVM_Practice_Exp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string New_RVM_Malpract;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string New_RVM_NonPract_Exp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string New_RVM_General;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Old_RVM_Work;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Old_RVM_Practice_Exp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Old_RVM_Malpract;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Old_RVM_NonPract_Exp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Old_RVM_General;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_NPI;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string Prov_Sig_File;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string Prov_Rx_Header;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_SS;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 38)]
        public string Prov_Rxh;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string Rx_Fax_Cover;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string Letter_Fax_Cover;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string Chart_Fax_Cover;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Prov_Flags;

        /// <summary>
        /// Each of the three ByValArray fields is an inline block of 64 Int32 values, 256 bytes.
        /// Together they add 768 bytes ahead of the final one-byte Entity_Type_2.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Int32[] Prov_Sig;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Int32[] Web_Password;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Int32[] Past_Web_Password;

        /// <summary>
        /// Pack = 1 adds no trailing padding after this last byte, so the struct's size is exactly
        /// the sum of all field widths.
        /// </summary>
        public char Entity_Type_2;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    public struct tPPROSC 
    {
        /// <summary>
        /// With no StructLayout attribute the defaults apply: sequential order, Ansi strings and
        /// natural alignment. Four ints fill bytes 0-15, and the three strings start at 16, 67 and
        /// 118. That gives 129 bytes of fields, padded to 132.
        /// </summary>
        public Int32 PPROSC_UID;
        public Int32 PPROST_UID;
        public Int32 Column_Number;
        public Int32 Column_Width;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Column_Header_Text;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Field_Name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Field_Type;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    public struct tPPROSP 
    {
        /// <summary>
        /// Under the default sequential Ansi layout, the twelve Int32 fields take bytes 0-47.
        /// </summary>
        public Int32 PPROSP_UID;
        public Int32 D_Added;
        public Int32 T_Added;
        public Int32 PPROST_UID;
        public Int32 PTID;
        public Int32 OPID;
        public Int32 D_Date1;
        public Int32 T_Time1;
        public Int32 D_Date2;
        public Int32 T_Time2;
        public Int32 D_Date3;
        public Int32 T_Time3;

        /// <summary>
        /// Current is two bytes, room for one character and a null. Note then starts at byte 50 and
        /// the fields end at 151, padded to 152.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Current;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
        public string Note;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    public struct tPPROST 
    {
        /// <summary>
        /// Five Int32 values (bytes 0-19) come before six Int16 values (20-31). Because the shorts
        /// follow the ints, no padding is needed before Registry_Name at 32.
        /// </summary>
        public Int32 PPROST_UID;
        public Int32 D_Created;
        public Int32 T_Created;
        public Int32 OPID;
        public Int32 Export_Default_Max_Field_Length;
        public Int16 Export_Date_Format;
        public Int16 Export_Time_Format;
        public Int16 Export_Age_Format;
        public Int16 Export_Options;
        public Int16 UpdateOffline;
        public Int16 UpdateFrequency;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Registry_Name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Registry_Name_UC;

        /// <summary>
        /// The widest slot in this record at 501 bytes, carrying up to 500 characters from managed
        /// code.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 501)]
        public string Registry_Description;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Registry_Type;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Flow_Template;

        /// <summary>
        /// Is_Restricted, and Active_Patients below, are two-byte slots that carry one character
        /// each.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Is_Restricted;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Practice_ID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string PVID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Active_Patients;

        /// <summary>
        /// The delimiter slot carries up to three characters; the two fill slots below carry up to
        /// ten each.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string Export_Template_Field_Delim;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Export_Template_Numeric_Fill;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Export_Template_Textual_Fill;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    public struct tPPXSQA 
    {
        /// <summary>
        /// Eight Int32 values fill bytes 0-31. The eight strings after them total 398 bytes, so the
        /// fields end at 430 and the struct pads to 432 for 4-byte alignment.
        /// </summary>
        public Int32 PPXSQA_UID;
        public Int32 D_Audit;
        public Int32 T_Audit;
        public Int32 D_Query;
        public Int32 T_Query;
        public Int32 D_Start_Range;
        public Int32 D_End_Range;
        public Int32 PPXSYS_UID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Ext_System_ID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Ext_System_QueryID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Ext_Oper_ID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Ext_Oper_First_Name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Ext_Oper_Last_Name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Patient_ID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string Patient_ID_Type;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
        public string Data_Type;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tPatARELFLArray
    {
        /// <summary>
        /// A single inline array of 1089 pat_arelfl elements with no padding between them. The
        /// struct's size is 1089 times the marshalled size of one element, and the native record
        /// sees them as consecutive entries.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1089)]
        public pat_arelfl[] apatArelfl;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    public struct tProductType
    {
        /// <summary>
        /// Under the default layout ProductType sits at 0, followed by 4-, 2- and 10-byte strings:
        /// 20 bytes in all, with no padding.
        /// </summary>
        public Int32 ProductType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string RxOTC;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Generic;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string NLType;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tPtHealthData 
    {
        /// <summary>
        /// Pack = 1 gives exact offsets: the seven Int32 values fill bytes 0-27 and the two Int16
        /// values fill 28-31.
        /// </summary>
        public Int32 PTID;
        public Int32 OPID;
        public Int32 OPID_Change;
        public Int32 D_HM;
        public Int32 T_HM;
        public Int32 D_HM_Change;
        public Int32 T_HM_Change;
        public Int16 D_HM_Ordered;
        public Int16 T_HM_Ordered;

        /// <summary>
        /// HM_Name spans bytes 32-50, and the one-byte HM_Item_Current sits at 51.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
        public string HM_Name;
        public char HM_Item_Current;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string HM_Status;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string HM_Comment;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string PVID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string Active;
        /// <summary>
        /// bChanged starts at byte 86, an offset not divisible by four, which Pack = 1 allows; the
        /// native record needs the same one-byte packing for it to line up.
        /// </summary>
        public Int32  bChanged;

        /// <summary>
        /// Lab_Value is the last field, bytes 90-110, so the whole record is 111 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string Lab_Value;
    }
    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tRxHubViewItems 
    {
        /// <summary>
        /// lDDI takes 8 bytes, so stPPRXER begins at byte 8. The nested struct is embedded inline
        /// under its own layout rules, not held as a pointer.
        /// </summary>
        public Int64 lDDI;
        public apiPPRXER stPPRXER;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    public struct tSecurity 
    {
        /// <summary>
        /// Under the default layout LevelId and LevelDesc take bytes 0-33.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string LevelId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string LevelDesc;

        /// <summary>
        /// SizeConst evaluates to 1800, so LevelTypes is an inline block of 1800 Int16 values, 3600
        /// bytes starting at byte 34; the struct totals 3634 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 900 * 2)]
        public Int16[] LevelTypes;
    }

    /// <summary>
    /// This structure should only be used for Unmanaged code.
    /// </summary>
    public struct tVitalsReportInfo
    {
        /// <summary>The patient ID</summary>
        public int lPTID;

        /// <summary>An external representation of the patient's id</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string szExtPTID;

        /// <summary>The name of the patient</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
        public string szPatientName;

        /// <summary>The height of the patient</summary>
        public double dHeight;

        /// <summary>The units designator of the patient's height (INCHES, CM, etc...)</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szHeightUnits;

        /// <summary>The weight of the patient</summary>
        public double dWeight;

        /// <summary>The units designator of the patient's weight (LB, KG, etc...)</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szWeightUnits;

        /// <summary>The temperature of the patient</summary>
        public double dTemperature;

        /// <summary>The units designator of the patient temperature (F, C, etc...)</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szTemperatureUnits;

        /// <summary>The patient's occipitofrontal circumference</summary>
        public double dfOFC;

        /// <summary>The units designator of the patient's OFC</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szOFCUnits;

        /// <summary>The patient's systolic blood pressure</summary>
        public int lSystolic;

        /// <summary>The patients's diastolic blood pressure</summary>
        public int lDiastolic;

        /// <summary>The patients's blood oxygenation level</summary>
        public int lSPO2;

        /// <summary>The patients's pulse (beats/min)</summary>
        public int lPulse;

        /// <summary>The patients's respiration rate (breaths/min)</summary>
        public int lRespir;
    };

    /// <summary>
    /// Four ints in declaration order, each on a four-byte boundary with no padding, so the record
    /// is 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct tpError
    {
        public int ErrorType;
        public int Module;
        public int RetVal;
        public int Call;
    }
}
