/*
 * Guarantor version of the shared person record, adding a guarantor ID, account and external IDs,
 * site data, an alternate name and an alternate billing address. Its length limits differ from the
 * patient defaults, so the constructor first raises the inherited last-name limit to the MRGU
 * value and only then assigns fields. String setters pass each value by reference to
 * Utilities.CheckStringLength with its limit, so that call may replace the value before it is
 * stored.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
	[Serializable()]
	public class GuarantorDemographics : PersonDemographics
	{
		#region CONTRACTORS
		public GuarantorDemographics()
		{
			// Must run before any last-name value is set: the inherited limit starts at MRPA's 30,
			// and after this call it is MRGU's 40, which the alternate last name setter below
			// relies on.
			OverrideDefaultMaxValues();
			GTID = 0;
			External_ID = "";
			Account_ID = "";
			Other_Address = 'N';
			Alternate_Middle_Initial = (char)0;
			Alternate_First_Name = "";
			Alternate_Last_Name = "";
			Alternate_Billing_Address = new Address();
		}
		#endregion CONTRACTORS

		#region VARIABLES
		protected Int32 _GTID;
		protected String _Account_ID;
		protected String _External_ID;
		protected char _Other_Address;
		protected SiteDefinedData[] _OtherData;
		protected Address _Alternate_Billing_Address;
		protected String _Alternate_First_Name;
		protected String _Alternate_Last_Name;
		protected char _Alternate_Middle_Initial;
		#endregion VARIABLES

		#region PRIVATE FUNCTIONS
		/// <summary>
		/// This method corrects the definition of any max value
		/// whose guarantor value does not match the MRPA default
		/// </summary>
		private void OverrideDefaultMaxValues()
		{
			_LastName_Max = MRGU.Guar_Last_Name;
		}
		/// <summary>
		/// Field initializers run before any constructor body, so these limits are in place when
		/// the constructor assigns External_ID and Account_ID.
		/// </summary>
		private Int32 _External_ID_Max = MRGU.Guar_ID;
		private Int32 _Account_ID_Max = MRGU.Acct_ID;
		#endregion PRIVATE FUNCTIONS

		#region PROPERTIES
		public Int32 External_ID_Max { get { return _External_ID_Max; } }
		public Int32 Account_ID_Max { get { return _Account_ID_Max; } }

		/// <summary>
		/// This is a required field on a guarantor record.
		/// </summary>
		public Int32 GTID
		{
			get { return _GTID; }
			set { _GTID = value; }
		}

		public String External_ID
		{
			get { return _External_ID; }
			set
			{
				Utilities.CheckStringLength(ref value, this._External_ID_Max, "Guarantor External ID");
				_External_ID = value;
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

		public char Other_Address
		{
			get { return _Other_Address; }
			set
			{
				_Other_Address = value;
			}
		}

		public SiteDefinedData[] OtherData
		{
			get { return _OtherData; }
			set { _OtherData = value; }
		}

		public Address Alternate_Billing_Address
		{
			get { return _Alternate_Billing_Address; }
			set
			{
				_Alternate_Billing_Address = value;
			}
		}

		public String Alternate_First_Name
		{
			get { return _Alternate_First_Name; }
			set
			{
				Utilities.CheckStringLength(ref value, this.FirstName_Max, "alternate first name");
				_Alternate_First_Name = value;
			}
		}

		public String Alternate_Last_Name
		{
			get { return _Alternate_Last_Name; }
			set
			{
				// Uses the inherited last-name limit, which for a guarantor is the raised MRGU
				// value, while the alternate first name keeps the patient first-name limit.
				Utilities.CheckStringLength(ref value, base.LastName_Max, "alternate last name");
				_Alternate_Last_Name = value;
			}
		}

		public char Alternate_Middle_Initial
		{
			get { return _Alternate_Middle_Initial; }
			set
			{
				_Alternate_Middle_Initial = value;
			}
		}
		#endregion PROPERTIES
	}
}
