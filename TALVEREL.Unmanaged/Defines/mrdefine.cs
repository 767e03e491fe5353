namespace TALVEREL.Unmanaged.Defines
{
    /// <summary>
    /// Field sizes and an error code shared with the native records code.
    /// </summary>
    public class mrdefine
    {
        public const int HM_NAME = 18;
        public const int INTERNAL_ERR = 311;	// Internal program error. Notify support.
        public const int TEMP_NAME = 50;
    }
}
