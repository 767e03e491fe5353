/*
 * Integer constants under ppxsqa: three of 30, four of 50 and one of 100; as consts they are
 * compiled into callers, so a change needs them rebuilt.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class ppxsqa
    {
        public const int PPXSQA_EXT_SYSTEM_ID_LEN = 50;
        public const int PPXSQA_EXT_SYSTEM_QUERYID_LEN = 50;
        public const int PPXSQA_EXT_OPER_ID_LEN = 30;
        public const int PPXSQA_EXT_OPER_FIRSTNAME_LEN = 30;
        public const int PPXSQA_EXT_OPER_LASTNAME_LEN = 30;
        public const int PPXSQA_PATIENT_ID_LEN = 50;
        public const int PPXSQA_PATIENT_ID_TYPE_LEN = 50;
        public const int PPXSQA_DATA_TYPE_LEN = 100;
    }
}
