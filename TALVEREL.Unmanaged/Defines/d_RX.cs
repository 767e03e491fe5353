namespace TALVEREL.Unmanaged.Defines
{
    public class d_RX
    {
        // User entered DX line status respective to Medispan
        public const int RX_KDC1_NOT_SET = -1;		// default initialized value (also means no DX on line)

        // returned action status
        public const int RX_ALT_ACTION_UNDEFINED = -1;		// Error, should never get this
        /// <summary>
        /// Action results run 0 to 4. Only UNDEFINED is -1, so 0 is a real outcome (cancel), not an
        /// unset value.
        /// </summary>
        public const int RX_ALT_ACTION_CANCEL = 0;		// Result was cancel
        public const int RX_ALT_ACTION_FREETEXT = 1;		// Result, no alternatives, accepted freetext
        public const int RX_ALT_ACTION_SELECTED_DRUG = 2;		// Result, no alternatives, but we pride ourselves on
                                                                // trying to know what we want
        public const int RX_ALT_ACTION_SELECTED_ALTERNATIVE = 3;	  // Result, selected alternative
        public const int RX_ALT_ACTION_NDC_ONLY = 4;      //Result, did not select alternative, but valid MedSetID and NDC

        // Misc defines
        public const int SIZE_MEDNAME = 31;

        /// <summary>
        /// The qualifier follows the diagnosis code set; ICD-10-CM and ICD-10-PCS share one
        /// qualifier.
        /// </summary>
        public const string DIAGNOSIS_QUALIFIER_ICD9  = "DX" ;  // Qualifier used for ICD9
        public const string DIAGNOSIS_QUALIFIER_ICD10 = "ABF";  // Qualifier used for ICD10-CM and ICD10-PCS
    }
}
