using System.Windows.Forms;

namespace MD.Common
{
	// PLACEHOLDER: members only; the MD.Common issue saves and restores windows.
	public class WindowState
	{
		public WindowState(ref string Product, ref string WindowName, ref Form WindowForm) { }
		public void Save() { }
		public void Load() { }
		public void FlipFullScreen() { }
	}
}
