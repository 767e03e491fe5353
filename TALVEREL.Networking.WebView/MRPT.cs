/*
 * Static integer limits for patient-level plan, carrier, account and copay fields; mutable
 * statics, so a run-time assignment affects every later read.
 */
using System;

namespace TALVEREL.Networking.WebView
{
    public class MRPT
    {
        public static Int32 Pat_Cap_Amt = 14;
        public static Int32 Pat_Copay = 14;
        public static Int32 Acct_ID = 11;
        public static Int32 Acct_Plan = 20;
        public static Int32 Carrier_ID = 20;
        public static Int32 Plan_ID = 20;

        public static Int32 Pat_OverRide_InsID = 30;
    }
}
