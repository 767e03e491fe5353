/*
 * Gives six application IDs, numbered 1 through 6 with no gaps.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class mral
    {
       public const int PPL_APP_ID_PR  = 1;
       public const int PPL_APP_ID_AS  = 2;
       public const int PPL_APP_ID_MB  = 3;
       public const int PPL_APP_ID_OE  = 4;
       public const int PPL_APP_ID_ALPHA2_MB  = 5;
       public const int PPL_APP_ID_SCAN  = 6;
    }    
}
