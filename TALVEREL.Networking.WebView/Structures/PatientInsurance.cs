/*
 * Extends InsurancePlan with the fields that tie a plan to one patient: patient ID, date added,
 * relationship, benefits and crossover flags, and the cap, co-pay and override-ID strings. The
 * constructor stores the patient ID directly in a private field and passes the account ID to
 * AccountID, which is not declared here. The three string setters run the shared length check
 * against MRPT constants, and matching read-only _Max properties report those limits to callers.
 */
using System;
using System.Xml.Serialization;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable]
    public class PatientInsurance : InsurancePlan
    {
        public PatientInsurance(int pTID, string accountID)
        {
            // This class has no PTID property, so the ID can only be set here, at construction.
            _PTID = pTID;
            AccountID = accountID;
        }

        #region For IOManager Build
        private  int _PTID;
        private DateTime _DateAdded;
        private string _CapAmount;
        private string _CoPay;
        private char _RelationshipToPlan;
        private string _OverrideInsID;
        private char _Benefits;
        private char _Crossover;

        /// <summary>
        /// Initialized from the same MRPT constants that the setters pass to the length check, so
        /// the reported limits match the ones applied.
        /// </summary>
        protected int _CapAmount_Max = MRPT.Pat_Cap_Amt;
        protected int _CoPay_Max = MRPT.Pat_Copay;
        protected int _OverrideInsID_Max = MRPT.Pat_OverRide_InsID;

        /// <summary>
        /// A plain value with no checks; it stays DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime DateAdded
        {
            get
            {
                return _DateAdded;
            }
            set
            {
                _DateAdded = value;
            }

        }

        /// <summary>
        /// These single-character codes are stored as given, with no validation in this class.
        /// </summary>
        public char RelationshipToPlan
        {
            get
            {
                return _RelationshipToPlan;
            }
            set
            {
                _RelationshipToPlan = value;
            }
        }

        public char Benefits
        {
            get
            {
                return _Benefits;
            }
            set
            {
                _Benefits = value;
            }
        }

        public char Crossover
        {
            get
            {
                return _Crossover;
            }
            set
            {
                _Crossover = value;
            }
        }

        public string CapAmount
        {
            get
            {
                return _CapAmount;
            }
            set
            {
                // The value goes by ref so the check can replace it before it is stored.
                Utilities.CheckStringLength(ref value, MRPT.Pat_Cap_Amt, "cap amount");
                _CapAmount = value;
            }
        }

        public string CoPay
        {
            get
            {
                return _CoPay;
            }
            set
            {
                Utilities.CheckStringLength(ref value, MRPT.Pat_Copay, "co-pay amount");
                _CoPay = value;
            }
        }

        public string OverrideInsID
        {
            get
            {
                return _OverrideInsID;
            }
            set
            {
                Utilities.CheckStringLength(ref value, MRPT.Pat_OverRide_InsID, "override insured ID");
                _OverrideInsID = value;
            }
        }

        public int CapAmount_Max
        {
            get
            {
                return _CapAmount_Max;
            }
        }

        public int CoPay_Max
        {
            get
            {
                return _CoPay_Max;
            }
        }

        public int OverrideInsID_Max
        {
            get
            {
                return _OverrideInsID_Max;
            }
        }
        #endregion
    }
}
