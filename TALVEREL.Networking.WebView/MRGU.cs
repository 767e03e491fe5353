/*
 * Guarantor length limits, copied into each GuarantorDemographics when it is constructed.
 */
using System;

namespace TALVEREL.Networking.WebView
{
	public class MRGU
	{
		public static Int32 Guar_Last_Name = 40;
		public static Int32 Guar_ID = 11;
		public static Int32 Acct_ID = 11;
	}
}
