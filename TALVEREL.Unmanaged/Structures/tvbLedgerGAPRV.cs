/*
 * A native ANSI record: 22 code bytes, N_Chrg at offset 24, and approved aligned to offset 32, for
 * 40 bytes in total.
 */
namespace TALVEREL.Unmanaged.Structures {
	public struct tvbLedgerGAPRV {
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 11)] public char[] Acct_ID;
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 11)] public char[] patid;
		public int N_Chrg;
		public double approved;
	};
}
