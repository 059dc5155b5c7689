using System.Drawing;
using System.Windows.Forms;

namespace MD.LED
{
	// PLACEHOLDER: members only; the MD.LED issue draws the digits.
	public class LEDNumber : Control
	{
		public LEDTypeEnum DigitType { get; set; }
		public Font FontDigitFont { get; set; }
		public int FontSize { get; set; }
		public long MaxValue { get; set; }
		public int PaddingHoriz { get; set; }
		public int PaddingVertical { get; set; }
		public int Spacing { get; set; }
	}
}
