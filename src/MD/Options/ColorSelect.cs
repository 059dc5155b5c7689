using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class ColorSelect : UserControl
	{
		public Color SelectedColor { get; set; }
		public string ColorLabel { get; set; }
		public string ChangeButtonText { get; set; }
	}
}
