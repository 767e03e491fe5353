/*
 * Command identifiers kept as short constants in hexadecimal. Every value is below 0x8000, so each
 * stays positive in a signed 16-bit short and widens to an unsigned integer without sign
 * extension; all but CmdIdShowProgressNotes (0x4012) lie between 0x1001 and 0x109B.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class PmsCmdId
    {
        public const short CmdIdShowProgressNotes = 0x4012;
        public const short CmdIdShowMedHist = 0x1019;
        public const short CmdIdShowSocHist = 0x100F;
        public const short CmdIdShowFamHist = 0x1010;
        public const short CmdIdShowConsults = 0x1001;
        public const short CmdIdShowDischargeSum = 0x1002;
        public const short CmdIdShowLetters = 0x1003;
        public const short CmdIdShowUndefNote39 = 0x109B;
        public const short CmdIdShowUserDef12 = 0x1024;
        public const short CmdIdShowXRay = 0x1016;
        public const short CmdIdShowEKG = 0x1021;
        public const short CmdIdShowPathology = 0x1022;
        public const short CmdIdShowSpecialStudy = 0x1023;
        public const short CmdIdShowUserDef22 = 0x1025;
        public const short CmdIdShowUserDef23 = 0x1026;
        public const short CmdIdShowConfidential = 0x1027;
    }
}
