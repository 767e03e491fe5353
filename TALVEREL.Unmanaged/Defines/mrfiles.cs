/*
 * Integer identifiers in three runs: 7550 to 7554, a single 7570, and 7700 to 7708, each run
 * consecutive with no gaps. The semicolon after the class body is legal C# and has no effect.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class mrfiles
    {
        public const int P_VITALSMAINT_ORDERPREVIEW = 7550;
        public const int P_VITALSMAINT_POSTURALS = 7551;
        public const int P_VITALSMAINT_USERELEMENT = 7552;
        public const int P_VITALSMAINT_VITALSEDIT = 7553;
        public const int P_VITALSMAINT_VITALSINPUT = 7554;

        public const int P_BREAKTHEGLASS_UI = 7570;

        public const int P_PRMAINT_REGISTRIES_BUSINESS = 7700;
        public const int P_PRMAINT_REGISTRIES_DATANAME_LOOKUP = 7701;
        public const int P_PRMAINT_REGISTRIES_COLUMN_PROP = 7702;
        public const int P_PRMAINT_REGISTRIES_MAINT = 7703;
        public const int P_PRMAINT_REGISTRIES_SELECT = 7704;
        public const int P_PRMAINT_RX_SUMMARY = 7705;
        public const int P_PRMAINT_RX_TEMPLATES = 7706;
        public const int P_PRMAINT_RX_RENEWALS = 7707;
        public const int P_PRMAINT_DRUGDATABASE = 7708;
    };
}
