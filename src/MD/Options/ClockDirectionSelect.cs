using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class ClockDirectionSelect : UserControl
	{
		public delegate void ClockDirectionChangedEventHandler(ref ClockDirectionSelect sender, MD.Timing.TimeKeeper.CountDirectionEnum NewSetting);
		public event ClockDirectionChangedEventHandler ClockDirectionChanged;
		public MD.Timing.TimeKeeper.CountDirectionEnum ClockDirectionSetting { get; set; }
		public string ClockDirectionLabel { get; set; }
		public int BoxWidth { get; set; }
		public int LabelWidth { get; set; }
	}
}
