namespace TALVEREL.Unmanaged.Defines
{
	/// <summary>
	/// Note kinds used with PPUSNO. Only kind 1 takes its text from a selected list; kinds 2 and 3
	/// are free text.
	/// </summary>
	public class D_PPUSNO
	{
		public const int PPUSNO_RX_REASON_FOR_DC = 1; // the information is defaulted from a selected list
		public const int PPUSNO_RX_WARNING_OVERRIDE_NOTE = 2; // the information is entered by the user as freeText
		public const int PPUSNO_BREAK_THE_GLASS_NOTE = 3; // the information is entered by the user as freeText
	}
}
