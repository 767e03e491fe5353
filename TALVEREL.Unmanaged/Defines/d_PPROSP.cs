/*
 * Holds one size: a 100-character note field.
 */
namespace TALVEREL.Unmanaged.Defines
{
    internal class D_PPROSP
    {
	    public const  int PPROSP_NOTE_SIZE                             = 100;
    }
}
