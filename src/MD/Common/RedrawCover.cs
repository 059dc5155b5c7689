using System.Windows.Forms;

namespace MD.Common
{
	// PLACEHOLDER: members only; the MD.Common issue holds the drawing.
	public class RedrawCover
	{
		public RedrawCover(ref Control Target) { }
		public void Cover() { }
		public void Uncover() { }
	}
}
