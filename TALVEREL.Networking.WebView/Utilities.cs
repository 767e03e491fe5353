/*
 * Gathers static helpers for the WebView layer: mapping between numeric role codes, enum values
 * and one-letter codes; building a download link; and converting dates to and from a day count
 * where the first of January 1850 is day 1, plus times as seconds since midnight. encode_date and
 * decodeDate are inverses, the int-based formatting helpers build on them, and getLongDate and
 * getDateFromInt bridge them to DateTime. The remaining helpers filter and sort DataTable copies,
 * expand or strip markers in note text, escape text for SQL literals and enforce string lengths.
 * No method keeps state between calls.
 */
using TALVEREL.Networking.WebView.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Net;

namespace TALVEREL.Networking.WebView
{
    public class Utilities
    {
        /// <summary>
        /// Integer role codes 1 to 5 map to Patient through Guarantor; 0, negatives and anything
        /// above 5 fall to None.
        /// </summary>
        public static userType getUserType(int userType)
        {
            switch (userType)
            {
                case 1:
                    return TALVEREL.Networking.WebView.Enums.userType.Patient;
                case 2:
                    return TALVEREL.Networking.WebView.Enums.userType.Provider;
                case 3:
                    return TALVEREL.Networking.WebView.Enums.userType.Administrator;
                case 4:
                    return TALVEREL.Networking.WebView.Enums.userType.Consultant;
                case 5:
                    return TALVEREL.Networking.WebView.Enums.userType.Guarantor;
                default:
                    return TALVEREL.Networking.WebView.Enums.userType.None;
            }
        }

        /// <summary>
        /// Uses the same 1 to 5 numbering as getUserType but lands on address letters, with 2
        /// becoming Operator and 3 System; any unlisted number also becomes System, so code 3 and
        /// unknown codes give the same result. Pharmacy is never returned here.
        /// </summary>
        public static MessageAddressIDType GetMessageAddrIDType( int userType )
        {
            switch( userType )
            {
                case 1:
                    return MessageAddressIDType.Patient;
                case 2:
                    return MessageAddressIDType.Operator;
                case 3:
                    return MessageAddressIDType.System;
                case 4:
                    return MessageAddressIDType.ExternalProvider;
                case 5:
                    return MessageAddressIDType.Guarantor;
                default:
                    return MessageAddressIDType.System;
            }
        }

        /// <summary>
        /// Returns the letter each member was declared with; a value outside the declared members,
        /// possible through a cast, gives a space.
        /// </summary>
        public static char getUserTypeCharValue(MessageAddressIDType userType)
        {
            switch (userType)
            {
                case MessageAddressIDType.Patient:
                    return 'P';
                case MessageAddressIDType.Operator:
                    return 'O';
                case MessageAddressIDType.System:
                    return 'S';
                case MessageAddressIDType.ExternalProvider:
                    return 'R';
                case MessageAddressIDType.Guarantor:
                    return 'G';
                case MessageAddressIDType.Pharmacy:
                    return 'H';
                default:
                    return ' ';
            }
        }

        /// <summary>
        /// Only P, R and G are recognised, in either case; any other string, including O or null,
        /// gives None, since a switch on a null string takes the default branch. So the 'O' written
        /// for providers by getUserTypeCharValue does not map back.
        /// </summary>
        public static userType getUserTypeFromDBCharValue(string userType)
        {
            switch (userType)
            {
                case "P":
                case "p":
                    return TALVEREL.Networking.WebView.Enums.userType.Patient;
                case "R":
                case "r":
                    return TALVEREL.Networking.WebView.Enums.userType.Consultant;
                case "G":
                case "g":
                    return TALVEREL.Networking.WebView.Enums.userType.Guarantor;
                default:
                    return TALVEREL.Networking.WebView.Enums.userType.None;
            }
        }

        /// <summary>
        /// Provider and Administrator both collapse to 'O', so the role cannot be recovered from
        /// the letter; None and unlisted values give a space.
        /// </summary>
        public static char getUserTypeCharValue(userType userType)
        {
            switch (userType)
            {
                case TALVEREL.Networking.WebView.Enums.userType.Patient:
                    return 'P';
                case TALVEREL.Networking.WebView.Enums.userType.Provider:
                    return 'O';
                case TALVEREL.Networking.WebView.Enums.userType.Administrator:
                    return 'O';
                case TALVEREL.Networking.WebView.Enums.userType.Consultant:
                    return 'R';
                case TALVEREL.Networking.WebView.Enums.userType.Guarantor:
                    return 'G';
                default:
                    return ' ';
            }
        }

        /// <summary>
        /// Two-letter form of the same mapping; Guarantor has no entry here and, like None, yields
        /// an empty string.
        /// </summary>
        public static string getUserTypeTwoCharValue(userType userType)
        {
            switch (userType)
            {
                case TALVEREL.Networking.WebView.Enums.userType.Patient:
                    return "Pt";
                case TALVEREL.Networking.WebView.Enums.userType.Provider:
                    return "Op";
                case TALVEREL.Networking.WebView.Enums.userType.Administrator:
                    return "Op";
                case TALVEREL.Networking.WebView.Enums.userType.Consultant:
                    return "Rs";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps each file type to the code string matched by the overload below, so converting
        /// there and back returns the original member.
        /// </summary>
        public static string getMRFE_FileType(MRFE_FileTypes File_Type)
        {
            switch (File_Type)
            {
                case MRFE_FileTypes.EKG:
                    return "EKGB1";
                case MRFE_FileTypes.SPIRO:
                    return "SPRB1";
                case MRFE_FileTypes.EMBEDDED:
                    return "EMBE";
                case MRFE_FileTypes.IE:
                    return "IE";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only three codes are matched exactly; every other string, including SPRB1, an empty
        /// string or null, falls to SPIRO.
        /// </summary>
        public static MRFE_FileTypes getMRFE_FileType(string File_Type)
        {
            switch (File_Type)
            {
                case "EKGB1":
                    return MRFE_FileTypes.EKG;
                case "EMBE":
                    return MRFE_FileTypes.EMBEDDED;
                case "IE":
                    return MRFE_FileTypes.IE;
                default:
                    return MRFE_FileTypes.SPIRO;
            }
        }

        /// <summary>
        /// Builds an HTML div holding one anchor that opens MRFEDownload.aspx in a new window; PTID
        /// and File_Seq are URL-escaped with null treated as empty, and the title is HTML-encoded
        /// so markup in it shows as text.
        /// </summary>
        public static string getMRFEDownloadLink(string PTID, string File_Seq, string linkTitle)
        {
            // With the fixed seed 35, random.Next() returns the same number on every call, so the
            // GUID parameter, the current OLE Automation date plus that number, changes only with
            // the clock.
            Random random = new Random(35);
            return "<div><a target=\"_blank\" href=\"MRFEDownload.aspx?GUID=" + (DateTime.Now.ToOADate() +
                random.Next()).ToString()
                    + "&PTID=" + Uri.EscapeDataString(PTID ?? "")
                    + "&FRIDAY=" + Uri.EscapeDataString(File_Seq ?? "")
                    + "\">" + WebUtility.HtmlEncode(linkTitle) + "</a></div>";
        }

        /// <summary>
        /// Turns a yyyyMMdd string into a day count where the first of January 1850 is 1; for
        /// example 18510301 gives 365 days for 1850, 59 for January and February 1851 and 1 for the
        /// day, so 425. Empty or null returns 0 and out-of-range parts return negative codes, but a
        /// string under 8 characters or with non-digits throws from Substring or Convert.ToInt32.
        /// </summary>
        public static int encode_date(string date)
        {
            int julian_date;
            int[] days_in_month = new int[12];
            days_in_month[0] = 31;      /**  jan **/
            days_in_month[1] = 28;      /**  feb **/
            days_in_month[2] = 31;      /**  mar **/
            days_in_month[3] = 30;      /**  apr **/
            days_in_month[4] = 31;      /**  may **/
            days_in_month[5] = 30;      /**  jun **/
            days_in_month[6] = 31;      /**  jul **/
            days_in_month[7] = 31;      /**  aug **/
            days_in_month[8] = 30;      /**  sep **/
            days_in_month[9] = 31;      /**  oct **/
            days_in_month[10] = 30;     /**  nov **/
            days_in_month[11] = 31;     /**  dec **/
            int month;          /** actual month being decoded **/
            int day;            /** actual day being decoded **/
            int year;           /** year used in Julian Date calculations **/
            int looper;     /** generic looper **/

            // Null and empty both map to 0, which getFormattedDate and getFormattedDateShortYear
            // turn into an empty string.
            if ((date == "") || (date == null))
                return 0;
            year = Convert.ToInt32(date.Substring(0, 4));
            month = Convert.ToInt32(date.Substring(4, 2));
            day = Convert.ToInt32(date.Substring(6, 2));

            /********************************************/
            /***  don't allow dates outside acceptable days ***/
            if ((year < 1850) || (year > 2100))
                return (-1);
            // Error codes: -1 for a year outside 1850 to 2100, -2 for a month outside 1 to 12, -3
            // or -4 for a February day past the leap or non-leap limit, -5 for a day past the
            // length of any other month.
            if ((month > 12) || (month < 1))
                return (-2);

            // February is checked on its own: a day above 28 is allowed only in a leap year
            // (divisible by 4 and not by 100, or by 400), where it must not exceed 29.
            if (month == 2)
                if (day > 28)
                    if ((year % 4 == 0 && year % 100 != 0 || year % 400 == 0))
                    {
                        if (day > 29)
                            return (-3);
                    }
                    else
                        return (-4);

            // looper holds the 1-based month and is pre-decremented to index days_in_month;
            // February skips this because it was checked above.
            looper = month;
            if (month != 2)
                if (day > days_in_month[--looper])
                    return (-5);

            /*******************************/
            /***  do the calculations    ***/
            julian_date = 0;
            // Adds one whole year for each year from 1850 up to but not including the target year;
            // 1900 always gets 365, matching the century rule.
            for (looper = 1850; looper < year; looper++)
            {
                if (looper == 1900)
                    julian_date += 365;
                else
                    if (looper % 4 == 0 && looper % 100 != 0 || looper % 400 == 0)
                        julian_date += 366;
                    else
                        julian_date += 365;
            }
            // February is widened to 29 only after the whole-year loop, so the month sum below
            // counts the leap day only for the target year and only when March or later.
            if ((year % 4 == 0 && year % 100 != 0 || year % 400 == 0))
                days_in_month[1] = 29;
            // Turns the month into a count of completed months: for March, January and February
            // are summed.
            month--;
            for (looper = 0; looper < month; looper++)
                julian_date += days_in_month[looper];
            julian_date += day;

            return (julian_date);
        }

        /// <summary>
        /// Inverse of encode_date: adds whole years from 1850 until the running total reaches
        /// juldate, steps back to the year holding the day, then peels off month lengths. For 425
        /// the total reaches 730 at the end of 1851, so the day of year is 365 - (730 - 425) = 60,
        /// which loses 31 for January and 28 for February to leave March 1. Results come back
        /// through the ref parameters; their incoming values are ignored.
        /// </summary>
        public static void decodeDate(int juldate, ref int curyear, ref int curmonth, ref int daysover)
        {
            int[] days_in_month = new int[12];
            days_in_month[0] = 31;      /**  jan **/
            days_in_month[1] = 28;      /**  feb **/
            days_in_month[2] = 31;      /**  mar **/
            days_in_month[3] = 30;      /**  apr **/
            days_in_month[4] = 31;      /**  may **/
            days_in_month[5] = 30;      /**  jun **/
            days_in_month[6] = 31;      /**  jul **/
            days_in_month[7] = 31;      /**  aug **/
            days_in_month[8] = 30;      /**  sep **/
            days_in_month[9] = 31;      /**  oct **/
            days_in_month[10] = 30;     /**  nov **/
            days_in_month[11] = 31;     /**  dec **/
            int calcdays = 0;       /**  calculated days **/
            /********************************************/
            /***  decode the date from julian date to  ***/
            /***  a human readable form.
            /********************************************/
            curyear = 1850;
            // Stops once calcdays is at or past juldate, leaving curyear one past the year that
            // holds the day and calcdays at that year's end.
            while (calcdays < juldate)
            {
                if (curyear == 1900)
                    calcdays += 365;
                else
                    if ((curyear % 4 == 0 && curyear % 100 != 0 || curyear % 400 == 0))
                        calcdays += 366;
                    else
                        calcdays += 365;
                curyear++;
            }

            // Steps back to the year that holds juldate; when juldate is 0 the loop never ran, so
            // this lands on 1849 and the day decodes as 31 December 1849.
            curyear--;
            int curdays; // calculated days for this year

            // Recomputes that year's length and widens February when leap, so daysover below is
            // the 1-based day of the year.
            if ((curyear % 4 == 0 && curyear % 100 != 0 || curyear % 400 == 0))
                if (curyear == 1900)
                    curdays = 365;
                else
                {
                    curdays = 366;
                    days_in_month[1] = 29;
                }
            else
                curdays = 365;

            /******************************************/
            /***  now determine the days over       ***/
            /******************************************/
            daysover = curdays - (calcdays - juldate);

            /******************************************/
            /***  now determine the months/day      ***/
            /******************************************/
            curmonth = 0;
            // Subtracts whole months while the remainder exceeds the current month's length; the
            // strict greater-than keeps a month's last day, such as 31 in January, in that month.
            while (daysover > days_in_month[curmonth])
            {
                daysover = daysover - days_in_month[curmonth];
                curmonth++;
            }
            // curmonth was a 0-based index; this makes it 1 to 12.
            curmonth++;
        }

        /// <summary>
        /// Splits seconds since midnight, the form getTimeNow and getTimeAsInt produce: 45296 gives
        /// 12 hours, 34 minutes and 56 seconds. hour is not wrapped, so 86400 or more yields 24 or
        /// higher.
        /// </summary>
        public static void decodeTime(int intTime, out int hour, out int minute, out int seconds)
        {
            hour = (intTime) / (3600);
            // hours is calculated
            minute = (intTime / 60) % 60;
            // minutes are calculated
            seconds = ((intTime % 3600) % 60);
            // seconds have been calculated.
        }

        /// <summary>
        /// Day numbers of 0 or below, including encode_date's 0 for an empty string and its
        /// negative error codes, give an empty string instead of a date.
        /// </summary>
        public static string getFormattedDate(int dateInt)
        {
            if (dateInt > 0)
            {
                DateTime dateTime = getDateFromInt(dateInt);
                return getFormattedDate(dateTime);
            }
            return "";
        }

        /// <summary>
        /// In a .NET custom format the slash stands for the culture's date separator, so the
        /// separator can vary by culture while the field order stays fixed.
        /// </summary>
        public static string getFormattedDate(DateTime date)
        {
            return date.ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// Parses with Convert.ToDateTime, so accepted layouts follow the current culture and an
        /// unparsable string throws FormatException; only the exact empty string is
        /// short-circuited.
        /// </summary>
        public static string getFormattedDate(string date)
        {
            if (date != "")
                return getFormattedDate(Convert.ToDateTime(date));
            return "";
        }

        /// <summary>
        /// Passes a day number through decodeDate and builds a DateTime at midnight; it applies no
        /// check of its own on dateInt.
        /// </summary>
        public static DateTime getDateFromInt(int dateInt)
        {
            int year = 0;
            int month = 0;
            int day = 0;
            decodeDate(dateInt, ref year, ref month, ref day);
            return new DateTime(year, month, day);
        }

        /// <summary>
        /// Same guard as getFormattedDate(int) but with a two-digit year.
        /// </summary>
        public static string getFormattedDateShortYear(int dateInt)
        {
            if (dateInt > 0)
            {
                DateTime dateTime = getDateFromInt(dateInt);
                return dateTime.ToString("MM/dd/yy");
            }
            return "";
        }

        /// <summary>
        /// Joins the culture's short date with getFormattedTime, which reads time as seconds since
        /// midnight; dateInt gets no positive check here, so 0 decodes to 31 December 1849.
        /// </summary>
        public static string getFormattedDateTime(int dateInt, int time)
        {
            int year = 0;
            int month = 0;
            int day = 0;
            decodeDate(dateInt, ref year, ref month, ref day);
            DateTime dateTime = new DateTime(year, month, day, 0, 0, 0);
            return dateTime.ToShortDateString() + " " + getFormattedTime(time);
        }

        /// <summary>
        /// Converts a culture-parsed date string to a day number by way of the DateTime overload.
        /// </summary>
        public static int getLongDate(string date)
        {
            DateTime dateObj = Convert.ToDateTime(date);
            return getLongDate(dateObj);
        }

        /// <summary>
        /// Formats as yyyyMMdd so encode_date can parse it; the time of day is dropped, and years
        /// outside 1850 to 2100 come back as -1.
        /// </summary>
        public static int getLongDate(DateTime dateObj)
        {
            return encode_date(dateObj.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Day number for today in local time, which IsDateBeforeToday compares against.
        /// </summary>
        public static int getTodaysDateInt()
        {
            return getLongDate(DateTime.Today);
        }

        /// <summary>
        /// Month and day are not zero-padded, so single-digit values appear as one digit.
        /// </summary>
        public static string getTodaysDate()
        {
            // Month/day/year, whatever the current culture.
            return DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
        }

        /// <summary>
        /// Only hours, minutes and seconds matter; today's date just fills the DateTime for
        /// ToShortTimeString, so time must be under 86400 or the constructor throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string getFormattedTime(int time)
        {
            int hrs, mins, secs;
            decodeTime(time, out hrs, out mins, out secs);
            DateTime dateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hrs, mins, secs);
            return dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Seconds since local midnight, for example 12:34:56 gives 45296, the form decodeTime
        /// splits.
        /// </summary>
        public static int getTimeNow()
        {
            int timeInt = DateTime.Now.Hour * 60 * 60;
            timeInt += DateTime.Now.Minute * 60;
            timeInt += DateTime.Now.Second;
            return timeInt;
        }

        /// <summary>
        /// Same seconds-since-midnight count as getTimeNow but for a given DateTime; milliseconds
        /// are dropped.
        /// </summary>
        public static int getTimeAsInt(DateTime date)
        {
            int timeInt = date.Hour * 60 * 60;
            timeInt += date.Minute * 60;
            timeInt += date.Second;
            return timeInt;
        }

        /// <summary>
        /// Compares day numbers, so times of day are ignored and a date equal to today also returns
        /// true; a year outside 1850 to 2100 encodes as -1 and so also counts as before today, and
        /// an unparsable string throws from Convert.ToDateTime.
        /// </summary>
        public static bool IsDateBeforeToday(string dateString)
        {
            int dateInt = getLongDate(dateString);
            int today = getTodaysDateInt();
            if (dateInt > today)
                return false;
            return true;
        }

        /// <summary>
        /// Produces local date and time joined by T and followed by the UTC offset in hours with
        /// two decimals, shaped like yyyy-MM-ddTHH:mm:ss-5.00; a positive offset gets no plus sign.
        /// </summary>
        public static string getUniversal_Date_Time()
        {
            DateTime localDate = DateTime.Now;
            // Offset is whole or fractional hours, e.g. -5 during winter in a UTC-5 zone; it
            // already includes daylight savings time (-4 in summer there).
            double offset = TimeZone.CurrentTimeZone.GetUtcOffset(localDate).TotalHours;
            return localDate.ToString("yyyy-MM-dd") + "T" +
                localDate.ToString("HH:mm:ss") + offset.ToString("F2");
        }

        /// <summary>
        /// Age in whole years from a day-number birth date: the birth year is subtracted from the
        /// current year, then one more if the birthday has not come yet this year. With a birthday
        /// on day 15 of month 6 and today on day 10 of month 6, the second test lowers the count by
        /// one. A value of 0 or less gives an empty string.
        /// </summary>
        public static string getPersonsAge(int DOBAsLong)
        {
            /*******************************************/
            /*** need the year, month (and day) of the **/
            /*** person's DOB                          **/
            /*******************************************/
            DateTime dateObj = DateTime.Now;
            string age;
            int year = 0, monthV = 0, dayV = 0, intAge = 0;
            int month = dateObj.Month;
            int day = dateObj.Day;
            int currentyear = dateObj.Year;
            if (DOBAsLong > 0)
            {
                decodeDate(DOBAsLong, ref year, ref monthV, ref dayV);
                intAge = currentyear - year;
                if (monthV > month)
                {
                    intAge--;
                }
                else if (monthV >= month && dayV > day)
                {
                    intAge--;
                }
                age = intAge.ToString();
            }
            else
                age = "";
            return age;
        }

        /// <summary>
        /// Same whole-year calculation as the int overload, taking the parts from the DateTime;
        /// null gives an empty string. A birthday on 29 February counts as reached only from 1
        /// March in non-leap years.
        /// </summary>
        public static string getPersonsAge(DateTime? dob)
        {
            /*******************************************/
            /*** need the year, month (and day) of the **/
            /*** person's DOB                          **/
            /*******************************************/
            DateTime dateObj = DateTime.Now;
            string age;
            int year = 0, monthV = 0, dayV = 0, intAge = 0;
            int month = dateObj.Month;
            int day = dateObj.Day;
            int currentyear = dateObj.Year;

            if (dob.HasValue)
            {
                year = dob.Value.Year;
                monthV = dob.Value.Month;
                dayV = dob.Value.Day;

                intAge = currentyear - year;
                if (monthV > month)
                {
                    intAge--;
                }
                else if (monthV >= month && dayV > day)
                {
                    intAge--;
                }
                age = intAge.ToString();
            }
            else
                age = "";
            return age;
        }

        /// <summary>
        /// Returns b when the two are equal.
        /// </summary>
        public static int min(int a, int b)
        {
            if (a < b)
                return a;
            return b;
        }

        /// <summary>
        /// Copies the rows of dtUnordered, in the order given by orderBy, a DataView-style sort
        /// expression such as "Name DESC", into a new table with the same name and column names.
        /// Columns are added by name only, so every column in the copy is of type string and keys,
        /// constraints and expressions are not carried over; rows load in the Added state because
        /// LoadDataRow gets acceptChanges false.
        /// </summary>
        public static void SortDataTable(DataTable dtUnordered, out DataTable dtOrdered, String orderBy) 
        {
            dtOrdered = new DataTable(dtUnordered.TableName);
            // An empty filter selects every row; sorting happens here on the original column
            // types, before values are copied into string columns.
            DataRow[] foundRows = dtUnordered.Select("", orderBy);

            for (int col = 0; col < dtUnordered.Columns.Count; col++)
                dtOrdered.Columns.Add(dtUnordered.Columns[col].ColumnName);

            foreach (DataRow row in foundRows)
                dtOrdered.LoadDataRow(row.ItemArray, false);

        }

        /// <summary>
        /// Filters with fieldConstraints, sorts with orderBy and copies matching rows into a new
        /// string-typed table as SortDataTable does, stopping after numberOfRecordsToReturn rows; 0
        /// or a negative means no limit. A malformed filter or sort expression throws from Select.
        /// </summary>
        public static DataTable ExecuteSQLFromDataTable(DataTable dtFrom, String fieldConstraints, String orderBy,
            int numberOfRecordsToReturn)
        {
            int numOfRecords = 0;
            DataRow[] foundRows;
            DataTable dtOrdered = new DataTable(dtFrom.TableName);

            foundRows = dtFrom.Select(fieldConstraints, orderBy);

            for (int col = 0; col < dtFrom.Columns.Count; col++ )
                dtOrdered.Columns.Add(dtFrom.Columns[col].ColumnName);

            foreach (DataRow row in foundRows)
            {
                // With a limit of 3, rows one to three raise the counter to 3 and load, and the
                // fourth pass hits the equality and breaks before loading.
                if (numberOfRecordsToReturn > 0)
                {
                    if (numOfRecords == numberOfRecordsToReturn)
                        break;
                    numOfRecords++;
                }
                dtOrdered.LoadDataRow(row.ItemArray, false);
            }
            return dtOrdered;
        }

        /// <summary>
        /// True when the filter expression matches at least one row; an empty expression matches
        /// any row, so then it only tests that the table is not empty.
        /// </summary>
        public static bool recordExists(DataTable dt, string fieldConstraint)
        {
            DataRow[] foundRows;
            foundRows = dt.Select(fieldConstraint, "");
            if (foundRows.Length > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Expands each shorthand code of dot, letters and colon into a readable label, matching
        /// case exactly, and stores the result back into note as well as returning it. Each code
        /// carries its own dot and colon, so a numbered variant such as .MP2: is its own entry and
        /// is not matched by .MP:. A null note throws on the first Replace.
        /// </summary>
        public static string removeDOTCodes(ref string note)
        {
            note = note.Replace(".D:", "Date:");
            note = note.Replace(".T:", "Title:");

            note = note.Replace(".MP:", "Major Problem:");
            note = note.Replace(".MP2:", "Major Problem:");
            note = note.Replace(".MP3:", "Major Problem:");
            note = note.Replace(".MP4:", "Major Problem:");
            note = note.Replace(".MP5:", "Major Problem:");
            note = note.Replace(".MP6:", "Major Problem:");

            note = note.Replace(".OP:", "Other Problem:");
            note = note.Replace(".OP2:", "Other Problem:");
            note = note.Replace(".OP3:", "Other Problem:");
            note = note.Replace(".OP4:", "Other Problem:");
            note = note.Replace(".OP5:", "Other Problem:");
            note = note.Replace(".OP6:", "Other Problem:");

            note = note.Replace(".V1:", "Vitals:");
            note = note.Replace(".V2:", "Vitals:");
            note = note.Replace(".V3:", "Vitals:");
            note = note.Replace(".V4:", "Vitals:");
            note = note.Replace(".V5:", "Vitals:");
            note = note.Replace(".V6:", "Vitals:");

            note = note.Replace(".DX:", "Diagnosis:");
            note = note.Replace(".DX2:", "Diagnosis:");
            note = note.Replace(".DX3:", "Diagnosis:");
            note = note.Replace(".DX4:", "Diagnosis:");
            note = note.Replace(".DX5:", "Diagnosis:");
            note = note.Replace(".DX6:", "Diagnosis:");

            note = note.Replace(".AL:", "Allergy:");
            note = note.Replace(".AL2:", "Allergy:");
            note = note.Replace(".AL3:", "Allergy:");

            note = note.Replace(".DC:", "Discontinue:");

            note = note.Replace(".H:", "HM:");
            note = note.Replace(".H2:", "HM:");
            note = note.Replace(".H3:", "HM:");

            note = note.Replace(".MI:", "Begin Microbiology Text:");
            note = note.Replace(".MS:", "Begin Lab Miscellaneous Text:");

            note = note.Replace(".RX:", "Rx:");
            note = note.Replace(".RX2:", "Rx:");
            note = note.Replace(".RX3:", "Rx:");
            note = note.Replace(".RX4:", "Rx:");

            note = note.Replace(".PR:", "Procedure:");
            note = note.Replace(".PR2:", "Procedure:");
            note = note.Replace(".PR3:", "Procedure:");
            note = note.Replace(".PR4:", "Procedure:");
            note = note.Replace(".PR5:", "Procedure:");
            note = note.Replace(".PR6:", "Procedure:");
            note = note.Replace(".PR7:", "Procedure:");
            note = note.Replace(".PR8:", "Procedure:");
            note = note.Replace(".PR9:", "Procedure:");

            note = note.Replace(".PV:", "Providers:");

            note = note.Replace(".SIG:", "Sig:");

            note = note.Replace(".TME:", "Time:");

            note = note.Replace(".K:", "Category:");

            note = note.Replace(".END:", "End Text:");

            note = note.Replace(".AC:", "Action Item:");

            note = note.Replace(".L:", "Lab:");
            note = note.Replace(".L2:", "Lab:");

            note = note.Replace(".CO2:", "Lab Comment:");

            note = note.Replace(".BC:", "Lab Category:");

            note = note.Replace(".PP:", "Pregnancy Problem:");
            note = note.Replace(".PP2:", "Pregnancy Problem:");
            note = note.Replace(".PP3:", "Pregnancy Problem:");
            note = note.Replace(".PP4:", "Pregnancy Problem:");
            note = note.Replace(".PP5:", "Pregnancy Problem:");
            note = note.Replace(".PP6:", "Pregnancy Problem:");

            note = note.Replace(".ICM:", "Insert Current Medications:");

            note = note.Replace(".IPP:", "Insert Pregnancy Problems:");

            note = note.Replace(".IMP:", "Insert Major Problems:");

            note = note.Replace(".ISH:", "Insert Social History:");

            note = note.Replace(".IPH:", "Insert Past Medical History:");

            note = note.Replace(".IFH:", "Insert Family History:");

            note = note.Replace(".IV1:", "Insert Vitals from today (BP, Pulse):");
            note = note.Replace(".IV2:", "Insert Vitals from today (Temp, Height, Weight):");
            note = note.Replace(".IV3:", "Insert Vitals from today (OFC, Other):");
            note = note.Replace(".IV4:", "Insert Vitals from today (Respirations, Oximetry):");
            note = note.Replace(".IV5:", "Insert Vitals from today (Postural Vitals):");

            note = note.Replace(".IAL:", "Insert Allergies:");

            note = note.Replace(".ITM:", "Insert Time:");

            note = note.Replace(".OR:", "Order:");
            note = note.Replace(".OR2:", "Order:");
            note = note.Replace(".OR3:", "Order:");
            note = note.Replace(".OR4:", "Order:");
            note = note.Replace(".OR5:", "Order:");

            note = note.Replace(".ORN:", "Order Note:");
            note = note.Replace(".ORP:", "Order Note:");
            note = note.Replace(".OC:", "Order Complete:");

            note = note.Replace(".HS:", "Hospitalizations:");
            note = note.Replace(".HS2:", "Hospitalizations:");

            note = note.Replace(".RK:", "Risks:");
            note = note.Replace(".RK2:", "Risks:");

            note = note.Replace(".CE:", "Clinical Elements:");
            note = note.Replace(".CE2:", "Clinical Elements:");

            note = note.Replace(".IDX:", "Insert Diagnoses:");

            note = note.Replace(".IPR:", "Insert Procedures:");

            note = note.Replace(".IOP:", "Insert Other Problems:");

            note = note.Replace(".ILR:", "Insert Lab Data from Lab Review Window:");

            note = note.Replace(".IHS:", "Insert Hospitalizations:");

            note = note.Replace(".IRK:", "Insert Risks:");
            return note;
        }

        /// <summary>
        /// Deletes every span from an &amp;dagger; marker through the next &amp;Dagger; marker,
        /// then every span from a † character through the next ‡, markers included; for example
        /// a&amp;dagger;x&amp;Dagger;b becomes ab. The result is written back into note and also
        /// returned.
        /// </summary>
        public static string removeEMCodes(ref string note)
        {
            int startIndex = note.IndexOf("&dagger;");
            int endIndex;
            // After each removal the search restarts from the start; an opener with no closer
            // after it ends the loop and leaves that opener and the text after it in place.
            while (startIndex >= 0)
            {
                // The closer search begins past the eight-character opener, and the 8 in the
                // Remove length covers the eight-character closer.
                endIndex = note.IndexOf("&Dagger;", startIndex + 8);
                if (endIndex > startIndex)
                {
                    note = note.Remove(startIndex, endIndex - startIndex + 8);
                    startIndex = note.IndexOf("&dagger;");
                }
                else
                    startIndex = -1;
            }
            // The single-character markers go through the same loop, with a span length that takes
            // in the one-character closer.
            startIndex = note.IndexOf('†');
            while (startIndex >= 0)
            {
                endIndex = note.IndexOf('‡', startIndex);
                if (endIndex > startIndex)
                {
                    note = note.Remove(startIndex, endIndex - startIndex + 1);
                    startIndex = note.IndexOf('†');
                }
                else
                    startIndex = -1;
            }
            return note;
        }

        /// <summary>
        /// Runs both passes on the same ref string, spans removed first and codes expanded after;
        /// the return values are ignored because each pass already updates note.
        /// </summary>
        public static string removeEMDOTCodes(ref string note)
        {
            removeEMCodes(ref note);
            removeDOTCodes(ref note);
            return note;
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal: carriage returns become spaces while line
        /// feeds stay, each single quote is doubled and U+0082 becomes a comma, so it's becomes
        /// it''s. Only the exact empty string is short-circuited; null reaches Replace and throws.
        /// </summary>
        public static string returnSQLText(string text)
        {
            char carriageReturn = '\r';
            char singleQuote = '\'';
            char weirdQuote = '\u0082';
            if (text != "")
            {
                string sqlText = text.Replace(carriageReturn.ToString(), " ");
                sqlText = sqlText.Replace(singleQuote.ToString(), "''");
                sqlText = sqlText.Replace(weirdQuote.ToString(), ",");
                return sqlText;
            }
            return "";
        }

        /// <summary>
        /// Turns null into an empty string through the ref parameter, then throws via
        /// ThrowStringLengthException when the length exceeds maxSize; a length equal to maxSize
        /// passes.
        /// </summary>
        public static void CheckStringLength(ref string inputString, int maxSize, string fieldName)
        {
            if (inputString == null)
                inputString = string.Empty;
            if (inputString.Length > maxSize)
                ThrowStringLengthException(fieldName, maxSize);
        }

        /// <summary>
        /// Always throws a plain Exception whose message names the field and the limit; it never
        /// returns normally.
        /// </summary>
        public static void ThrowStringLengthException(string fieldName, int lengthOfField)
        {
            throw new Exception("The " + fieldName + " is too long, it must be less than " + lengthOfField + " characters");
        }
    }
}
