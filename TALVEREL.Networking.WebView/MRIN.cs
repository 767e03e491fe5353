/*
 * Static integer limits for fields named after groups, accounts, carriers, plans and insurance
 * IDs. They are mutable static fields, not constants, so assigning one at run time changes what
 * every later reader sees.
 */
using System;

namespace TALVEREL.Networking.WebView
{
	public class MRIN
	{
        public static Int32 Group_Number = 20;
		public static Int32 Acct_ID = 11;
		public static Int32 Carrier_ID = 20;
		public static Int32 Plan_ID = 20;
		public static Int32 Acct_Plan = 20;
		public static Int32 Ins_ID = 30;
		/// <summary>
		/// The nine Plan_ amount fields from here on all share the value 14.
		/// </summary>
		public static Int32 Plan_Ded_Amt = 14;
		public static Int32 Plan_Ded_Paid = 14;
		public static Int32 Plan_Pat_Copay = 14;
		public static Int32 Plan_Pat_Paid = 14;
		public static Int32 Plan_Chrg_YTD = 14;
		public static Int32 Plan_Ben_Paid_YTD = 14;
		public static Int32 Plan_Ben_Paid_Life = 14;
		public static Int32 Plan_Ben_Year_Max = 14;
		public static Int32 Plan_Ben_Life_Max = 14;
	}
}
