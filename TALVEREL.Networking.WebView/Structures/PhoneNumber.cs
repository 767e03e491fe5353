/*
 * Stores a phone number as five separately length-checked strings: country code, area code,
 * prefix, suffix and extension, with fixed limits of 5, 3, 3, 4 and 5 characters. Both
 * constructors first blank every part. The string constructor then slices a fixed-position layout
 * of country code, area code, prefix and suffix, each followed by one separator character.
 * getFormattedNumber turns the parts back into a masked form and pads each stored part to its full
 * width as it does so.
 */
using System;
using System.Xml.Serialization;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable]
    public class PhoneNumber
    {
        #region For the Server
        protected string _CountryCode;
        protected string _AreaCode;
        protected string _Prefix;
        protected string _Suffix;
        protected string _Extension;

        /// <summary>
        /// Fixed limits that also set the slice widths in the parsing constructor;
        /// getFormattedNumber pads to the same widths.
        /// </summary>
        protected int _CountryCode_Max = 5;
        protected int _AreaCode_Max = 3;
        protected int _Prefix_Max = 3;
        protected int _Suffix_Max = 4;
        protected int _Extension_Max = 5;

        public PhoneNumber()
        {
            InitializeToEmpty();
        }

        public PhoneNumber(string number)
        {
            // Offset into number; each step skips the part just read plus one separator character.
            int currentIndex = 0;
            InitializeToEmpty();

            // An empty string leaves every part blank.
            if (number.Length > 0)
            {
                // For "00001-555-123-4567" this gives CountryCode "00001" and index 6, AreaCode
                // "555" and index 10, Prefix "123" and index 14, and Suffix "4567". The separators
                // can be any character and are not checked. Extension is not parsed and stays
                // blank. A non-empty input shorter than 18 characters makes Substring throw
                // ArgumentOutOfRangeException.
                CountryCode = number.Substring(currentIndex, CountryCode_Max);
                currentIndex += (CountryCode_Max + 1);
                AreaCode = number.Substring(currentIndex, AreaCode_Max);
                currentIndex += (1 + AreaCode_Max);
                Prefix = number.Substring(currentIndex, Prefix_Max);
                currentIndex += (Prefix_Max + 1);
                Suffix = number.Substring(currentIndex, Suffix_Max);
            }
        }

        /// <summary>
        /// Sets every part, including Extension, through its setter, so a newly built number has no
        /// null parts.
        /// </summary>
        private void InitializeToEmpty()
        {
            CountryCode = "";
            AreaCode = "";
            Prefix = "";
            Suffix = "";
            Extension = "";
        }

        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                // Passed by ref so the check can replace the value before it is stored.
                Utilities.CheckStringLength(ref value, CountryCode_Max, "country code");
                _CountryCode = value;
            }
        }

        public string AreaCode
        {
            get
            {
                return _AreaCode;
            }
            set
            {
                Utilities.CheckStringLength(ref value, AreaCode_Max, "area code");
                _AreaCode = value;
            }
        }

        public string Prefix
        {
            get
            {
                return _Prefix;
            }
            set
            {
                Utilities.CheckStringLength(ref value, Prefix_Max, "phone number prefix");
                _Prefix = value;
            }
        }

        public string Suffix
        {
            get
            {
                return _Suffix;
            }
            set
            {
                Utilities.CheckStringLength(ref value, Suffix_Max, "phone number suffix");
                _Suffix = value;
            }
        }

        public string Extension
        {
            get
            {
                return _Extension;
            }
            set
            {
                Utilities.CheckStringLength(ref value, Extension_Max, "phone number extension");
                _Extension = value;
            }
        }

        public int CountryCode_Max
        {
            get
            {
                return _CountryCode_Max;
            }
        }

        public int AreaCode_Max
        {
            get
            {
                return _AreaCode_Max;
            }
        }

        public int Prefix_Max
        {
            get
            {
                return _Prefix_Max;
            }
        }

        public int Suffix_Max
        {
            get
            {
                return _Suffix_Max;
            }
        }

        public int Extension_Max
        {
            get
            {
                return _Extension_Max;
            }
        }


        // this get retu a formatted number for a form control
        public string getFormattedNumber()
        {
            try
            {
                // When all four main parts are empty the form gets an empty string; the extension
                // is not considered.
                if (CountryCode.Length == 0 && AreaCode.Length == 0 && Prefix.Length == 0 && Suffix.Length == 0)
                    return "";

                // make them all the same length
                // format
                CountryCode = CountryCode.PadRight(5, ' ');
                // Padding assigns back through the setters, so the stored parts keep their
                // trailing spaces after this call. With CountryCode "1", for example, the stored
                // value becomes "1    " and the result is "1    (555)123-4567". The pad widths
                // equal the limits, so padded values stay within them.
                AreaCode = AreaCode.PadRight(3, ' ');
                Prefix = Prefix.PadRight(3, ' ');
                Suffix = Suffix.PadRight(4, ' ');

                // format phone number for the masked text box
                return CountryCode + "(" + AreaCode + ")" + Prefix + "-" + Suffix;
            }
            catch
            {
                // Any exception while padding or checking yields an empty string instead of
                // propagating to the caller.
                return "";
            }
        }

        #endregion
    }
}
