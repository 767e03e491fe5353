/*
 * A native record of ANSI code fields followed by double amounts, units, a charge number and a
 * plan code, marshaled sequentially with one byte per character.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures {
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tvbLedgerGAPLYStruct {
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]  public char[] patid;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]  public char[] Acct_ID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]  public char[] from;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Proc_Code;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] adj1cod;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] adj2cod;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] adjxcod;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] msgcod;
		/// <summary>
		/// Pack = 4 aligns the doubles to 4 bytes. The 73 code bytes pad to 76, the nine doubles
		/// end at 148, and with N_Chrg and Acct_Plan the record is 172 bytes. Default packing would
		/// start the doubles at 80.
		/// </summary>
		public Double applied;
		public Double approved;
		public Double remndr;
		public Double adj1amt;
		public Double adj2amt;
		public Double adjxamt;
		public Double patpart;
		public Double patpbal;
		public Double units;
		public int N_Chrg;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]  public char[] Acct_Plan;
	};
}
