/*
 * Holds the sizes of a registry record's fields, along with the export fill widths and a default
 * length for text columns.
 */
namespace TALVEREL.Unmanaged.Defines
{
    internal class D_PPROST
    {
        public const  int PPROST_REGISTRY_NAME_SIZE            = 50  ;
        public const  int PPROST_REGISTRY_DESCRIPTION_SIZE     = 500 ;
        public const  int PPROST_LIST_NAME_SIZE                = 50  ;
        public const  int PPROST_TEMP_NAME_SIZE                = 50  ;
        public const  int PPROST_PRACTICE_ID_SIZE              = 10  ;
        public const  int PPROST_PVID_SIZE                     = 6   ;   
        public const  int PPROST_ACTIVE_PATIENTS_SIZE          = 1   ;   
        /// <summary>
        /// Up to three characters of field delimiter are allowed, so a delimiter may be longer than
        /// one character.
        /// </summary>
        public const  int PPROST_FIELD_DELIM_SIZE              = 3   ;
        public const  int PPROST_EXP_NUMERIC_FILL_SIZE         = 10  ;
        public const  int PPROST_EXP_TEXTUAL_FILL_SIZE         = 10  ;
        /// <summary>
        /// At 128 characters, this is the default limit on an exported text column. It is the only
        /// entry here that sets a default rather than a stored field size.
        /// </summary>
        public const  int PPROST_EXP_DEFAULT_MAX_TEXTUAL_FIELD_LEN = 128;
    }
}
