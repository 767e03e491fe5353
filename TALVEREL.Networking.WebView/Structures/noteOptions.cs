/*
 * Serializable pair of EKG and SPIRO record numbers, both zeroed by the constructor.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
	[Serializable()]
	public class noteOptions
	{
		public noteOptions()
		{
			EKGRecord = 0;
			SPIRORecord = 0;
		}

		public int EKGRecord;
		public int SPIRORecord;
	}
}
