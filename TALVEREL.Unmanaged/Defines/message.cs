/*
 * Holds the character sizes of a message record's fields. These range from the 4-character
 * single-flag size up to the 1000-character address list.
 */
namespace TALVEREL.Unmanaged.Defines
{
    /// <summary>
    /// These are the message object struct sizes.
    /// </summary>
    public class message
    {
        public const int MSG_PATIENT_NAME_SIZE   =	55 ;
        public const int MSG_TO_SIZE             = 	50 ;
        public const int MSG_FROM_SIZE           = 	50 ;
        public const int MSG_SUBJ_SIZE           = 	80 ;
        public const int MSG_TEXT_SIZE           = 	800 ;
        public const int MSG_FOLDER_SIZE         = 	20 ;
        public const int MSG_TYPE_SIZE           = 	5 ;
        public const int MSG_CHART_TYPE_SIZE     = 	10 ;
        public const int MSG_PVID_SIZE           = 	6 ;
        public const int MSG_PRACTICE_SIZE       = 	10 ;
        public const int MSG_FLAGS_SIZE          = 	20 ;
        public const int MSG_FLAG_SIZE           = 	4 ;
        public const int MSG_LINK_SIZE           = 	60 ;
        public const int MSG_LINK_TYPE_SIZE      = 	5 ;
        public const int MSG_FILE_TITLE_SIZE     = 	50 ;
        public const int MSG_FILE_PATH_SIZE      = 	200 ;
        public const int MSG_ADDRESS_LIST_SIZE   =	1000;
        /// <summary>
        /// MSG_FLAGS_ACCTID_START is a position rather than a size, and MSG_ACCTID_SIZE is the
        /// length of the account ID.
        /// </summary>
        public const int MSG_FLAGS_ACCTID_START  =	10;
        public const int MSG_ACCTID_SIZE 		 =	11;
        /// <summary>
        /// FILE_TITLE_SIZE and FILE_PATH_SIZE equal MSG_FILE_TITLE_SIZE (50) and MSG_FILE_PATH_SIZE
        /// (200). Changing one without the other makes them disagree.
        /// </summary>
        public const int FILE_TITLE_SIZE         =  50;
        public const int FILE_PATH_SIZE          =  200;
        /// <summary>
        /// At 80 characters, this is wider than the 50-character MSG_FROM_SIZE.
        /// </summary>
        public const int MSG_FROM_UI_SIZE        =  80;
        public const int MSG_EXT_ID_SIZE         =  36;	// same as MAX_EXTID_SIZE
    }
}
