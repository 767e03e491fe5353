/*
 * Integer and string constants: sizes, two separately numbered sets of protocol and link kinds,
 * template match result codes, and apply type strings.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class mrhs
    {
        public const int HM_TEMPLATE_SIZE = 30;
        public const int HM_TEMPLATE_TYPE_SIZE = 6;

        public const int HM_LINK_TYPE_SIZE = 14;
        public const int HM_TEMPLATE_APPLY_SIZE = 50;

        public const int HM_RESULT_STRING_SIZE = 30;

        // types of protocols supported
        public const int HM_SYN_PROB_LIST_PROTOCOL = 1;
        /// <summary>
        /// Protocol kinds run from 1 to 4 and link kinds from 1 to 8, each set numbered on its own,
        /// so a value such as 1 means different things in each set and the two must not be mixed.
        /// </summary>
        public const int HM_SYN_PROB_NOTE_PROTOCOL = 2;
        public const int HM_SYN_MEDICATION_PROTOCOL = 3;
        public const int HM_SYN_MEDICATION_NOTE_PROTOCOL = 4;

        // types of links supported
        public const int HM_SYN_PROBLEM_CODE = 1;
        public const int HM_SYN_PROBLEM_NAME = 2;
        public const int HM_SYN_MEDICATION_NAME = 3;
        public const int HM_SYN_MEDICATION_CLASS = 4;
        public const int HM_SYN_MEDICATION_TEMPL = 5;
        public const int HM_SYN_DX_CODE = 6;
        public const int HM_SYN_DX_NAME = 7;
        public const int HM_SYN_ORD_NAME = 8;
        /// <summary>
        /// The match results are 51 for not found and 50 for found, and HM_SYN_OPTION_NOT_ENABLED
        /// is 31; none of these collide with the kind numbers above.
        /// </summary>
        public const int TEMPLATE_MATCH_NOT_FOUND = 51;
        // we found the template.
        public const int TEMPLATE_MATCH_FOUND = 50;
        public const int HM_SYN_OPTION_NOT_ENABLED = 31;

        // types of apply's supported
        public const string HM_TYPE_ALL = "ALL";
        public const string HM_TYPE_AGESEX = "AGESEX";
        public const string HM_TYPE_PROBDX = "PROBDX";
        public const string HM_TYPE_MEDICATION = "MEDIC";
        public const string HM_TYPE_PROTOCOL = "PROTO";
        public const string HM_TYPE_PREGNANCY = "PREG";
    }
}
