/*
 * Numbers four result levels in rising order: success 0, fail, warn and info 3.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class d_MBDefines
    {
        public const int SUCCESS = 0;
        public const int FAIL = 1;
        public const int WARN = 2;
        public const int INFO = 3;
    }
}
