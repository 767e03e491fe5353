/*
 * Two Win32 system error codes, under their Windows names, as int constants.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class SystemErrorCodes
    {
        public const int ERROR_SUCCESS						= 0;
        public const int ERROR_INVALID_THREAD_ID			= 1444;
    }
}
