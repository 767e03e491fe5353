/*
 * Mirrors one PPCARR table record as a packed block of 1868 bytes by this count, with one-byte
 * ANSI characters, for exchange with native code. Four numeric fields open the record at offsets
 * 0, 4, 8 and 10, and everything from offset 12 on is fixed-width text buffers and single flag
 * characters, so the numbers stay aligned even under Pack = 1. Declaration order is the binary
 * layout: adding, removing or resizing a field moves every field after it and breaks agreement
 * with the native definition.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
#region "Table PPCARR Structure Definition"

    /// Structure created from Table PPCARR
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tPPCARR
    {
        public Int32 N_Carrier_Plans;
        public Int32 D_RVU_Start;                                 /// USE_iSTRDLL_i
        public Int16 Claim_Type;
        public Int16 Car_Followup;
        /// <summary>
        /// Carrier_ID starts at offset 12. With one slot reserved for the null, it holds at most 19
        /// characters, and longer identifiers are truncated without error when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Carrier_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 45)]
        public String Car_Desc;
        /// <summary>
        /// This has the same 45-byte width as Car_Desc and sits directly after it, so the pair
        /// spans offsets 32 to 121.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 45)]
        public String Car_Desc_UC;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Car_Group;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Payor_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Elg_Payor_ID;
        /// <summary>
        /// This is the first single-character field, at offset 192. Char members marshal as one
        /// unterminated byte, so each holds exactly one character.
        /// </summary>
        public char Car_Status;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Form;
        /// <summary>
        /// Six flag bytes run back to back from offset 213 to 218 with no padding between them.
        /// </summary>
        public char HMOPPO;
        public char Car_Assignment;
        public char Car_ECS;
        public char Car_UBXX;
        public char Car_HCFA;
        public char Car_Formul_Comp;                                  /// 1= yes - plan has formulary compliancy requirement
        /// <summary>
        /// Car_Formulary_ID and Car_Formulary_Grp sit at offsets 219 and 239 and hold at most 19
        /// characters each. Car_Medigap is the single byte at 259.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Formulary_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Formulary_Grp;
        public char Car_Medigap;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Attributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Manage_Flags;
        /// <summary>
        /// Both formula buffers are five wide, leaving room for four characters before the
        /// terminator, so a five-character value loses its last character.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public String Pay_Formula;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public String Patpor_Formula;
        /// <summary>
        /// Four ten-wide code buffers run from offset 310 to 349, each holding up to nine
        /// characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Car_Def_Pay_Code;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Car_Def_Adj_Code;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Car_ERN_Pay_code;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Car_ERN_NA_Adj;
        /// <summary>
        /// Eight UD/Type pairs follow, each a 20-wide buffer and a 3-wide buffer. That is 23 bytes
        /// per pair and 184 in all, from offset 350 to 533, and each Type member holds two
        /// characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Prov_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Prov_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Prov2_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Prov2_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Prov3_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Prov3_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Pract_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Pract_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Pract2_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Pract2_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Pract3_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Pract3_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Refs_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Refs_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Fac_UD;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Fac_Type;
        /// <summary>
        /// Eight 20-wide buffers take 160 bytes from offset 534 to 693, each holding up to 19
        /// characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_Fee;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_Proc;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_Diag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_Rel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_POS;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_TOS;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_Mod;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Car_Xref_Note;
        /// <summary>
        /// Amounts and percentages are kept as text, not numbers, so any parsing or formatting
        /// happens outside this structure. The 14-wide amount fits 13 characters and the 6-wide
        /// percentage fits 5.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String Car_Copay_Amt;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public String Car_Copay_percent;
        /// <summary>
        /// Four 30-wide address buffers run from offset 714 to 833, each holding up to 29
        /// characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Address1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Address1_UC;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Address2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Address3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_City;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_County;
        /// <summary>
        /// With only two slots and one reserved for the null, this field keeps a single character,
        /// so a value such as "AB" marshals as "A".
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String Car_State;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public String Car_Postal;
        /// <summary>
        /// At three wide, two characters survive marshaling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public String Car_Country;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Tel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Fax;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Email;
        /// <summary>
        /// Each of the three contact groups uses the same widths of 50, 25, 5, 25, 25 and 50. That
        /// is 180 bytes per group and 540 in all, and the five-wide extension takes four
        /// characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Contact1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact1_Tel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public String Car_Contact1_Ext;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact1_Fax;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact1_Pager;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Contact1_Email;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Contact2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact2_Tel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public String Car_Contact2_Ext;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact2_Fax;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact2_Pager;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Contact2_Email;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Contact3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact3_Tel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public String Car_Contact3_Ext;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact3_Fax;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public String Car_Contact3_Pager;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Contact3_Email;
        /// <summary>
        /// Eighteen 10-wide buffers follow in three blocks of six (Cur_, New_, Old_) with matching
        /// suffixes in the same order. They take 180 bytes from offset 1541 to 1720, and each value
        /// is at most nine characters of text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Cur_RVM_Work;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Cur_RVM_Practice_Exp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Cur_RVM_Malpract;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Cur_RVM_NonPract_Exp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Cur_RVM_General;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Cur_RVM_General2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String New_RVM_Work;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String New_RVM_Practice_Exp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String New_RVM_Malpract;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String New_RVM_NonPract_Exp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String New_RVM_General;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String New_RVM_General2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Old_RVM_Work;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Old_RVM_Practice_Exp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Old_RVM_Malpract;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Old_RVM_NonPract_Exp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Old_RVM_General;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Old_RVM_General2;
        /// <summary>
        /// The two-wide fields in this tail (Car_ECS_Claim_Type, Car_Contract_Type,
        /// Car_Contract_TypeL, Car_MSP_Type) each keep just one character after truncation.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String Car_ECS_Claim_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String Car_Contract_Type;
        /// <summary>
        /// These use the same 14 and 6 widths as the copay amount and percentage, so the same 13-
        /// and 5-character limits apply.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String Car_Contract_Amt;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public String Car_Contract_Perc;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Contract_Code;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public String Car_Terms_Disc_Perc;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public String Car_Contract_Vers;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String Car_Contract_TypeL;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String Car_MSP_Type;
        /// <summary>
        /// Car_Misc ends at offset 1864, which leaves the three flag bytes below as the last bytes
        /// of the block, at 1865, 1866 and 1867.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public String Car_Misc;
        /// <summary>
        /// In a default tPPCARR these and every other char member are '\0', and every string member
        /// is null.
        /// </summary>
        public char Car_Exclude_PatPay;
        public char Bill_By_Provider;
        public char Car_Diag_Code_Type;
    }

#endregion

}
