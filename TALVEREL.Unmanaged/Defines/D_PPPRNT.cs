/*
 * Collects the character sizes of a printer-setup record's fields as integer constants. They run
 * from 5 for the printer port up to 250 for the printer strings. Because each is const, its value
 * is compiled into every caller, so a changed size reaches other assemblies only after they are
 * rebuilt.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class D_PPPRNT
    {
        public const  int PPPRNT_PRNT_GROUP_SIZ                        = 11;
        public const  int PPPRNT_PRNT_TYPE_SIZ                         = 20;
        public const  int PPPRNT_PRINT_NAME_SIZ                        = 150;
        public const  int PPPRNT_DEFAULT_FONT_SIZ                      = 50;
        public const  int PPPRNT_PAPER_SOURCE_SIZ                      = 20;
        public const  int PPPRNT_OFFSET_SIZ                            = 12;
        public const  int PPPRNT_PRINTER_PORT_SIZ                      = 5;
        public const  int PPPRNT_PRINTER_STRINGS_SIZ                   = 250;
        public const  int PPPRNT_PRINTER_START_END_SIZ                 = 40;
        public const  int PPPRNT_PRINTER_FF_CHARS_SIZ                  = 10;
        public const  int PPPRNT_PRINTER_MODE_SIZ                      = 15;
        public const  int PPPRNT_PRINT_FLAGS_SIZ                       = 20;
    }
}
