using System.Windows.Forms;

namespace MD.Common
{
	// PLACEHOLDER: members only; the MD.Common issue draws the frame.
	public class Highlight : Control
	{
		public long Thickness { get; set; }
		public float ThicknessProportion { get; set; }
		public bool HideHighlight { get; set; }
		public void SelectedElement(Control Element, bool Hide) { }
		public void SelectNothing() { }
	}
}
