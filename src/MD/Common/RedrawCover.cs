using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MD.Common
{
	/// <summary>
	/// Holds a control's layout (and on Windows its drawing) while everything on it moves, then
	/// repaints it once.
	/// </summary>
	public class RedrawCover
	{
		private const int WM_SETREDRAW = 0x000B;

		private Control m_oTarget;

		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		public RedrawCover(ref Control Target)
		{
			m_oTarget = Target;
		}

		private static bool OnWindows
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
		}

		public void Cover()
		{
			m_oTarget.SuspendLayout();
			if (OnWindows)
			{
				SendMessage(m_oTarget.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
			}
		}

		public void Uncover()
		{
			if (OnWindows)
			{
				SendMessage(m_oTarget.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
			}
			m_oTarget.ResumeLayout();
			m_oTarget.Invalidate(true);
			m_oTarget.Update();
		}
	}
}
