/*
 * Abstract person record shared by patients and guarantors, holding names, birth date, sex,
 * phones, email, marital status, social security number, addresses, race, ethnicity and status.
 * String setters pass each value by reference to Utilities.CheckStringLength together with a
 * protected limit copied from MRPA; a subclass may replace a limit before setting values, as the
 * guarantor does for last name. The birth date and sex setters enforce their own rules and throw
 * on bad input. GetAge derives whole years from the birth date, and IsValid reports the first
 * missing required name.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public abstract class PersonDemographics
    {
        public PersonDemographics()
        {
            // Values go through the setters, so the empty strings are length-checked and Sex takes
            // its unset branch. DateOfBirth is not assigned and keeps DateTime's default in year
            // 1, which the 1850 rule never sees because that rule lives only in the setter.
            Status = 'A';
            FirstName = "";
            LastName = "";
            MiddleInitial = (char)0;
            Suffix = "";
            Greeting = "";
            Sex = (char)0;
            HomePhone = new PhoneNumber();
            CellPhone = new PhoneNumber();
            WorkPhone = new PhoneNumber();
            Pager = new PhoneNumber();
            Fax = new PhoneNumber();
            Email = "";
            MaritalStatus = (char)0;
            SocialSecurityNumber = "";
            HomeAddress = new Address();
            WorkAddress = new Address();
            Race = "";
            Race2 = "";
            Ethnicity = (char)0;
            Status = 'A';
        }

        private string _FirstName;
        private char _MiddleInitial;
        private string _LastName;
        private string _Suffix;
        private string _Greeting;
        private DateTime _DateOfBirth;
        private char _Sex;
        private PhoneNumber _HomePhone;
        private PhoneNumber _CellPhone;
        private PhoneNumber _WorkPhone;
        private PhoneNumber _Pager;
        private PhoneNumber _Fax;
        private string _Email;
        private char _MaritalStatus;
        private string _SocialSecurityNumber;
        private Address _HomeAddress;
        private Address _WorkAddress;
        private string _Race;
        private string _Race2;
        private char _Ethnicity;
        private char _Status;

        /// <summary>
        /// Limits are per instance and protected; every setter reads the current field, so a
        /// subclass constructor that reassigns one before setting values changes the check. Race2
        /// has no limit of its own and shares _Race_Max.
        /// </summary>
        protected Int32 _FirstName_Max = MRPA.Pat_First_Name;
        protected Int32 _LastName_Max = MRPA.Pat_Last_Name;
        protected Int32 _Greeting_Max = MRPA.Pat_Greeting;
        protected Int32 _Suffix_Max = MRPA.Pat_Suffix;
        protected Int32 _SocialSecurityNumber_Max = MRPA.Pat_SSN;
        protected Int32 _Email_Max = MRPA.Pat_Email;
        protected Int32 _Race_Max = MRPA.Pat_Race;
        #region PROPERTIES
        public Int32 FirstName_Max { get { return _FirstName_Max; } }
        public Int32 LastName_Max { get { return _LastName_Max; } }
        public Int32 Greeting_Max { get { return _Greeting_Max; } }
        public Int32 Suffix_Max { get { return _Suffix_Max; } }
        public Int32 SocialSecurityNumber_Max { get { return _SocialSecurityNumber_Max; } }
        public Int32 Email_Max { get { return _Email_Max; } }
        public Int32 Race_Max { get { return _Race_Max; } }

        /// <summary>
        /// This is a required field on a patient record.
        /// </summary>
        public String FirstName
        {
            get { return _FirstName; }
            set
            {
                Utilities.CheckStringLength(ref value, this.FirstName_Max, "first name");
                _FirstName = value;
            }
        }

        public char MiddleInitial
        {
            get { return _MiddleInitial; }
            set
            {
                _MiddleInitial = value;
            }
        }

        /// <summary>
        /// This is a required field on a patient record.
        /// </summary>
        public String LastName
        {
            get { return _LastName; }
            set
            {
                Utilities.CheckStringLength(ref value, this.LastName_Max, "last name");
                _LastName = value;
            }
        }

        public String Suffix
        {
            get { return _Suffix; }
            set
            {
                Utilities.CheckStringLength(ref value, this.Suffix_Max, "suffix");
                _Suffix = value;
            }
        }

        public String Greeting
        {
            get { return _Greeting; }
            set
            {
                Utilities.CheckStringLength(ref value, this.Greeting_Max, "greeting");
                _Greeting = value;
            }
        }

        public DateTime DateOfBirth
        {
            get { return _DateOfBirth; }
            set
            {
                // The comparison includes the time of day, so a value later today than the current
                // moment is rejected; years before 1850 are rejected as well, each with a plain
                // Exception and the stored value left unchanged.
                if (value > DateTime.Now)
                    throw new Exception("Date of birth cannot be after today.");
                if (value.Year < 1850)
                    throw new Exception("Date of birth cannot be before 1850.");
                _DateOfBirth = value;
            }
        }

        public char Sex
        {
            get { return _Sex; }
            set
            {
                // Character 10 and (char)0 both mean unset and store (char)0. Anything else is
                // uppercased as a string: 'm' and 'M' store 'M', 'f' and 'F' store 'F', and any
                // other character throws, leaving the old value in place.
                if ((value != 10) && (value != 0))
                {
                    String test = value.ToString().ToUpper();
                    if ((test != "M") && (test != "F"))
                        throw new Exception("Sex value must be either M or F.");
                    if (test == "M") _Sex = 'M';
                    else _Sex = 'F';
                }
                else _Sex = (char)0;
            }
        }

        /// <summary>
        /// Address and phone setters store the reference as given with no check, so null is
        /// accepted; the constructor supplies fresh objects so they do not start null.
        /// </summary>
        public Address HomeAddress
        {
            get { return _HomeAddress; }
            set
            {
                _HomeAddress = value;
            }
        }

        public Address WorkAddress
        {
            get { return _WorkAddress; }
            set
            {
                _WorkAddress = value;
            }
        }

        public PhoneNumber HomePhone
        {
            get { return _HomePhone; }
            set
            {
                _HomePhone = value;
            }
        }

        public PhoneNumber CellPhone
        {
            get { return _CellPhone; }
            set
            {
                _CellPhone = value;
            }
        }

        public PhoneNumber WorkPhone
        {
            get { return _WorkPhone; }
            set
            {
                _WorkPhone = value;
            }
        }

        public PhoneNumber Pager
        {
            get { return _Pager; }
            set
            {
                _Pager = value;
            }
        }

        public PhoneNumber Fax
        {
            get { return _Fax; }
            set
            {
                _Fax = value;
            }
        }

        public String Email
        {
            get { return _Email; }
            set
            {
                Utilities.CheckStringLength(ref value, this.Email_Max, "email address");
                _Email = value;
            }
        }

        public String SocialSecurityNumber
        {
            get { return _SocialSecurityNumber; }
            set
            {
                Utilities.CheckStringLength(ref value, this.SocialSecurityNumber_Max, "social security number");
                _SocialSecurityNumber = value;
            }
        }

        public char MaritalStatus
        {
            get { return _MaritalStatus; }
            set
            {
                _MaritalStatus = value;
            }
        }

        public String Race
        {
            get { return _Race; }
            set
            {
                Utilities.CheckStringLength(ref value, this.Race_Max, "race");
                _Race = value;
            }
        }

        public String Race2
        {
            get { return _Race2; }
            set
            {
                // Reuses the Race limit and the same message label as Race.
                Utilities.CheckStringLength(ref value, this.Race_Max, "race");
                _Race2 = value;
            }
        }


        public char Ethnicity
        {
            get { return _Ethnicity; }
            set
            {
                _Ethnicity = value;
            }
        }

        /// <summary>
        /// Status is stored with no check; the constructor defaults it to 'A'.
        /// </summary>
        public char Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        #endregion PROPERTIES



        #region METHODS
        /// <summary>
        /// Gets an integer representing the person's age determined by the current
        /// date and the date of birth.
        /// </summary>
        /// <returns>The person's age</returns>
        public Int32 GetAge()
        {
            // Subtracts the birth year from the current year, then takes one off when this year's
            // birthday has not yet come, judged by month first and then by day. Born on the 15th
            // of a month and checked on the 14th of that month 24 years later, the result is 23;
            // on the 15th it is 24. A birthday on the 29th of the second month counts in non-leap
            // years only from the first of the next month.
            DateTime Now = DateTime.Now;
            if ((Now.Month > _DateOfBirth.Month) ||
                ((Now.Month == _DateOfBirth.Month) && (Now.Day >= _DateOfBirth.Day)))
                return (Now.Year - _DateOfBirth.Year);
            else return ((Now.Year - _DateOfBirth.Year) - 1);
        }

        /// <summary>
        /// Performs basic validation on the person's information
        /// </summary>
        /// <returns>TRUE if validation found no problems, FALSE if one was found</returns>
        public virtual Boolean IsValid()
        {
            String problem;
            return IsValid(out problem);
        }

        /// <summary>
        /// This won't check all required fields in RegistrationField based on the 
        /// site's registration rules, but it will check the required information for
        /// the actual registration.
        /// </summary>
        public virtual Boolean IsValid(out String problem)
        {
            problem = "";
            // First name is checked before last name, and the else-if means only the first missing
            // one is reported; the result is true only when problem stays empty.
            if (FirstName.Length == 0)
                problem = "First Name needs to be filled in.";
            else if (LastName.Length == 0)
                problem = "Last Name needs to be filled in.";
            if (problem == "") return true;
            else return false;
        }
        #endregion METHODS
    }
}
