/*
 * Holds a postal address as eight strings, each bounded by a maximum length read from MRPA
 * constants when the object is built. Every string setter passes its incoming value by ref to
 * Utilities.CheckStringLength, along with that field's limit and a readable field label, and
 * stores whatever value comes back. The read-only _Max properties expose the same limits, so
 * callers such as input forms can size their entry fields to match the checks.
 */
using System;
using System.Xml.Serialization;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable]
    public class Address
    {
        #region For the InputManager Build
        /// <summary>
        /// Backing stores for the address parts; within this class they are written only through
        /// the property setters, so each stored value has passed the length check.
        /// </summary>
        protected string _LineOne;
        protected string _LineTwo;
        protected string _LineThree;
        protected string _City;
        protected string _State;
        protected string _Zip;
        protected string _Country;
        protected string _County;

        /// <summary>
        /// Field initializers run before the constructor body, so these limits are already in place
        /// when the constructor assigns through the checked setters below.
        /// </summary>
        protected int _LineOne_Max = MRPA.Pat_Address1;
        protected int _LineTwo_Max = MRPA.Pat_Address2;
        protected int _LineThree_Max = MRPA.Pat_Address3;
        protected int _City_Max = MRPA.Pat_City;
        protected int _State_Max = MRPA.Pat_State;
        protected int _Zip_Max = MRPA.Pat_Postal;
        protected int _County_Max = MRPA.Pat_County;
        protected int _Country_Max = MRPA.Pat_Country;

        /// <summary>
        /// Starts every line blank and the country at "USA". Each assignment goes through its
        /// setter, so the defaults face the same length checks as later input.
        /// </summary>
        public Address()
        {
            LineOne = "";
            LineTwo = "";
            LineThree = "";
            City = "";
            State = "";
            Zip = "";
            Country = "USA";
            County = "";

        }

        /// <summary>
        /// These limit properties are read-only, so a limit can only differ from its MRPA constant
        /// if the protected field is changed, for example by a subclass.
        /// </summary>
        public int LineOne_Max
        {
            get
            {
                return _LineOne_Max;
            }
        }

        public int LineTwo_Max
        {
            get
            {
                return _LineTwo_Max;
            }
        }

        public int LineThree_Max
        {
            get
            {
                return _LineThree_Max;
            }
        }

        public int City_Max
        {
            get
            {
                return _City_Max;
            }
        }

        public int State_Max
        {
            get
            {
                return _State_Max;
            }
        }

        public int Zip_Max
        {
            get
            {
                return _Zip_Max;
            }
        }

        public int County_Max
        {
            get
            {
                return _County_Max;
            }
        }

        public int Country_Max
        {
            get
            {
                return _Country_Max;
            }
        }

        public string LineOne
        {
            get
            {
                return _LineOne;
            }
            set
            {
                // The value is passed by ref so the check can replace it before it is stored; the
                // label names the field in whatever the check reports.
                Utilities.CheckStringLength(ref value, LineOne_Max, "address line one");
                _LineOne = value;
            }
        }

        public string LineTwo
        {
            get
            {
                return _LineTwo;
            }
            set
            {
                Utilities.CheckStringLength(ref value, LineTwo_Max, "second address line");
                _LineTwo = value;
            }
        }

        public string LineThree
        {
            get
            {
                return _LineThree;
            }
            set
            {
                Utilities.CheckStringLength(ref value, LineThree_Max, "third address line");
                _LineThree = value;
            }
        }

        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                Utilities.CheckStringLength(ref value, City_Max, "city");
                _City = value;
            }
        }

        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                Utilities.CheckStringLength(ref value, State_Max, "state");
                _State = value;
            }
        }

        public string Zip
        {
            get
            {
                return _Zip;
            }
            set
            {
                Utilities.CheckStringLength(ref value, Zip_Max, "zip");
                _Zip = value;
            }
        }

        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                Utilities.CheckStringLength(ref value, Country_Max, "country");
                _Country = value;
            }
        }

        public string County
        {
            get
            {
                return _County;
            }
            set
            {
                Utilities.CheckStringLength(ref value, County_Max, "county");
                _County = value;
            }
        }
        #endregion

    }
}
