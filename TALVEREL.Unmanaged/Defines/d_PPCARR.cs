/*
 * Gives the character length of each field in a carrier record, plus the code letters for its
 * diagnosis-code type. The class is internal, so only this assembly can use the names. Fields fall
 * into repeated groups, such as three provider slots, three practice slots, three contacts and
 * three relative-value sets. Within a group the slots share the same lengths, so a value can move
 * between slots without truncation. Since these are compile-time constants, changing a length
 * changes every buffer or check built from it across the assembly.
 */
namespace TALVEREL.Unmanaged.Defines
{
    internal class D_PPCARR
    {
        /// <summary>
        /// The carrier ID is 20 characters, wider than the 10-character group field below it.
        /// </summary>
        public const  int PPCARR_CARRIER_ID_LEN = 20;
        public const  int PPCARR_CAR_DESC_LEN = 45;
        public const  int PPCARR_CAR_DESC_UC_LEN = 45;
        public const  int PPCARR_CAR_GROUP_LEN = 10;
        public const  int PPCARR_CAR_PAYOR_ID_LEN = 30;
        public const  int PPCARR_CAR_ELG_PAYOR_ID_LEN = 30;
        public const  int PPCARR_CAR_FORM_LEN = 20;
        public const  int PPCARR_CAR_FORMULARY_ID_LEN = 20;
        public const  int PPCARR_CAR_FORMULARY_GRP_LEN = 20;
        public const  int PPCARR_CAR_ATTRIBUTES_LEN = 20;
        public const  int PPCARR_CAR_MANAGE_FLAGS_LEN = 20;
        /// <summary>
        /// The two formula fields are each 5 characters, much shorter than the other 20-character
        /// carrier codes.
        /// </summary>
        public const  int PPCARR_CAR_FORMULA_LEN = 5;
        public const  int PPCARR_PATPOR_FORMULA_LEN = 5;
        public const  int PPCARR_CAR_DEF_PAY_CODE_LEN = 10;
        public const  int PPCARR_CAR_DEF_ADJ_CODE_LEN = 10;
        public const  int PPCARR_CAR_ERN_PAY_CODE_LEN = 10;
        public const  int PPCARR_CAR_ERN_NA_ADJ_LEN = 10;
        /// <summary>
        /// Each ID slot pairs a 20-character _UD_ field with a 3-character _TYPE_ field. This
        /// pattern repeats for the provider, practice, referring and facility slots down to the FAC
        /// pair.
        /// </summary>
        public const  int PPCARR_CAR_PROV_UD_LEN = 20;
        public const  int PPCARR_CAR_PROV_TYPE_LEN = 3;
        public const  int PPCARR_CAR_PROV2_UD_LEN = 20;
        public const  int PPCARR_CAR_PROV2_TYPE_LEN = 3;
        public const  int PPCARR_CAR_PROV3_UD_LEN = 20;
        public const  int PPCARR_CAR_PROV3_TYPE_LEN = 3;
        public const  int PPCARR_CAR_PRACT_UD_LEN = 20;
        public const  int PPCARR_CAR_PRACT_TYPE_LEN = 3;
        public const  int PPCARR_CAR_PRACT2_UD_LEN = 20;
        public const  int PPCARR_CAR_PRACT2_TYPE_LEN = 3;
        public const  int PPCARR_CAR_PRACT3_UD_LEN = 20;
        public const  int PPCARR_CAR_PRACT3_TYPE_LEN = 3;
        public const  int PPCARR_CAR_REFS_UD_LEN = 20;
        public const  int PPCARR_CAR_REFS_TYPE_LEN = 3;
        public const  int PPCARR_CAR_FAC_UD_LEN = 20;
        public const  int PPCARR_CAR_FAC_TYPE_LEN = 3;
        /// <summary>
        /// All eight cross-reference fields are 20 characters, so one buffer of that size fits any
        /// of them.
        /// </summary>
        public const  int PPCARR_CAR_XREF_FEE_LEN = 20;
        public const  int PPCARR_CAR_XREF_PROC_LEN = 20;
        public const  int PPCARR_CAR_XREF_DIAG_LEN = 20;
        public const  int PPCARR_CAR_XREF_REL_LEN = 20;
        public const  int PPCARR_CAR_XREF_POS_LEN = 20;
        public const  int PPCARR_CAR_XREF_TOS_LEN = 20;
        public const  int PPCARR_CAR_XREF_MOD_LEN = 20;
        public const  int PPCARR_CAR_XREF_NOTE_LEN = 20;
        /// <summary>
        /// The copay amount is 14 characters and the copay percent is 6, the same as the contract
        /// amount and contract percent lengths further down.
        /// </summary>
        public const  int PPCARR_CAR_COPAY_AMT_LEN = 14;
        public const  int PPCARR_CAR_COPAY_PERCENT_LEN = 6;
        public const  int PPCARR_CAR_ADDRESS1_LEN = 30;
        public const  int PPCARR_CAR_ADDRESS1_UC_LEN = 30;
        public const  int PPCARR_CAR_ADDRESS2_LEN = 30;
        public const  int PPCARR_CAR_ADDRESS3_LEN = 30;
        public const  int PPCARR_CAR_CITY_LEN = 25;
        public const  int PPCARR_CAR_COUNTY_LEN = 25;
        /// <summary>
        /// The state field holds 2 characters and the country field 3.
        /// </summary>
        public const  int PPCARR_CAR_STATE_LEN = 2;
        public const  int PPCARR_CAR_POSTAL_LEN = 12;
        public const  int PPCARR_CAR_COUNTRY_LEN = 3;
        public const  int PPCARR_CAR_TEL_LEN = 25;
        public const  int PPCARR_CAR_FAX_LEN = 25;
        public const  int PPCARR_CAR_EMAIL_LEN = 50;
        /// <summary>
        /// Contacts 1, 2 and 3 each use the same six lengths: 50 for name, 25 for phone, 5 for
        /// extension, 25 for fax, 25 for pager and 50 for email.
        /// </summary>
        public const  int PPCARR_CAR_CONTACT1_LEN = 50;
        public const  int PPCARR_CAR_CONTACT1_TEL_LEN = 25;
        public const  int PPCARR_CAR_CONTACT1_EXT_LEN = 5;
        public const  int PPCARR_CAR_CONTACT1_FAX_LEN = 25;
        public const  int PPCARR_CAR_CONTACT1_PAGER_LEN = 25;
        public const  int PPCARR_CAR_CONTACT1_EMAIL_LEN = 50;
        public const  int PPCARR_CAR_CONTACT2_LEN = 50;
        public const  int PPCARR_CAR_CONTACT2_TEL_LEN = 25;
        public const  int PPCARR_CAR_CONTACT2_EXT_LEN = 5;
        public const  int PPCARR_CAR_CONTACT2_FAX_LEN = 25;
        public const  int PPCARR_CAR_CONTACT2_PAGER_LEN = 25;
        public const  int PPCARR_CAR_CONTACT2_EMAIL_LEN = 50;
        public const  int PPCARR_CAR_CONTACT3_LEN = 50;
        public const  int PPCARR_CAR_CONTACT3_TEL_LEN = 25;
        public const  int PPCARR_CAR_CONTACT3_EXT_LEN = 5;
        public const  int PPCARR_CAR_CONTACT3_FAX_LEN = 25;
        public const  int PPCARR_CAR_CONTACT3_PAGER_LEN = 25;
        public const  int PPCARR_CAR_CONTACT3_EMAIL_LEN = 50;
        /// <summary>
        /// The CUR, NEW and OLD relative-value sets each have six fields of 10 characters, so
        /// values can be copied from one set to another slot for slot.
        /// </summary>
        public const  int PPCARR_CUR_RVM_WORK_LEN = 10;
        public const  int PPCARR_CUR_RVM_PRACTICE_EXP_LEN = 10;
        public const  int PPCARR_CUR_RVM_MALPRACT_LEN = 10;
        public const  int PPCARR_CUR_RVM_NONPRACT_EXP_LEN = 10;
        public const  int PPCARR_CUR_RVM_GENERAL_LEN = 10;
        public const  int PPCARR_CUR_RVM_GENERAL2_LEN = 10;
        public const  int PPCARR_NEW_RVM_WORK_LEN = 10;
        public const  int PPCARR_NEW_RVM_PRACTICE_EXP_LEN = 10;
        public const  int PPCARR_NEW_RVM_MALPRACT_LEN = 10;
        public const  int PPCARR_NEW_RVM_NONPRACT_EXP_LEN = 10;
        public const  int PPCARR_NEW_RVM_GENERAL_LEN = 10;
        public const  int PPCARR_NEW_RVM_GENERAL2_LEN = 10;
        public const  int PPCARR_OLD_RVM_WORK_LEN = 10;
        public const  int PPCARR_OLD_RVM_PRACTICE_EXP_LEN = 10;
        public const  int PPCARR_OLD_RVM_MALPRACT_LEN = 10;
        public const  int PPCARR_OLD_RVM_NONPRACT_LEN = 10;
        public const  int PPCARR_OLD_RVM_GENERAL_LEN = 10;
        public const  int PPCARR_OLD_RVM_GENERAL2_LEN = 10;
        /// <summary>
        /// The claim type is 2 characters, the same width as the contract type and MSP type fields
        /// below.
        /// </summary>
        public const  int PPCARR_CAR_ECS_CLAIM_TYPE_LEN = 2;
        /// <summary>
        /// Despite the CONTACT spelling in these names, their own comments describe them as
        /// contract fields. Amount is 14 characters, percent 6, code 30 and type 2.
        /// </summary>
        public const  int PPCARR_CAR_CONTACT_TYPE_LEN = 2;	// data type - contract type
        public const  int PPCARR_CAR_CONTACT_AMT_LEN = 14;	// data type - contract amount
	    public const  int PPCARR_CAR_CONTACT_PERC_LEN = 6;	// data type - contract percent
	    public const  int PPCARR_CAR_CONTACT_CODE_LEN = 30;	// data type - contract code
	    public const  int PPCARR_CAR_TERMS_DESC_PERC_LEN = 6;		// data type - contract percent
	    public const  int PPCARR_CAR_CONTRACT_VER_LEN = 30;	// data type - contract code
	    public const  int PPCARR_CAR_CONTRACT_TYPEL_LEN = 2;	// data type - contract type
	    public const  int PPCARR_CAR_MSP_TYPE_LEN = 2;		// data type - contract type
	    /// <summary>
	    /// At 50 characters, the misc field matches the email and contact-name widths.
	    /// </summary>
	    public const  int PPCARR_CAR_MISC_LEN = 50;		// data type - misc

        // diagnosis code type
        public const  char PPCARR_DIAG_CODE_TYPE_DEFAULT = ' '; // data value - default
	    /// <summary>
	    /// Besides the blank default, the diagnosis code type uses the digit '9' for ICD-9 and '0'
	    /// for ICD-10. Code that tests this field must compare characters, not numbers.
	    /// </summary>
	    public const  char PPCARR_DIAG_CODE_TYPE_ICD9 = '9';	// data value - ICD-9
	    /// <summary>
	    /// A value other than ' ', '9' or '0' matches none of these three constants.
	    /// </summary>
	    public const  char PPCARR_DIAG_CODE_TYPE_ICD10 = '0';	// data value - ICD-10
     }
}
