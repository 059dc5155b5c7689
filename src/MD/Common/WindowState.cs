/*
 * Stores a form's normal bounds and maximised flag under the current user's registry key, and
 * switches the form to a borderless full-screen mode and back. FlipFullScreen remembers the
 * border, state and normal bounds before the switch. While full screen is on, Save writes those
 * remembered values, so the full-screen bounds themselves are never stored.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
	/// <summary>
	/// Saves and restores a window's normal bounds and maximised state under
	/// HKCU\Software\Product\WindowName, and flips it to borderless full screen and back.
	/// </summary>
	public class WindowState
	{
		private string m_sKey;

		private Form m_oForm;

		private bool m_bFullScreen;

		private FormBorderStyle m_eBorderBefore;

		private FormWindowState m_eStateBefore;

		private Rectangle m_oBoundsBefore;

		public WindowState(ref string Product, ref string WindowName, ref Form WindowForm)
		{
			m_sKey = "Software\\" + Product + "\\" + WindowName;
			m_oForm = WindowForm;
		}

		private Rectangle NormalBounds
		{
			// When the form is maximised or minimised, Bounds is the current window, so
			// RestoreBounds supplies the size it returns to.
			get { return m_oForm.WindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds; }
		}

		public void Save()
		{
			Rectangle bounds = m_bFullScreen ? m_oBoundsBefore : NormalBounds;
			bool maximized = m_bFullScreen ? m_eStateBefore == FormWindowState.Maximized : m_oForm.WindowState == FormWindowState.Maximized;
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(m_sKey))
			{
				key.SetValue("Left", bounds.Left);
				key.SetValue("Top", bounds.Top);
				key.SetValue("Width", bounds.Width);
				key.SetValue("Height", bounds.Height);
				key.SetValue("Maximized", maximized ? 1 : 0);
			}
		}

		public void Load()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_sKey))
			{
				if (key == null)
				{
					return;
				}
				// Manual placement lets the loaded location stand instead of the form's start
				// position.
				m_oForm.StartPosition = FormStartPosition.Manual;
				m_oForm.Bounds = new Rectangle(Convert.ToInt32(key.GetValue("Left")), Convert.ToInt32(key.GetValue("Top")), Convert.ToInt32(key.GetValue("Width")), Convert.ToInt32(key.GetValue("Height")));
				if (Convert.ToInt32(key.GetValue("Maximized")) == 1)
				{
					m_oForm.WindowState = FormWindowState.Maximized;
				}
			}
		}

		public void FlipFullScreen()
		{
			if (m_bFullScreen)
			{
				m_oForm.FormBorderStyle = m_eBorderBefore;
				// Bounds are set before WindowState, so a window that was maximised still restores
				// to its earlier normal bounds.
				m_oForm.Bounds = m_oBoundsBefore;
				m_oForm.WindowState = m_eStateBefore;
			}
			else
			{
				m_eBorderBefore = m_oForm.FormBorderStyle;
				m_eStateBefore = m_oForm.WindowState;
				m_oBoundsBefore = NormalBounds;
				// The form goes to Normal first, so the screen bounds set below apply to the
				// window itself.
				m_oForm.WindowState = FormWindowState.Normal;
				m_oForm.FormBorderStyle = FormBorderStyle.None;
				m_oForm.Bounds = Screen.FromControl(m_oForm).Bounds;
			}
			m_bFullScreen = !m_bFullScreen;
		}
	}
}
