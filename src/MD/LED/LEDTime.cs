using System.Drawing;

namespace MD.LED
{
	// PLACEHOLDER: members only; the MD.LED issue draws the digits.
	public class LEDTime : LEDNumber
	{
		public enum TextModeEnum
		{
			Interpreted
		}

		public long[] Parts { get; set; }
		public bool ShowSeparators { get; set; }
		public Color SeparatorColor { get; set; }
		public int PaddingSeparator { get; set; }
		public TextModeEnum TextMode { get; set; }
	}
}
