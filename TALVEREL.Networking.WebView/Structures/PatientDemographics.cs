/*
 * Patient version of the shared person record, adding a patient ID, employment and school details,
 * mail consent, account and practice fields, alternate IDs, extra contacts and head-of-household
 * names. Its string setters pass values by reference to Utilities.CheckStringLength with limits
 * copied from MRPA when the object is built. It also builds a fixed-layout uppercase name key and
 * extends validation to require an age above zero.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
	[Serializable()]
	public class PatientDemographics : PersonDemographics
	{
		#region CONSTRUCTOR/DESTRUCTOR
		public PatientDemographics()
		{
			// Each assignment goes through its setter, so even the empty strings pass the length
			// check; the limits are field initializers and are already set here. OK_To_Mail
			// defaults to 'Y' and the two flags to (char)0.
			PTID = 0;
			External_ID = "";
			Employer = "";
			Employer_Flag = (char)0;
			School = "";
			School_Flag = (char)0;
			Occupation = "";
			Account_ID = "";
			OK_To_Mail = 'Y';
            HOHFirstName = "";
            HOHLastName = "";
            Reminder_Pref = "";
            Practice_ID = "";
        }
		#endregion CONSTRUCTOR/DESTRUCTOR

		#region VARIABLES
		private Int32 _PTID;
		private String _External_ID;
		protected String _Employer;
		protected char _Employer_Flag;
		protected String _School;
		protected char _School_Flag;
		protected String _Occupation;
		protected char _OK_To_Mail;
		protected String _Account_ID;
		protected String _Reminder_Pref;
		protected String _Practice_ID;
		protected SiteDefinedData[] _AlternateIDs;
		protected SiteDefinedData[] _OtherData;
		protected PatientAdditionalContacts[] _AdditionalContacts;
		protected String _HOHFirstName;
		protected String _HOHLastName;
		#endregion VARIABLES
		
		#region DEFINITONS
		/// <summary>
		/// Protected and copied from MRPA at construction, so a subclass can change a limit for its
		/// own instances and a later change to MRPA reaches only objects built afterwards.
		/// </summary>
		protected Int32 _Employer_Max = MRPA.Pat_Employer;
		protected Int32 _Occupation_Max = MRPA.Pat_Occup;
		protected Int32 _School_Max = MRPA.Pat_School;
		protected Int32 _External_ID_Max = MRPA.Pat_Ext_ID;
        protected Int32 _Reminder_Pref_Max = MRPA.Reminder_Pref;
        protected Int32 _Practice_ID_Max = MRPA.Practice_ID;
        protected Int32 _Account_ID_Max = MRPA.Acct_ID;
		#endregion DEFINITIONS
		
		#region PROPERTIES
		public Int32 Employer_Max { get { return _Employer_Max; } }
		public Int32 Occupation_Max { get { return _Occupation_Max; } }
		public Int32 School_Max { get { return _School_Max; } }
        public Int32 External_ID_Max { get { return _External_ID_Max; } }
        public Int32 Reminder_Pref_Max { get { return _Reminder_Pref_Max; } }
        public Int32 Practice_ID_Max { get { return _Practice_ID_Max; } }
        public Int32 Account_ID_Max { get { return _Account_ID_Max; } }

		/// <summary>
		/// This is a required field on a patient record.
		/// </summary>
		public Int32 PTID
		{
			get { return _PTID; }
			set { _PTID = value; }
		}

		public String External_ID
		{
			get { return _External_ID; }
			set
			{
				Utilities.CheckStringLength(ref value, this.External_ID_Max, "patient external ID");
				_External_ID = value;
			}
		}

		public String Employer
		{
			get { return _Employer; }
			set
			{
				Utilities.CheckStringLength(ref value, this.Employer_Max, "employer");
				_Employer = value;
			}
		}

		public char Employer_Flag
		{
			get { return _Employer_Flag; }
			set
			{
				_Employer_Flag = value;
			}
		}

		public String School
		{
			get { return _School; }
			set
			{
				Utilities.CheckStringLength(ref value, this.School_Max, "school");
				_School = value;
			}
		}

         public String Reminder_Pref
        {
            get { return _Reminder_Pref; }
            set
            {
                Utilities.CheckStringLength(ref value, this.Reminder_Pref_Max, "Reminder_Pref");
                _Reminder_Pref = value;
            }
        }

        public String Practice_ID
        {
            get { return _Practice_ID; }
            set
            {
                Utilities.CheckStringLength(ref value, this.Practice_ID_Max, "Practice_ID");
                _Practice_ID = value;
            }
        }

        public char School_Flag
		{
			get { return _School_Flag; }
			set
			{
				_School_Flag = value;
			}
		}

		public String Occupation
		{
			get { return _Occupation; }
			set
			{
				Utilities.CheckStringLength(ref value, this.Occupation_Max, "occupation");
				_Occupation = value;
			}
		}

		public char OK_To_Mail
		{
			get { return _OK_To_Mail; }
			set
			{
				_OK_To_Mail = value;
			}
		}
		public String Account_ID
		{
			get { return _Account_ID; }
			set
			{
				Utilities.CheckStringLength(ref value, this.Account_ID_Max, "account ID");
				_Account_ID = value;
			}
		}

		public SiteDefinedData[] AlternateIDs
		{
			get { return _AlternateIDs; }
			set { _AlternateIDs = value; }
		}

		public SiteDefinedData[] OtherData
		{
			get { return _OtherData; }
			set { _OtherData = value; }
		}

		public PatientAdditionalContacts[] AdditionalContacts
		{
			get { return _AdditionalContacts; }
			set { _AdditionalContacts = value; }
		}
		/// <summary>
		/// Unlike most string properties in this class, the head-of-household names are stored
		/// without a length check.
		/// </summary>
		public String HOHFirstName
		{
			get { return _HOHFirstName; }
			set { _HOHFirstName = value; }
		}
		public String HOHLastName
		{
			get { return _HOHLastName; }
			set { _HOHLastName = value; }
		}
		#endregion PROPERTIES

		#region METHODS
		/// <summary>
		/// Returns a patient's name in a key format used for indexing
		/// PatientName keys.
		/// </summary>
		/// <returns>A string containing the key</returns>
		public String GetPatientNameKey()
		{
			// Pads the last name to LastName_Max and the first name to FirstName_Max with spaces,
			// uppercases both, then appends the initial. With the default limits, last name abc,
			// first name xy and initial 'q' give ABC plus 27 spaces, XY plus 18 spaces and Q, 51
			// characters. PadRight never shortens a string, and an unset initial appends a (char)0
			// character.
			return LastName.PadRight(LastName_Max, ' ').ToUpper() +
				   FirstName.PadRight(FirstName_Max, ' ').ToUpper() +
				   MiddleInitial.ToString().ToUpper();
		}

		/// <summary>
		/// Performs basic validation on the person's information
		/// </summary>
		/// <returns>TRUE if validation found no problems, FALSE if one was found</returns>
		public override Boolean IsValid()
		{
			String problem;
			return IsValid(out problem);
		}

		/// <summary>
		/// This won't check all required fields in RegistrationField based on the 
		/// site's registration rules, but it will check the required information for
		/// the actual registration.
		/// </summary>
		public override Boolean IsValid(out String problem)
		{
			problem = "";
			// The person-level check runs first and its message is passed back unchanged; the base
			// call goes straight to the base version, so this does not recurse.
			if (!base.IsValid(out problem))
				return false;
			else
			{
                // Age comes from GetAge, so a date of birth less than a year before today gives 0
                // and is rejected with the same message as a missing date.
                if (GetAge() <= 0)
                    problem = "Date of Birth must be populated";
				if (problem == "") return true;
				else return false;
			}
		}
		#endregion METHODS
	}
}
