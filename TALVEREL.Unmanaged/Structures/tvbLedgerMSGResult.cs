/*
 * A UTF-16 code and description pair marshaled inline: 10 plus 60 units, 140 bytes in all.
 */
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures {
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct tvbLedgerMSGResult {
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]  public char[] Code;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]  public char[] Description;
	}
}
