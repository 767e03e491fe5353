/*
 * Names four integer handles, numbered 236 through 239 in sequence.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class DBFileHandles
    {
        public const int fMRFRML = 236;
        public const int fMRRCOP = 237;
        public const int fMRRALT = 238;
        public const int fMRRCOV = 239;
    }
}
