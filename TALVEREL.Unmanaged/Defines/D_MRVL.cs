/*
 * Integer constants under D_MRVL; nine names also appear in D_MREL, all with the same value except
 * ATTRIB, which is 25 here against 50 there, while TYPE, DEFINITION and DISPLAY appear only here.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class D_MRVL
    {
        public const int PVID = 6;
        public const int NAME = 30;
        public const int TYPE = 6;
        public const int DEFINITION = 10;
        public const int RESULT = 100;
        public const int UNITS = 10;
        public const int ATTRIB = 25;
        public const int HLNA = 2;
        public const int CURRENT = 3;
        public const int NOTEF = 1;
        public const int DISPLAY = 180;
        public const int PROVENANCE = 50;
    }
}
