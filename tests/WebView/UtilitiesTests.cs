/*
 * Covers the WebView Utilities helpers. Dates are integer day numbers (encode_date, getLongDate
 * and getDateFromInt) with negative error codes, and times are counts of seconds. The file also
 * tests ages, user type and file type codes, DataTable filtering and sorting, removal of note
 * markup, SQL text escaping, length checks, and the Cryptography class. The time zone test runs
 * the formatter through FolderDomain.Run with TZ set in the environment.
 */
using System;
using System.Data;
using System.Linq;
using TALVEREL.Networking.WebView;
using TALVEREL.Networking.WebView.Enums;
using Xunit;

namespace TALVEREL.Tests.WebView
{
    public class UtilitiesTests
    {
        [Fact]
        public void DatesTimesAgesAndUserTypesAsTheWebViewUsesThem()
        {
            // Day numbers count from 1 on 1 January 1850, so 2 January 1850 is day 2.
            Assert.Equal(2, Utilities.encode_date("18500102"));
            int day = Utilities.getLongDate(new DateTime(2026, 3, 15));
            Assert.Equal(new DateTime(2026, 3, 15), Utilities.getDateFromInt(day));
            Assert.Equal("03/15/2026", Utilities.getFormattedDate(day));
            Assert.Equal("03/15/26", Utilities.getFormattedDateShortYear(day));
            int hour, minute, seconds;
            // 3725 seconds split as 3600 + 120 + 5, that is 1 hour, 2 minutes and 5 seconds.
            Utilities.decodeTime(3725, out hour, out minute, out seconds);
            Assert.Equal("1:2:5", hour + ":" + minute + ":" + seconds);
            // getFormattedTime follows the current culture's short time pattern, hence the
            // comparison with ToShortTimeString.
            Assert.Equal(new DateTime(1, 1, 1, 1, 2, 5).ToShortTimeString(), Utilities.getFormattedTime(3725));
            Assert.Equal(Utilities.getLongDate(DateTime.Today), Utilities.getTodaysDateInt());

            DateTime birthday = DateTime.Today.AddYears(-30);
            Assert.Equal("30", Utilities.getPersonsAge(birthday));
            // A birthday one day later has not yet come this year, so the age is one less; the int
            // overload agrees.
            Assert.Equal("29", Utilities.getPersonsAge(birthday.AddDays(1)));
            Assert.Equal("29", Utilities.getPersonsAge(Utilities.getLongDate(birthday.AddDays(1))));
            // A null date gives an empty string, not zero.
            Assert.Equal("", Utilities.getPersonsAge((DateTime?)null));

            // 4 maps to a consultant and 0 to none. The DB char lookup ignores case, yet "O", the
            // char given for an administrator, maps back to none.
            Assert.Equal(userType.Consultant, Utilities.getUserType(4));
            Assert.Equal(userType.None, Utilities.getUserType(0));
            Assert.Equal('O', Utilities.getUserTypeCharValue(userType.Administrator));
            Assert.Equal(userType.Guarantor, Utilities.getUserTypeFromDBCharValue("g"));
            Assert.Equal(userType.None, Utilities.getUserTypeFromDBCharValue("O"));
            Assert.Equal("Rs", Utilities.getUserTypeTwoCharValue(userType.Consultant));
            Assert.Equal('H', Utilities.getUserTypeCharValue(MessageAddressIDType.Pharmacy));
            Assert.Equal(MessageAddressIDType.ExternalProvider, Utilities.GetMessageAddrIDType(4));
            // File type codes map both ways, and an unknown code falls back to SPIRO.
            Assert.Equal("EKGB1", Utilities.getMRFE_FileType(MRFE_FileTypes.EKG));
            Assert.Equal(MRFE_FileTypes.EMBEDDED, Utilities.getMRFE_FileType("EMBE"));
            Assert.Equal(MRFE_FileTypes.SPIRO, Utilities.getMRFE_FileType("unknown"));
        }

        [Fact]
        public void DateBoundsGiveTheirErrorCodesAndBothDirectionsAgree()
        {
            // Empty text gives 0. 1900 is not a leap year (divisible by 100 but not by 400), so
            // its 29 February gives -4, while 2000's leap day round-trips below.
            Assert.Equal(0, Utilities.encode_date(""));
            Assert.Equal(-1, Utilities.encode_date("18491231"));
            Assert.Equal(-2, Utilities.encode_date("20241301"));
            Assert.Equal(-3, Utilities.encode_date("20240230"));
            Assert.Equal(-4, Utilities.encode_date("19000229"));
            Assert.Equal(-5, Utilities.encode_date("20240431"));
            // A negative day number formats as an empty string.
            Assert.Equal("", Utilities.getFormattedDate(-4));
            // The dates cover the end of 1850, the day after the non-existent 1900 leap day, a
            // real leap day, the end of a year, and a date in 2100. Each must survive getLongDate
            // followed by getDateFromInt.
            foreach (DateTime date in new[] { new DateTime(1850, 12, 31), new DateTime(1900, 3, 1), new DateTime(2000, 2, 29), new DateTime(2024, 12, 31), new DateTime(2100, 1, 31) })
                Assert.Equal(date, Utilities.getDateFromInt(Utilities.getLongDate(date)));
            // No 29 February 1900 lies between these two days, so their numbers are consecutive.
            Assert.Equal(Utilities.encode_date("19000301") - 1, Utilities.encode_date("19000228"));
            // Today itself passes the check, while tomorrow does not.
            Assert.True(Utilities.IsDateBeforeToday(DateTime.Today.ToString("MM/dd/yyyy")));
            Assert.False(Utilities.IsDateBeforeToday(DateTime.Today.AddDays(1).ToString("MM/dd/yyyy")));
        }

        [Fact]
        public void UniversalDateTimeCarriesTheZonesOffsetNow()
        {
            // One of the two zones is on daylight savings time at any date.
            foreach (string zone in new[] { "Europe/Berlin", "Australia/Sydney" })
            {
                // TZ is set before FolderDomain.Run starts the formatter and is cleared in
                // finally, so later tests run without it.
                Environment.SetEnvironmentVariable("TZ", zone);
                try
                {
                    string universal = FolderDomain.Run(typeof(Utilities), "getUniversal_Date_Time");
                    // From index 19 on, the text holds the offset in hours with two decimals,
                    // compared with the zone's offset at this moment.
                    Assert.Equal(TimeZoneInfo.FindSystemTimeZoneById(zone).GetUtcOffset(DateTime.UtcNow).TotalHours.ToString("F2"), universal.Substring(19));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("TZ", null);
                }
            }
        }

        /// <summary>
        /// Three rows out of age order, so sorting and filtering have visible effects.
        /// </summary>
        private static DataTable People()
        {
            DataTable dt = new DataTable("People");
            dt.Columns.Add("Name");
            dt.Columns.Add("Age", typeof(int));
            dt.Rows.Add("Cole", 40);
            dt.Rows.Add("Avery", 25);
            dt.Rows.Add("Blake", 33);
            return dt;
        }

        [Fact]
        public void DataTableHelpersFilterOrderAndLimit()
        {
            DataTable sorted;
            // The sorted copy keeps the source table's name.
            Utilities.SortDataTable(People(), out sorted, "Age DESC");
            Assert.Equal("People:Cole,Blake,Avery", sorted.TableName + ":" + sorted.Rows[0][0] + "," + sorted.Rows[1][0] + "," + sorted.Rows[2][0]);

            // The filter keeps the ages 40 and 33, ordering by name puts the 33-year-old first,
            // and the limit of 1 keeps just that row. Below, a limit of 0 with an empty filter
            // returns every row.
            DataTable found = Utilities.ExecuteSQLFromDataTable(People(), "Age > 30", "Name", 1);
            Assert.Equal("Blake", Assert.Single(found.Rows.OfType<DataRow>()).ItemArray[0]);
            Assert.Equal(3, Utilities.ExecuteSQLFromDataTable(People(), "", "Name", 0).Rows.Count);
            Assert.True(Utilities.recordExists(People(), "Name = 'Avery'"));
            Assert.False(Utilities.recordExists(People(), "Age > 40"));
        }

        [Fact]
        public void NoteCodesAreExpandedAndDaggerSpansRemoved()
        {
            // removeDOTCodes returns the expanded text and also writes it back through the ref
            // parameter.
            string note = ".MP2: asthma .IPR: knee .V1: 120/80 .D: today";
            Assert.Equal("Major Problem: asthma Insert Procedures: knee Vitals: 120/80 Date: today", Utilities.removeDOTCodes(ref note));
            Assert.Equal("Major Problem: asthma Insert Procedures: knee Vitals: 120/80 Date: today", note);

            // Text between a dagger and a double dagger is removed whether written as entities or
            // as characters; an unclosed dagger is left as it is.
            note = "a&dagger;hidden&Dagger;b†x‡c†open";
            Assert.Equal("abc†open", Utilities.removeEMCodes(ref note));
            // The dagger span is removed first, and the dot code in the remaining text is then
            // expanded.
            note = "†.T: x‡.T: kept";
            Assert.Equal("Title: kept", Utilities.removeEMDOTCodes(ref note));
        }

        [Fact]
        public void SqlTextAndLengthChecks()
        {
            // Single quotes are doubled and the carriage return becomes a space, so the one space
            // after it turns into two.
            Assert.Equal("O''Neil  says", Utilities.returnSQLText("O'Neil\r says"));
            Assert.Equal("", Utilities.returnSQLText(""));
            string text = null;
            // A null string is replaced with an empty one rather than throwing. A string exactly
            // at the limit passes, and one longer throws.
            Utilities.CheckStringLength(ref text, 3, "code");
            Assert.Equal("", text);
            text = "abc";
            Utilities.CheckStringLength(ref text, 3, "code");
            text = "abcd";
            Exception tooLong = Assert.ThrowsAny<Exception>(() => Utilities.CheckStringLength(ref text, 3, "code"));
            Assert.Equal("The code is too long, it must be less than 3 characters", tooLong.Message);
        }

        [Fact]
        public void EachProviderDecryptsWhatItEncryptedAndMd5MatchesWithoutRegardToCase()
        {
            // What keys that fill the provider's block (8 characters for DES and RC2, 16 for
            // Rijndael) have always encrypted it to.
            string[] earlier = { "oEv6Vs2uy6orjjqp5zRmip2pgoIKLQTTf4+FccZUA80=", "z9cogzRnwl91KX+iueIsceC8xzR5B0CIPqUOgAlR3ww=", "cQBAOAHNXhmOn6Vki1s1mUa+YabSVSHQr7X7jwe4Vh4=" };
            // For each provider, encryption with a block-sized key must match the stored output,
            // and every key below must decrypt back to the plain text.
            foreach (Cryptography.SymmProvEnum provider in Enum.GetValues(typeof(Cryptography.SymmProvEnum)))
            {
                string key = provider == Cryptography.SymmProvEnum.Rijndael ? "sixteen-char-key" : "8charkey";
                // earlier is indexed by the provider's integer value.
                Assert.Equal(earlier[(int)provider], new Cryptography(provider).Encrypt("Patient 1001: lab results", key));
                // Keys longer than any legal size, or of several bytes a character.
                foreach (string other in new[] { key, "a pass phrase far longer than any key size", "schlüssel-äöüß" })
                {
                    string secret = new Cryptography(provider).Encrypt("Patient 1001: lab results", other);
                    // A fresh instance decrypts, so nothing besides the key is carried over from
                    // the encrypting instance.
                    Assert.Equal("Patient 1001: lab results", new Cryptography(provider).Decrypt(secret, other));
                }
            }
            // The hash is returned as lowercase hex. verifyMd5Hash compares without regard to case
            // and fails for different input.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Cryptography.getMd5Hash("abc"));
            Assert.True(Cryptography.verifyMd5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.False(Cryptography.verifyMd5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
        }
    }
}
