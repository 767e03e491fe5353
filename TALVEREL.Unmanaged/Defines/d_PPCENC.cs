/*
 * Holds the character lengths of a clinical encounter record's fields. Most are one character
 * wide, so each holds a single code letter.
 */
namespace TALVEREL.Unmanaged.Defines
{
    internal class D_PPCENC
    {
        public const  int PPCENC_PVID_LEN = 6;
        public const  int PPCENC_PRAC_LEN = 10;
        public const  int PPCENC_TYPE_LEN = 50;
        /// <summary>
        /// The seven one-character lengths that start here each fit exactly one code character.
        /// </summary>
        public const  int PPCENC_TOC_LEN = 1;
        public const  int PPCENC_MEDRECON_LEN = 1;
        public const  int PPCENC_PRINTEDSUMM_LEN = 1;
        public const  int PPCENC_ELECTSUMM_LEN = 1;
        public const  int PPCENC_REFUSEDSUMM_LEN = 1;
        public const  int PPCENC_STATUS_LEN = 1;
        public const  int PPCENC_EDRESPROV_LEN = 1;
    }
}
