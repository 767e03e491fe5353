using System;

namespace TALVEREL.Networking.WebView
{
	/// <summary>
	/// These lengths are mutable statics, so a change affects every later reader.
	/// </summary>
	public class MRAA
	{
        /// <summary>
        /// Allocated space on the database per PatientFlags.Alt_Code
        /// </summary>
        public static Int32 Alt_Code = 15;
		/// <summary>
		/// Allocated space on the database per PatientFlags.Alt_Desc
		/// </summary>
		public static Int32 Alt_Desc = 30;
	}
}
