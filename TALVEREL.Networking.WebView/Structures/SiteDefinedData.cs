/*
 * Holds one labelled, site-defined value together with its allowed length and a value-type code.
 * The length limit is clamped to the range 0 to 50. The type setter accepts only ALPH, NUM or DATE
 * in any letter case and stores the code upper-cased. The value setter throws PPError for anything
 * longer than the current limit. The three-argument constructor sets the limit before the value,
 * so the empty starting value is checked against it.
 */
using System;
using TALVEREL.API.Exception;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable]
    public class SiteDefinedData
    {
        private const string NAMESPACECLASS = "TALVEREL.Networking.WebView.Structures.PatientAlternateIDs";

        protected string _Label;
        protected string _Value;
        /// <summary>
        /// This is the limit used when the parameterless constructor is called.
        /// </summary>
        protected int _Value_MAX = 50;
        protected string _ValueType = "ALPHA";

        public SiteDefinedData()
        {
            Label = "";
            Value = "";
        }

        public SiteDefinedData(string label, int value_MAX, string type) 
        {
            Label = label;
            Value_MAX = value_MAX;
            ValueType = type;
            Value = "";
        }

        public int Value_MAX
        {
            get
            {
                return _Value_MAX;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected: 80 becomes 50, -3 becomes
                // 1, and 0 stays 0, which then allows only an empty Value.
                if (value > 50)
                    _Value_MAX = 50;
                else if (value < 0)
                    _Value_MAX = 1;
                else
                    _Value_MAX = value;
            }
        }

        public string ValueType
        {
            get
            {
                return _ValueType;
            }
            set
            {
                // The comparison uses the upper-cased text, so "num" is accepted and stored as
                // "NUM". Anything else throws before the field changes.
                if (value.ToUpper() != "ALPH" && value.ToUpper() != "NUM" && value.ToUpper() != "DATE")
                    throw new PPError("ValueType must be either ALPH, NUM, Or DATE, value tried to set was:" + value, 0, NAMESPACECLASS, "ValueType(SET)", "");
                _ValueType = value.ToUpper();
            }
        }

        public string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                _Label = value;
            }
        }

        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // The length is checked against the limit in force at the time of assignment;
                // lowering Value_MAX later does not recheck a value already stored.
                if (value.Length > Value_MAX)
                    throw new PPError("Value is larger than it can be, value tried to set was: " + value + ".  The max value is " + Value_MAX, 0, NAMESPACECLASS, "Value(SET)", "");
                _Value = value;
            }
        }
    }
}
