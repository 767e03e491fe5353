using System;

namespace TALVEREL.Networking.WebView
{
	/// <summary>
	/// Flag_Text is static, so it can be read without creating an instance.
	/// </summary>
	public class MRPF
	{
		public  MRPF()
		{
		}
		
		/// <summary>
		/// Specifies the length of the flag text
		/// </summary>
		public static Int32 Flag_Text = 200;
	}
}
