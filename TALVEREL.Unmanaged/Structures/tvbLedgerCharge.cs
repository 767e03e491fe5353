/*
 * A native ledger charge record marshaled as one block. Identifiers and counters are plain
 * integers. Dates, codes, descriptions and money amounts travel as fixed-length UTF-16 character
 * arrays. Field order, types and array lengths decide every byte offset, so a change here must
 * match the native record. When marshaling to native memory, each char[] needs an array of its
 * declared SizeConst length, because the marshaler copies a fixed number of elements per field.
 */
using System.Runtime.InteropServices;


namespace TALVEREL.Unmanaged.Structures { 
	/// <summary>
	/// CharSet.Unicode makes every char, single or in an array, a 2-byte unit in native memory.
	/// Under the default ANSI set these fields would be one byte each, and every later offset would
	/// move.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct tvbLedgerCharge {
		public int PTID;
		public int GTID;
		public int N_Chrg;
		public int N_Chrg_Seq;
		public int OPID;
		/// <summary>
		/// ByValArray adds no terminator, so all eight slots are copied as data. The five leading
		/// ints take 20 bytes and the seven date arrays take 7 × 8 × 2 = 112 bytes, which puts
		/// N_Encounter at offset 132.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_Posting;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_ServiceFrom;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_ServiceTo;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_Pat_Billed;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_Ins_Billed;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_System;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_Last_Changed;
		/// <summary>
		/// Unlike the character-array dates above, this field and D_Start_PatAging are integers.
		/// </summary>
		public int N_Encounter;
		public int D_Start_PatAging;
		public int AdjCode_UID;
		public int Fee_UID;
		/// <summary>
		/// The four shorts fill bytes 148 to 156, so the chars that follow stay 2-byte aligned
		/// without padding.
		/// </summary>
		public short Chrg_Units;
		public short Chrg_Units_Req;
		public short OB_Additional_Units;
		public short Oper_Old_ID;
		public char Ins_Claim_Info;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]  public char[] Acct_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]  public char[] Case_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]  public char[] Ref_Desc;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Practice;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dept;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Batch_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]  public char[] N_Ref_Auth;
		public char Chrg_Type;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]  public char[] Proc_Code;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]  public char[] Modifier1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]  public char[] Modifier2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]  public char[] Modifier3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]  public char[] Modifier4;
		/// <summary>
		/// There are twelve ten-character diagnosis code slots, but only four description arrays,
		/// Dx1_Desc to Dx4_Desc, further down.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code5;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code6;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code7;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code8;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Dx_Code9;
		[MarshalAs (UnmanagedType.ByValArray, SizeConst = 10)] public char[] Dx_Code10;
		[MarshalAs (UnmanagedType.ByValArray, SizeConst = 10)] public char[] Dx_Code11;
		[MarshalAs (UnmanagedType.ByValArray, SizeConst = 10)] public char[] Dx_Code12;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]  public char[] Chrg_PVID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]  public char[] Place_Of_Service;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]  public char[] Location_Of_Service;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]  public char[] Acct_Plan1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]  public char[] Acct_Plan2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]  public char[] Acct_Plan3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]  public char[] Acct_Plan4;
		public char Rel_Plan1;
		public char Rel_Plan2;
		public char Rel_Plan3;
		public char Rel_Plan4;
		public char Chrg_Statement;
		public char Chrg_Ins_Bill1;
		public char Chrg_Ins_Bill2;
		public char Chrg_Ins_Bill3;
		public char Chrg_Ins_Bill4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]  public char[] Chrg_User_Flag;
		/// <summary>
		/// Money values from here through Track_Amt are ten-character text, not numeric types. Code
		/// that fills or reads them must format and parse them, and a value longer than ten
		/// characters does not fit.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Chrg_Amt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Chrg_Bal;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Pat_Portion;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Chrg_Paid;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Pat_Paid;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Ins_Paid;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Chrg_Adj;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Pat_Adj;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Ins_Adj;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Next_Ins_Amt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Track_Amt;
		public char AR_Type;
		public char EEF_Post;
		public char Outside;
		public char Chrg_COB;
		public char Chrg_EPSDT;
		public char Chrg_EMG;
		public char Cross_Over;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public char[] Surface;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public char[] Quadrant;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public char[] Tooth;
		/// <summary>
		/// Proc_Desc and the four Dx descriptions hold 100 characters each, which is 200 bytes
		/// apiece in native memory.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]  public char[] Proc_Desc;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]  public char[] Dx1_Desc;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]  public char[] Dx2_Desc;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]  public char[] Dx3_Desc;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]  public char[] Dx4_Desc;
		public char Print_State;
		public char Print_Ins;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]  public char[] Chrg_Note;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]  public char[] Treat_Note;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]  public char[] Ins_ID1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]  public char[] Ins_ID2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]  public char[] Ins_ID3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]  public char[] Ins_ID4;
		/// <summary>
		/// PatPayment is 51 characters here. The payment record declares a field of the same name
		/// with 20.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 51)] public char[] PatPayment;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public char[] Amount;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] FromPost_Date;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] ProcIns;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public char[] Activity_Bal;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public char[] ProcPayment;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public char[] P1234;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Pat_Portion_Bal;
		public char Purch_Serv_Test;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Prov_Specialty;
		/// <summary>
		/// The ints after the character data sit on 4-byte boundaries. The marshaler inserts
		/// padding wherever the preceding 2-byte characters end off such a boundary.
		/// </summary>
		public int AddClaim_Rec;
		public int TPL_Count;  // Number of TPLs per this charge
		public int TPL_rba;    // TPL variable block address
		public short pcid;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]  public char[] Audit_Note;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)] public char[] Immun_Batch_Number;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)] public char[] NDC;
		/// <summary>
		/// POA1 to POA4 close the record. The ints inside it make the total size round up to a
		/// multiple of 4.
		/// </summary>
		public char POA1;
		public char POA2;
		public char POA3;
		public char POA4;
	}
}
