using System;

namespace TALVEREL.Networking.WebView.Defines
{
    /// <summary>
    /// Date and Time are represented as Julian Dates and Counters. To 
    /// represent a "default" max Date or Time, we will use these defines instead
    /// of hard coding values.
    /// </summary>
    public class DateAndTime
    {
        /// <summary>
        /// Consts are copied into callers at compile time, so any assembly using these needs a
        /// rebuild after a change.
        /// </summary>
        public const Int32 MAX_DATE = 91311;
        public const Int32 MAX_TIME = 86441;
    }
}
