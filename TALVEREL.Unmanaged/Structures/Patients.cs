/*
 * Declares three sequential-layout structs whose fields the interop marshaler copies, in
 * declaration order, into fixed-size native records. Text fields become inline ANSI byte buffers
 * of their SizeConst length, with no pointers. The integer fields and the one inline Int16 array
 * keep their native widths. Two structs use default packing, so 2- and 4-byte fields may be
 * preceded by padding. The error struct uses Pack = 1 and has no padding. Field order, types and
 * SizeConst values together define the native byte layout, so any edit shifts the offsets of later
 * fields.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    // Structure for global patient demographic variables in PATDEMO    
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct tvbPatDemog
    {
        /// <summary>
        /// PTID occupies bytes 0–3 and Old_ID bytes 4–5, so the first string starts at offset 6.
        /// Because strings are byte-aligned, later integer fields can gain padding depending on the
        /// total length of the text before them.
        /// </summary>
        public int PTID;
        public Int16 Old_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szPatientID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szLastName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string szFirstName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szMiddleName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szSSN;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szBirthDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string szBirthTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string szAge;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string szAgeFullDisplay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szSex;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string szRace;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string szRace2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szMarital;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string szUsualProv;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szMailOK;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSuffix;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szGreeting;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szHOH_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szHOH_ID_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szPic;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szOccupation;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szEmp_Flag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szEmp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szSchool_Flag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSchool;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szAddr1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szAddr2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szAddr3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szCity;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szCounty;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string szState;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string szZip;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string szCountry;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szHPhone;
        /// <summary>
        /// A single char, so this flag marshals as its one byte, with no room lost to a
        /// terminator.
        /// </summary>
        public char szHPhone_TextF;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szWPhone;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string szWExt;
        public char szWPhone_TextF;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szCPhone;
        public char szCPhone_TextF;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szPager;
        public char szPager_TextF;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szFax;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 161)]
        public string szEmail;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szPractice;
        /// <summary>
        /// This is the first 4-byte integer after a long run of odd-length strings. Under default
        /// packing it is moved up to the next multiple of 4, so changing any earlier SizeConst can
        /// change both its offset and the padding before it.
        /// </summary>
        public Int32 Pats_Referred;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string dAdded;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string D_Posted;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string D_PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string D_Last_Edit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string D_First_Appt;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string D_Last_Active;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string D_Last_Physical;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string D_Last_Care_Plan;
        public Int32 Appt_Status;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 53)]
        public string szPat_Name_Key;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szPrimary_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szPrimary_PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szPrev_Primary_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szPrev_Primary_PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string szAttend_PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string szResid_PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szSib_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szPat_Records;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string szPat_Del;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szThank_You;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szNoteF;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szHeight_Plotting;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szWeight_Plotting;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szOFC_Plotting;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
        public string szDefault_F_Chart;
        // PATDEMOG_V2
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string D_First_Web_Access;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string D_Last_Web_Access;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string D_Web_Expiration;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Web_Flag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Web_Login;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public string Web_Password;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
        public string FullName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public Int16[] PatChartSecAccess;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public string HOH_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Pat_Prev_Status;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Pat_Archived;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Pat_Transfer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Acct_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szCurrent_Acct_ID;
        /// <summary>
        /// Despite its prefix, this field is a 4-byte integer, not a text buffer. It is aligned to
        /// a 4-byte boundary under default packing.
        /// </summary>
        public Int32 szCurrent_GTID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string szCurrent_Guar_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string OK_To_Email;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string Interp_Language;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string Interp_Pref_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Interp_Pref_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Interp_Pref_Sex;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Pat_Switches;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string PwdKey1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string PwdKey2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string PwdKey3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string PwdKey4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Ethnicity;
        /// <summary>
        /// Reminder_Pref is an even-length 24-byte buffer, unlike most neighbouring strings. It
        /// still reserves one byte for the terminator, so it carries at most 23 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string Reminder_Pref;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string Adopted;
    }

    // Structure for other patient variables in PATDEMOGR1
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct tvbPatOther
    {
        /// <summary>
        /// Default packing gives this struct padding. PTID is at 0 and DataType at 4. Then 2
        /// padding bytes put Pat_UD_Numeric at 8. The strings follow at 12 and take 11 + 20 + 30 +
        /// 2 = 63 bytes, ending at 75. The whole struct is rounded up to a multiple of 4, giving 76
        /// bytes.
        /// </summary>
        public Int32 PTID;
        public Int16 DataType;
        public Int32 Pat_UD_Numeric;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string Pat_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string szPat_UD_Label;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string szPat_UD_AlphaNum;
        /// <summary>
        /// With SizeConst 2, this holds a single character plus its terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string szPat_UD_Memo;
    }

    // Structure for sotring PERROR variable in CLIENT/SERVER
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tvbPerror
    {
        /// <summary>
        /// Pack = 1 removes all padding. message occupies bytes 0–127 and file bytes 128–383,
        /// holding at most 127 and 255 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string message;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string file;
        /// <summary>
        /// The four integers follow directly at offsets 384, 388, 392 and 396, so the record is
        /// exactly 400 bytes. Swapping the order of these integers would silently exchange their
        /// values with the native side.
        /// </summary>
        public Int32 line;
        public Int32 call;
        public Int32 returnval;
        public Int32 flag;
    }

}
