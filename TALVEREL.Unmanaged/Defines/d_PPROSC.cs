/*
 * Holds the sizes of three column-definition fields: header text, field name and field type.
 */
namespace TALVEREL.Unmanaged.Defines
{
    internal class D_PPROSC
    {
        public const  int PPROSC_COLUMN_HEADER_TEXT_SIZE               = 50;
        public const  int PPROSC_FIELD_NAME_SIZE                       = 50;
        public const  int PPROSC_FIELD_TYPE_SIZE                       = 10;
    }
}
