/*
 * Integer constants grouped under D_MREL; as C# const values they are compiled into each caller,
 * so changing one means rebuilding every assembly that uses it.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class D_MREL
    {
        public const int PVID = 6;
        public const int NAME = 30;
        public const int TEMPLATE = 30;
        public const int RESULT = 100;
        public const int UNITS = 10;
        public const int ATTRIB = 50;
        public const int HLNA = 2;
        public const int CURRENT = 3;
        public const int NOTEF = 1;
        public const int GROUP = 30;
        public const int PROVENANCE = 50;
    }
}
