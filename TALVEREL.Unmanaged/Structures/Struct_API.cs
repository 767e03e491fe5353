/*
 * Declares the callback delegate held by StInterfaceInfo.pUpdateParent, plus five records
 * marshaled to and from native code. Every struct uses sequential layout with Pack = 1, so offsets
 * are running sums: Int32 values first, then ANSI text buffers of SizeConst bytes each. ARELFL_UID
 * appears in both apiPPRXER and arelfl, and Version_Num, Supplier and Source_Name have identical
 * sizes (3, 6, 36) in mrfrml, mrralt and mrrcop. Changing any SizeConst or the field order moves
 * every later offset and breaks agreement with the native side.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// These structures are used for My Practice Suite API access.
/// </summary>
namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// delegate method for update progress callback
    /// </summary>
    public delegate void UpdateProgressCallBack(Int32 liMessage, String strMessage);

    /// <summary>
    /// 121 bytes in all: seven Int32 fields at offsets 0-27, the Int16 Rx_Seq at 28, then text from
    /// offset 30.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct apiPPRXER
    {
        public Int32 PPRXER_UID;
        public Int32 D_Event;
        public Int32 T_Event;
        public Int32 ARELFL_UID;
        /// <summary>
        /// D_Rx and T_Rx are Int32, while RXREC.rxdate and rxtime are Int16. Assigning these into
        /// RXREC needs an explicit narrowing cast, which wraps values outside -32768..32767 in an
        /// unchecked context.
        /// </summary>
        public Int32 D_Rx;
        public Int32 T_Rx;
        public Int32 PTID;
        public Int16 Rx_Seq;
        /// <summary>
        /// Holds up to 35 characters, but RXREC.medname holds only 30, so a name copied there loses
        /// anything past the thirtieth character.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Rx_Med_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] public String PVID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)] public String Formulary_Status;
        /// <summary>
        /// Starts at offset 76 (30 + 36 + 7 + 3) and holds up to twenty characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] public String Prescription_ID;
        /// <summary>
        /// This and the eleven fields after it are 2-byte buffers, each a single character plus its
        /// null terminator. Together they fill offsets 97 to 120.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Age_Limit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Drug_Exclusion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Gender_Limit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Medical;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Prior_Auth;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Quantity_Limit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String DS_Resource_Link;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Sum_Resource_Link;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Step_Med;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Step_Therapy;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Text_Message;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Delivery_Method;
    }

    /// <summary>
    /// 1,170 bytes, the largest record in the file: six Int32 fields at offsets 0-23, followed by
    /// 1,146 bytes of text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct arelfl
    {
        /// <summary>
        /// Sits at offset 0 and has the same name and type as the ARELFL_UID fields in RXREC and
        /// apiPPRXER.
        /// </summary>
        public Int32 ARELFL_UID;
        public Int32 EligResponse_UID;
        public Int32 PTID;
        public Int32 D_Created;
        public Int32 T_Created;
        public Int32 Elig_Response_Seq;
        /// <summary>
        /// Begins the text at offset 24 and holds one character.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]  public String Coverage;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]  public String Cholder_Rel;
        /// <summary>
        /// Holds up to 35 characters; the 81-byte fields below hold up to 80.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Cholder_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String Cholder_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)] public String Group_Num;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Group_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String PBM_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String PBM_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String Pt_Member_ID_Num;
        /// <summary>
        /// Holds up to 30 characters here but only 10 in mrfrml.Formulary_ID, so a longer value is
        /// truncated when copied there.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)] public String Formulary_ID;
        /// <summary>
        /// Allows eighty characters, against ten in mrralt.Alternative_ID.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String Alternative_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String Classification_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String Coverage_ID;
        /// <summary>
        /// Allows eighty characters, against forty in mrrcop.Copay_ID.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String Copay_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]  public String Mail_Benefits;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]  public String Retail_Benefits;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)] public String Health_Plan_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String Health_Plan_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)] public String BIN;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)] public String PCN;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)] public String Cholder_LastName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Cholder_FirstName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)] public String Cholder_MiddleName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Cholder_Suffix;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Cholder_Prefix;
        /// <summary>
        /// The last field, 10 bytes holding nine characters, ending the record at byte 1,169.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)] public String ICN;
    }

    /// <summary>
    /// 130 bytes: five Int32 fields at offsets 0-19, then 110 bytes of text starting with
    /// Version_Num at offset 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mrfrml
    {
        public Int32 MRFRML_UID;
        public Int32 DDI;
        public Int32 D_Extract;
        public Int32 List_Effective_Date;

        public Int32 Current_Med_Class;
        /// <summary>
        /// These three buffers hold up to 2, 5 and 35 characters. The sizes match those in mrralt
        /// and mrrcop, so these values copy across without truncation.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Version_Num;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]  public String Supplier;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Source_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Formulary_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Formulary_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]  public String NL_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Rel_Cost_Limit;
        /// <summary>
        /// Holds two characters, the same 3-byte size as Formulary_Status in apiPPRXER and mrrcop.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Formulary_Status;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Rel_Cost;
    }

    /// <summary>
    /// 79 bytes: five Int32 fields at offsets 0-19, then 59 bytes of text from offset 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mrralt
    {
        public Int32 MRRALT_UID;
        public Int32 D_Extract;
        public Int32 D_List_Effective;
        /// <summary>
        /// Both DDI fields are Int32, the same type as the DDI field of mrfrml and mrrcop.
        /// </summary>
        public Int32 Current_Med_DDI;
        public Int32 Alternative_Med_DDI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Version_Num;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]  public String Supplier;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Source_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Alternative_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Preference_Level;
    }

    /// <summary>
    /// 201 bytes: four Int32 fields at offsets 0-15, then 185 bytes of text from offset 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mrrcop
    {
        public Int32 MRRCOP_UID;
        public Int32 DDI;
        public Int32 D_Extract;
        public Int32 D_List_Effective;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Version_Num;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]  public String Supplier;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)] public String Source_Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Copay_List_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Copay_List_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)] public String Copay_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Formulary_Status;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]  public String Product_Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]  public String Pharmacy_Type;
        /// <summary>
        /// The range and copay amounts are text of up to ten characters, not numbers, so they must
        /// be parsed before any arithmetic. An empty buffer reads back as an empty string.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String OOP_Range_Start;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String OOP_Range_End;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Flat_Copay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Percent_Copay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]  public String First_Copay_Term;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Min_Copay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Max_Copay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]  public String Days_Supply_Copay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Copay_Tier;
        /// <summary>
        /// Last field, ending the record at byte 200.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]  public String Max_Copay_Tier;
    }


}
