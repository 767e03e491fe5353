/*
 * Holds one insurance plan record for a patient. An embedded PatientDemographics object carries
 * the personal and employer details, which this class exposes through pass-through properties,
 * while the plan's own identifiers and amounts are stored as strings. Each of the plan's own
 * string setters passes its value by ref to Utilities.CheckStringLength against a limit taken from
 * MRIN before storing it. The constructor assigns every plan field through those setters, so the
 * defaults go through the same checks. AccountPlan falls back to PlanID, then CarrierID, when
 * empty, and IsValid reports the first missing required field.
 */
using System;


namespace TALVEREL.Networking.WebView.Structures
{
	[Serializable]
	public class InsurancePlan
	{
		/// <summary>
		/// Assigned only in the constructor; every demographics property and both
		/// demographics-based length limits read through it.
		/// </summary>
		private PatientDemographics _Demographics;
		private string _AccountID;
		private string _CarrierID;
		private string _PlanID;
		private string _AccountPlan;
		private string _InsuredID;
		private string _GroupNumber;
		private char _Status;
		private string _DeductibleAmount;
		private string _DeductiblePaid;
		private string _CoPayAmount;
		private string _PatientPaid;
		private string _ChargedYTD;
		private string _BenefitsPaidTYD;
		private string _BenefitsPaidLife;
		private string _BenefitsYearMax;
		private string _BenefitsLifeMax;
		private int _BillOrder;
		private char _CrossOver;

		/// <summary>
		/// These limits are read by the setters through the *_Max properties. A derived class can
		/// reassign them because they are protected. The base constructor's setter calls run before
		/// any derived constructor body, so the defaults are always checked against the MRIN
		/// values.
		/// </summary>
		protected int _AccountID_Max = MRIN.Acct_ID;
		protected int _CarrierID_Max = MRIN.Carrier_ID;
		protected int _PlanID_Max = MRIN.Plan_ID;
		protected int _AccountPlan_Max = MRIN.Acct_Plan;
		protected int _InsuredID_Max = MRIN.Ins_ID;
		protected int _GroupNumber_Max = MRIN.Group_Number;

		protected int _DeductibleAmount_Max = MRIN.Plan_Ded_Amt;
		protected int _DeductiblePaid_Max = MRIN.Plan_Ded_Paid;
		protected int _CoPayAmount_Max = MRIN.Plan_Pat_Copay;
		protected int _PatientPaid_Max = MRIN.Plan_Pat_Paid;

		protected int _ChargedYTD_Max = MRIN.Plan_Chrg_YTD;
		protected int _BenefitsPaidTYD_Max = MRIN.Plan_Ben_Paid_YTD;
		protected int _BenefitsPaidLife_Max = MRIN.Plan_Ben_Paid_Life;
		protected int _BenefitsYearMax_Max = MRIN.Plan_Ben_Year_Max;
		protected int _BenefitsLifeMax_Max = MRIN.Plan_Ben_Life_Max;

		/// <summary>
		/// _Demographics must be created first, because the pass-through properties and
		/// GetPatientNameKey dereference it.
		/// </summary>
		public InsurancePlan()
		{
			_Demographics = new PatientDemographics();
			Status = 'A';
			DeductibleAmount = "0.00";
			DeductiblePaid = "0.00";
			CoPayAmount = "0.00";
			PatientPaid = "0.00";
			ChargedYTD = "0.00";
			BenefitsPaidTYD = "0.00";
			BenefitsPaidLife = "0.00";
			BenefitsYearMax = "0.00";
			BenefitsLifeMax = "0.00";
			CrossOver = 'N';

			// let it default to CarrierID or PlanID if nothing is specified
			AccountPlan = "";

			// Starting the identifiers at "" rather than null lets IsValid read Length and the
			// AccountPlan getter compare against "" without null checks.
			PlanID = "";
			CarrierID = "";
			AccountID = "";
			InsuredID = "";
			GroupNumber = "";

			BillOrder = 0;
		}

		#region Lengths
		public int AccountID_Max
		{
			get { return _AccountID_Max; }
		}

		public int CarrierID_Max
		{
			get { return _CarrierID_Max; }
		}

		public int PlanID_Max
		{
			get { return _PlanID_Max; }
		}

		public int AccountPlan_Max
		{
			get { return _AccountPlan_Max; }
		}

		public int InsuredID_Max
		{
			get { return _InsuredID_Max; }
		}

		public int GroupNumber_Max
		{
			get { return _GroupNumber_Max; }
		}

		public int DeductibleAmount_Max
		{
			get { return _DeductibleAmount_Max; }
		}

		public int DeductiblePaid_Max
		{
			get { return _DeductiblePaid_Max; }
		}

		public int CoPayAmount_Max
		{
			get { return _CoPayAmount_Max; }
		}

		public int PatientPaid_Max
		{
			get { return _PatientPaid_Max; }
		}

		public int ChargedYTD_Max
		{
			get { return _ChargedYTD_Max; }
		}

		public int BenefitsPaidTYD_Max
		{
			get { return _BenefitsPaidTYD_Max; }
		}

		public int BenefitsPaidLife_Max
		{
			get { return _BenefitsPaidLife_Max; }
		}

		public int BenefitsYearMax_Max
		{
			get { return _BenefitsYearMax_Max; }
		}

		public int BenefitsLifeMax_Max
		{
			get { return _BenefitsLifeMax_Max; }
		}

		/// <summary>
		/// Unlike the limits above, these two come from the demographics object, so they follow
		/// whatever PatientDemographics defines.
		/// </summary>
		public int SocialSecurityNumber_Max
		{
			get { return _Demographics.SocialSecurityNumber_Max; }
		}

		public int Employer_Max
		{
			get { return _Demographics.Employer_Max; }
		}
		#endregion Lengths

		#region Patient Demographics
		/// <summary>
		/// Each property in this region reads and writes straight through to _Demographics, with no
		/// length check at this level.
		/// </summary>
		public string FirstName
		{
			get { return _Demographics.FirstName; }
			set
			{
				_Demographics.FirstName = value;
			}
		}

		public Char MiddleInitial
		{
			get { return _Demographics.MiddleInitial; }
			set
			{
				_Demographics.MiddleInitial = value;
			}
		}

		public string LastName
		{
			get { return _Demographics.LastName; }
			set
			{
				_Demographics.LastName = value;
			}
		}

		public DateTime DateOfBirth
		{
			get { return _Demographics.DateOfBirth; }
			set
			{
				_Demographics.DateOfBirth = value;
			}
		}

		public char Sex
		{
			get { return _Demographics.Sex; }
			set
			{
				_Demographics.Sex = value;
			}
		}

		public string Suffix
		{
			get { return _Demographics.Suffix; }
			set
			{
				_Demographics.Suffix = value;
			}
		}

		public string SocialSecurityNumber
		{
			get { return _Demographics.SocialSecurityNumber; }
			set
			{
				_Demographics.SocialSecurityNumber = value;
			}
		}

		/// <summary>
		/// Maps to WorkAddress on the demographics object, just as EmployerPhoneNumber maps to
		/// WorkPhone.
		/// </summary>
		public Address EmployerAddress
		{
			get { return _Demographics.WorkAddress; }
			set
			{
				_Demographics.WorkAddress = value;
			}
		}

		public string Employer
		{
			get { return _Demographics.Employer; }
			set
			{
				_Demographics.Employer = value;
			}
		}

		public PhoneNumber EmployerPhoneNumber
		{
			get { return _Demographics.WorkPhone; }
			set
			{
				_Demographics.WorkPhone = value;
			}
		}

		public int PTID
		{
			get { return _Demographics.PTID; }
			set
			{
				_Demographics.PTID = value;
			}
		}

		#endregion Patient Demographics

		public string AccountID
		{
			get { return _AccountID; }
			set
			{
				// The value is passed by ref, so what gets stored is whatever CheckStringLength
				// leaves in it.
				Utilities.CheckStringLength(ref value, AccountID_Max, "account ID");
				_AccountID = value;
			}
		}

		public string CarrierID
		{
			get { return _CarrierID; }
			set
			{
				Utilities.CheckStringLength(ref value, CarrierID_Max, "carrier ID");
				_CarrierID = value;
			}
		}

		public string PlanID
		{
			get { return _PlanID; }
			set
			{
				Utilities.CheckStringLength(ref value, PlanID_Max, "plan ID");
				_PlanID = value;
			}
		}

		public string AccountPlan
		{
			get
			{
				// An empty value is resolved on first read and cached. PlanID is used if it is
				// set, otherwise CarrierID. For example, with PlanID "" and CarrierID "X1", the
				// first read stores and returns "X1". Setting PlanID to "P2" afterwards still
				// returns "X1", because _AccountPlan is no longer empty. If both IDs are empty,
				// the getter returns "" and stores nothing.
				if (_AccountPlan.Length == 0)
				{
					if (PlanID != "")
					{
						return _AccountPlan = PlanID;
					}
					else if (CarrierID != "")
					{
						return _AccountPlan = CarrierID;
					}
				}
				return _AccountPlan;
			}
			set
			{
				// Assigning "" here re-enables the fallback on the next read.
				Utilities.CheckStringLength(ref value, AccountPlan_Max, "account plan");
				_AccountPlan = value;
			}
		}

		public string InsuredID
		{
			get { return _InsuredID; }
			set
			{
				Utilities.CheckStringLength(ref value, InsuredID_Max, "Insured ID");
				_InsuredID = value;
			}
		}

		public string GroupNumber
		{
			get { return _GroupNumber; }
			set
			{
				Utilities.CheckStringLength(ref value, GroupNumber_Max, "group number");
				_GroupNumber = value;
			}
		}

		/// <summary>
		/// Any char is accepted; the constructor defaults it to 'A'.
		/// </summary>
		public char Status
		{
			get { return _Status; }
			set
			{
				_Status = value;
			}
		}

		/// <summary>
		/// Amounts are kept as text and never parsed here; only their length is limited. Each
		/// defaults to "0.00".
		/// </summary>
		public string DeductibleAmount
		{
			get { return _DeductibleAmount; }
			set
			{
				Utilities.CheckStringLength(ref value, DeductibleAmount_Max, "deductible amount");
				_DeductibleAmount = value;
			}
		}

		public string DeductiblePaid
		{
			get { return _DeductiblePaid; }
			set
			{
				Utilities.CheckStringLength(ref value, DeductiblePaid_Max, "deductible paid");
				_DeductiblePaid = value;
			}
		}

		public string CoPayAmount
		{
			get { return _CoPayAmount; }
			set
			{
				Utilities.CheckStringLength(ref value, CoPayAmount_Max, "co-pay amount");
				_CoPayAmount = value;
			}
		}

		public string PatientPaid
		{
			get { return _PatientPaid; }
			set
			{
				Utilities.CheckStringLength(ref value, PatientPaid_Max, "patient paid");
				_PatientPaid = value;
			}
		}

		public string ChargedYTD
		{
			get { return _ChargedYTD; }
			set
			{
				Utilities.CheckStringLength(ref value, ChargedYTD_Max, "amount charged YTD");
				_ChargedYTD = value;
			}
		}

		/// <summary>
		/// BenefitsPaidTYD is paired with the "benefits paid YTD" label and its own limit,
		/// BenefitsPaidTYD_Max.
		/// </summary>
		public string BenefitsPaidTYD
		{
			get { return _BenefitsPaidTYD; }
			set
			{
				Utilities.CheckStringLength(ref value, BenefitsPaidTYD_Max, "benefits paid YTD");
				_BenefitsPaidTYD = value;
			}
		}

		public string BenefitsPaidLife
		{
			get { return _BenefitsPaidLife; }
			set
			{
				Utilities.CheckStringLength(ref value, BenefitsPaidLife_Max, "plan benefits paid life amount");
				_BenefitsPaidLife = value;
			}
		}

		public string BenefitsYearMax
		{
			get { return _BenefitsYearMax; }
			set
			{
				Utilities.CheckStringLength(ref value, BenefitsYearMax_Max, "plan benefits year max");
				_BenefitsYearMax = value;
			}
		}

		public string BenefitsLifeMax
		{
			get { return _BenefitsLifeMax; }
			set
			{
				Utilities.CheckStringLength(ref value, BenefitsLifeMax_Max, "plan benefits life max");
				_BenefitsLifeMax = value;
			}
		}

		/// <summary>
		/// Any int is accepted, including negatives; the default is 0.
		/// </summary>
		public int BillOrder
		{
			get { return _BillOrder; }
			set
			{
				_BillOrder = value;
			}
		}

		/// <summary>
		/// Any char is accepted; the constructor defaults it to 'N'.
		/// </summary>
		public char CrossOver
		{
			get { return _CrossOver; }
			set
			{
				_CrossOver = value;
			}
		}

		/// <summary>
		/// Validates that the required items are filled in.
		/// </summary>
		public bool IsValid()
		{
			// The message is discarded; callers that need the reason should use the overload with
			// the out parameter.
			string problem;

			return IsValid(out problem);
		}

		/// <summary>
		/// Validates that the required items are filled in.
		/// </summary>
		/// <param name="problem">The problem, if any (otherwise "").</param>
		public bool IsValid(out string problem)
		{
			// The checks run in a fixed order and stop at the first empty field. For example, if
			// both FirstName and CarrierID are empty, only the first-name message is reported.
			// AccountID, PlanID and GroupNumber are not required.
			problem = "";

			if (FirstName.Length == 0)
				problem = "First name must be filled in.";
			else if (LastName.Length == 0)
				problem = "Last name must be filled in.";
			else if (CarrierID.Length == 0)
				problem = "A carrier must be selected.";
			else if (InsuredID.Length == 0)
				problem = "Insured ID must be filled in.";

			// The result is true exactly when none of the checks above set a message.
			if (problem == "")
				return true;
			else
				return false;
		}

		/// <summary>
		/// The key is built entirely by the demographics object; no plan fields contribute to it.
		/// </summary>
		public string GetPatientNameKey()
		{
			return _Demographics.GetPatientNameKey();
		}
	}
}
