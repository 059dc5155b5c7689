using System.Windows.Forms;

namespace MD.Common
{
	// PLACEHOLDER: members only; the MD.Common issue sizes the fonts.
	public class TextAutoSize
	{
		public TextAutoSize(bool MultiLine, Control[] Controls) { }
		public void RefreshFont() { }
	}
}
