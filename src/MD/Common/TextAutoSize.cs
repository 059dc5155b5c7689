using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
	/// <summary>Gives a group of controls one font size, the largest at which every Text fits.</summary>
	public class TextAutoSize
	{
		/// <summary>Font sizes are tried in steps of 1 / c_iSteps point.</summary>
		private const int c_iSteps = 4;

		private bool m_bMultiLine;

		private Control[] m_oControls;

		public TextAutoSize(bool MultiLine, Control[] Controls)
		{
			m_bMultiLine = MultiLine;
			m_oControls = Controls;
			foreach (Control control in Controls)
			{
				control.TextChanged += Control_TextChanged;
			}
		}

		/// <summary>A new text is fitted at once, as the control screen's texts come after its Load.</summary>
		private void Control_TextChanged(object sender, EventArgs e)
		{
			RefreshFont();
		}

		public void RefreshFont()
		{
			int low = 1, high = c_iSteps;
			foreach (Control control in m_oControls)
			{
				high = Math.Max(high, control.ClientSize.Height * c_iSteps);
			}
			while (low < high)
			{
				int middle = (low + high + 1) / 2;
				if (Array.TrueForAll(m_oControls, control => Fits(control, middle / (float)c_iSteps)))
				{
					low = middle;
				}
				else
				{
					high = middle - 1;
				}
			}
			foreach (Control control in m_oControls)
			{
				control.Font = new Font(control.Font.FontFamily, low / (float)c_iSteps, control.Font.Style);
			}
		}

		private bool Fits(Control control, float size)
		{
			Size room = control.ClientSize;
			using (Font font = new Font(control.Font.FontFamily, size, control.Font.Style))
			{
				Size text = m_bMultiLine
					? TextRenderer.MeasureText(control.Text, font, new Size(room.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix)
					: TextRenderer.MeasureText(control.Text, font, room, TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
				return text.Width <= room.Width && text.Height <= room.Height;
			}
		}
	}
}
