/*
 * Integer constants grouped under D_MREN, each compiled into callers as a literal when they build.
 * Several pairs share a value, such as NAME and NAME_UC at 30 or UNITS and ALT_UNITS at 10, and
 * changing one does not change its partner.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class D_MREN
    {
        public const int TYPE = 6;
        public const int DEFINITION = 10;
        public const int LABEL = 30;
        public const int NAME = 30;
        public const int NAME_UC = 30;
        public const int EVENT_NAME = 50;
        public const int DESC = 50;
        public const int UNITS = 10;
        public const int ALT_UNITS = 10;
        public const int UNIV_CONV = 10;
        public const int FORMULA = 45;
        public const int RULE_FILE = 200;
        public const int DATA_TYPE = 4;
        public const int ENTRY_TYPE = 15;
        public const int LIST = 50;
        public const int ATTRIB_TYPE = 15;
        public const int ATTRIB_LIST = 50;
        public const int ACCESS = 4;
        public const int XREF = 45;
        public const int CODE = 18;
        public const int CODE_TYPE = 30;
        public const int CODE_VER = 10;
        public const int SOURCE = 10;
        public const int PROFILE = 30;
        public const int MISC = 10;
        public const int PROVENANCE = 50;
    }
}
