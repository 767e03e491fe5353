/*
 * Integer constants under D_MROP, ranging from 3 (MROP_OPER_LEVEL_SIZ) to 160
 * (MROP_DIRECT_EMAIL_SIZ); const values are compiled into callers, so a change needs them rebuilt.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class D_MROP
    {
        public const int MROP_OPER_ID_SIZ = 20;
        public const int MROP_OPER_ACCT_ID1 = 11;
        public const int MROP_OPER_NAME_SIZ = 30;
        public const int MROP_OPER_LEVEL_SIZ = 3;
        public const int MROP_OPER_NEW_PASSWD_SIZ = 64;
        public const int MROP_OPER_PRACTICE_SIZ = 10;
        public const int MROP_OPER_SIG_SIZE = 64;
        public const int MROP_DIRECT_EMAIL_SIZ = 160;
    }
}
