/*
 * Binds one native routine through P/Invoke and returns its integer result.
 */
using System.Runtime.InteropServices;

using TALVEREL.Unmanaged;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
	public class WelchAllynVS
	{
		/// <summary>
		/// The struct is passed by ref, so it is marshaled both in and out.
		/// </summary>
		[DllImport("WelchAllynVS.dll")]
		public static extern int StartVitalsModal(ref tVitalsReportInfo pstVitalsReportInfo);
	}
}
