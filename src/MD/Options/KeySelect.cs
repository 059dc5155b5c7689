using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class KeySelect : UserControl
	{
		public Keys KeyCode { get; set; }
		public string KeyLabel { get; set; }
		public string KeyName { get; set; }
		public int BoxWidth { get; set; }
		public int LabelWidth { get; set; }
		public Color BackColorActive { get; set; }
	}
}
