using System.Text;
using System.Runtime.InteropServices;
using System;

namespace TALVEREL.Unmanaged.Prototypes
{
	/// <summary>
	/// Size both StringBuilders before calling. Native code writes into their existing capacity and
	/// can't grow them. The bool result arrives as a 4-byte Win32 BOOL.
	/// </summary>
	public class ProcessNoteDLL
	{
		/// <summary>
		/// Creates an inactive DX code.
		/// </summary>
		/// <param name="pszCreatedOfficeCode">The new DX code if successful.</param>
		/// <param name="pszDxCodeTriad">The DX code triad (System, name, code) of the DX code that could not be matched.  For example, ICD9CM, Cellulitis, 681.1</param>
		/// <param name="pszErrorMsg">Error message (only populated on failure)</param>
		/// <returns>true on success or false on failure.</returns>
		[DllImport("ProcessNoteDLL.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl)]
		public  static extern bool CreateInactiveDxCode(StringBuilder pszCreatedOfficeCode, [MarshalAs(UnmanagedType.LPStr)]String pszDxCodeTriad, StringBuilder pszErrorMsg);
	}
}
