/*
 * Describes one additional contact attached to a patient. The contact's own type, original type,
 * description and note fields are kept here, while the name, address, phones, e-mail and patient
 * ID are all forwarded to an internal PatientDemographics object. The public constructor requires
 * a patient ID and an original type, and it creates the demographics object before filling
 * anything else, because every forwarded property depends on it. Length limits for the forwarded
 * fields are read from the demographics object and its current HomeAddress rather than stored
 * here. IsValid checks the required fields in a fixed order and reports the first empty one, and
 * GetPatientNameKey is delegated to the demographics object.
 */
using System;
using System.Xml.Serialization;
using TALVEREL.API.Exception;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable]
    public class PatientAdditionalContacts
    {
        #region For the IOManager Build
        /// <summary>
        /// Holds every person-related field. All name, address, phone, e-mail and PTID accessors
        /// read and write through this object, so it must exist before any of them are used.
        /// </summary>
        private PatientDemographics _Demographics;
        private string _Type;
        /// <summary>
        /// Set only in the constructor and exposed read-only, so it keeps the type given at
        /// creation even after Type is changed.
        /// </summary>
        private string _OriginalType;
        private char _NoteFlag;
        private string _NoteText;
        private string _Description;

        /// <summary>
        /// These limits come from MRAA constants and are applied by the Type and Description
        /// setters.
        /// </summary>
        protected int _Type_Max = MRAA.Alt_Code;
        protected int _Description_Max = MRAA.Alt_Desc;

        // Object will not be created with out a Pat / Account ID number
        private PatientAdditionalContacts()
        {
        }

        /// <summary>
        /// Builds _Demographics first because PTID is forwarded to it. Type and Description then
        /// start blank through their checked setters, and NoteFlag starts as 'F'.
        /// </summary>
        public PatientAdditionalContacts(int pTID, string originalType)
        {
            _Demographics = new PatientDemographics();
            // Type stays blank until a caller sets one, so IsValid returns false until then.
            Type = "";
            _OriginalType = originalType;
            PTID = pTID;
            NoteFlag = 'F';
            NoteText = "";
            Description = "";
        }


        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Passed by ref so the check can substitute a value before it is stored.
                Utilities.CheckStringLength(ref value, Type_Max, "additional contact type");
                _Type = value;
            }
        }

        /// <summary>
        /// There is no setter, so the original type stays exactly as it was passed to the
        /// constructor.
        /// </summary>
        public string OriginalType
        {
            get
            {
                return _OriginalType;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                Utilities.CheckStringLength(ref value, Description_Max, "description");
                _Description = value;
            }
        }

        /// <summary>
        /// Name fields go straight to the demographics object; any length handling they get is done
        /// there, not in this class.
        /// </summary>
        public string FirstName
        {
            get
            {
                return _Demographics.FirstName;
            }
            set
            {
                _Demographics.FirstName = value;
            }
        }

        public char MiddleInitial
        {
            get
            {
                return _Demographics.MiddleInitial;
            }
            set
            {
                _Demographics.MiddleInitial = value;
            }
        }

        public string LastName
        {
            get
            {
                return _Demographics.LastName;
            }
            set
            {
                _Demographics.LastName = value;
            }
        }

        public string Suffix
        {
            get
            {
                return _Demographics.Suffix;
            }
            set
            {
                _Demographics.Suffix = value;
            }
        }

        public string Greeting
        {
            get
            {
                return _Demographics.Greeting;
            }
            set
            {
                _Demographics.Greeting = value;
            }
        }

        /// <summary>
        /// Replacing the address also changes which object the Address1_Max through Country_Max
        /// limits below are read from.
        /// </summary>
        public Address HomeAddress
        {
            get
            {
                return _Demographics.HomeAddress;
            }
            set
            {
                _Demographics.HomeAddress = value;
            }
            

        }

        public PhoneNumber HomePhone
        {
            get
            {
                return _Demographics.HomePhone;
            }
            set
            {
                _Demographics.HomePhone = value;
            }
        }

        public PhoneNumber WorkPhone
        {
            get
            {
                return _Demographics.WorkPhone;
            }
            set
            {
                _Demographics.WorkPhone = value;
            }
        }

        public PhoneNumber CellPhone
        {
            get
            {
                return _Demographics.CellPhone;
            }
            set
            {
                _Demographics.CellPhone = value;
            }
        }

        public PhoneNumber Fax
        {
            get
            {
                return _Demographics.Fax;
            }
            set
            {
                _Demographics.Fax = value;
            }
        }

        public PhoneNumber Pager
        {
            get
            {
                return _Demographics.Pager;
            }
            set
            {
                _Demographics.Pager = value;
            }
        }

        public string Email
        {
            get
            {
                return _Demographics.Email;
            }
            set
            {
                _Demographics.Email = value;
            }
        }

        /// <summary>
        /// Stored on the demographics object, not here. IsValid treats 0 as meaning no patient ID
        /// was given.
        /// </summary>
        public int PTID
        {
            get
            {
                return _Demographics.PTID;
            }
            set
            {
                _Demographics.PTID = value;
            }
        }

        /// <summary>
        /// A single character that the constructor starts at 'F'.
        /// </summary>
        public char NoteFlag
        {
            get
            {
                return _NoteFlag;
            }
            set
            {
                _NoteFlag = value;
            }
        }

        public string NoteText
        {
            get
            {
                return _NoteText;
            }
            set
            {
                _NoteText = value;
            }
        }

        public int Type_Max
        {
            get
            {
                return _Type_Max;
            }
        }

        public int Description_Max
        {
            get
            {
                return _Description_Max;
            }
        }

        public int FirstName_Max
        {
            get
            {
                return _Demographics.FirstName_Max;
            }
        }

        public int LastName_Max
        {
            get
            {
                return _Demographics.LastName_Max;
            }
        }

        public int Suffix_Max
        {
            get
            {
                return _Demographics.Suffix_Max;
            }
        }

        public int Greeting_Max
        {
            get
            {
                return _Demographics.Greeting_Max;
            }
        }

        /// <summary>
        /// Read from the current HomeAddress on each call, so these limits follow whatever address
        /// object was last assigned.
        /// </summary>
        public int Address1_Max
        {
            get
            {
                return _Demographics.HomeAddress.LineOne_Max;
            }
        }

        public int Address2_Max
        {
            get
            {
                return _Demographics.HomeAddress.LineTwo_Max;
            }
        }

        public int Address3_Max
        {
            get
            {
                return _Demographics.HomeAddress.LineThree_Max;
            }
        }

        public int City_Max
        {
            get
            {
                return _Demographics.HomeAddress.City_Max;
            }
        }

        public int State_Max
        {
            get
            {
                return _Demographics.HomeAddress.State_Max;
            }
        }

        public int Zip_Max
        {
            get
            {
                return _Demographics.HomeAddress.Zip_Max;
            }
        }

        public int Country_Max
        {
            get
            {
                return _Demographics.HomeAddress.Country_Max;
            }
        }

        public int Email_Max
        {
            get
            {
                return _Demographics.Email_Max;
            }
        }

        /// <summary>
        /// Convenience overload that runs the full check and discards the message.
        /// </summary>
        public bool IsValid()
        {
            string problem;
            return IsValid(out problem);
        }

        /// <summary>
        /// Checks first name, last name, PTID and type in that order and keeps only the first
        /// failure. For example, FirstName "Ann" with an empty LastName gives "Last name must be
        /// filled in." and false, and the PTID test is never reached.
        /// </summary>
        public bool IsValid(out string problem)
        {
            problem = "";

            if (FirstName.Length == 0)
                problem = "First name must be filled in.";
            else if (LastName.Length == 0)
                problem = "Last name must be filled in.";
            else if (PTID == 0)
                problem = "A Patient ID must be given.";
            else if (Type.Length == 0)
                problem = "A type must be selected.";

            // problem is still "" only when none of the branches above fired, so it also serves as
            // the success flag.
            if (problem == "")
                return true;
            else
                return false;
        }

        /// <summary>
        /// The key is built entirely by the demographics object from the name data held there.
        /// </summary>
        public string GetPatientNameKey()
        {
            return _Demographics.GetPatientNameKey();
        }

        #endregion

    }
}
