/*
 * A native ledger payment or adjustment record marshaled as one block. It uses the same UTF-16
 * conventions as the ledger charge record: integer identifiers, then fixed-length character arrays
 * for dates, codes, notes and amounts. Order, types and array lengths fix every offset, so they
 * must change together with the native definition. When marshaling to native memory, each char[]
 * needs an array of exactly its SizeConst length.
 */
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures {
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct tvbLedgerPayment {
		public int PTID;
		public int GTID;
		public int OPID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_Posting;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_Pat_Statement;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_System;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] D_Last_Changed;

		/// <summary>
		/// Three ints (12 bytes) and four 8-character dates (64 bytes) put N_Chrg at offset 76,
		/// already 4-aligned. The seven ints through MRFE__File_Seq need no padding and end at 104.
		/// </summary>
		public int N_Chrg;
		public int N_Pay;
		public int N_Adj;
		public int Claim_ID;
		/// <summary>
		/// D_Received is an int, unlike the character-array dates above it.
		/// </summary>
		public int D_Received;

		public int AdjPayCode_UID;
		public int MRFE__File_Seq;

		/// <summary>
		/// The four shorts and PayAdj_Type occupy bytes 104 to 114. The character arrays follow at
		/// 2-byte alignment.
		/// </summary>
		public short Pay_Order;
		public short Chrg_Order;
		public short Pay_Seq;
		public short Oper_Old_ID;
		public char PayAdj_Type;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public char[] Acct_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public char[] Case_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Batch_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public char[] PVID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Practice;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Dept;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Carrier_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public char[] Acct_Plan;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] PayAdj_Code;
		public char Pat_Bill_Status;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)] public char[] PayAdj_Desc_Over;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)] public char[] PayAdj_Note;
		public char Pat_Portion_Adj;
		public char Pay_Type;
		public char Pay_From;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)] public char[] Check_Number;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)] public char[] Bank_Number;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public char[] Credit_Card;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] public char[] Credit_Card_Exp;
		public char Print_Note;
		/// <summary>
		/// PayAdj_Amt through Approved_Amt are ten-character text, not numbers, so the code that
		/// fills or reads them formats and parses them.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] PayAdj_Amt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Full_Amt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Multiple_Amt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Plan_Amt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] Approved_Amt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public char[] PatPayment;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public char[] Amount;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] FromPost_Date;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public char[] ProcIns;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public char[] Activity_Bal;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public char[] ProcPayment;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public char[] P1234;
		public char AR_Type;
		public char Claim_Level;
		/// <summary>
		/// CombinedNum follows two 2-byte chars. The marshaler moves TPL_Count to the next 4-byte
		/// boundary, adding padding if needed.
		/// </summary>
		public short CombinedNum;
		public int TPL_Count;  // Number of TPLs per this charge
		public int TPL_rba;    // TPL variable block address
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)] public char[] Audit_Note;
	}
}
