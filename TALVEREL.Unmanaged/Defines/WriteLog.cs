/*
 * Nested enum whose three log file values count from zero, eLOG_FILE_DEFAULT being 2.
 */
namespace TALVEREL.Unmanaged.Defines
{
	public class WriteLog
	{
		public enum LogFileEnum
		{
			eLOG_FILE_MB_ERR,
			eLOG_FILE_ELIGIBILITY,
			eLOG_FILE_DEFAULT
		}
	}
}
