using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class SoundSelect : UserControl
	{
		public delegate void SoundChangedEventHandler(ref SoundSelect sender, string NewSound);
		public delegate void DefaultClickedEventHandler(ref SoundSelect sender);
		public event SoundChangedEventHandler SoundChanged;
		public event DefaultClickedEventHandler DefaultClicked;
		public string Sound { get; set; }
		public string SoundLabel { get; set; }
		public int FileNameWidth { get; set; }
		public string ChangeButtonText { get; set; }
		public string ClearButtonText { get; set; }
		public string DefaultButtonText { get; set; }
	}
}
