using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class DigitTypeSelect : UserControl
	{
		public delegate void DigitTypeChangedEventHandler(ref DigitTypeSelect sender, MD.LED.LEDTypeEnum NewSetting);
		public event DigitTypeChangedEventHandler DigitTypeChanged;
		public MD.LED.LEDTypeEnum DigitTypeSetting { get; set; }
		public string DigitTypeLabel { get; set; }
		public int BoxWidth { get; set; }
		public int DigitSize { get; set; }
	}
}
