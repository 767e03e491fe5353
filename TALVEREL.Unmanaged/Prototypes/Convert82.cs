/*
 * Declares a P/Invoke binding to a native routine taking an integer mode.
 */
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Prototypes
{
	public class Convert82
	{
		[DllImport("Convert82DLL.dll")]
		public static extern int PP_ReconvertVitals(int mode);
	}
}
