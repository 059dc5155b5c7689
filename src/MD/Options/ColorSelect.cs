/*
 * Shows a colour as the back colour of a bordered swatch and lets the user pick a new one. The
 * button opens a ColorDialog preset to the current colour, and an OK answer goes through
 * SelectedColor, which repaints the swatch and raises ColorChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label above a swatch of the selected colour and a button that opens a colour dialog.
	/// </summary>
	public class ColorSelect : UserControl
	{
		/// <summary>
		/// Handlers get sender by reference, but it refers to a local copy of this, because this
		/// cannot be passed by ref in a class; reassigning it changes nothing here.
		/// </summary>
		public delegate void ColorChangedEventHandler(ref ColorSelect sender, Color NewColor);
		public event ColorChangedEventHandler ColorChanged;

		private Label _lblColor;
		internal virtual Label lblColor
		{
			get { return _lblColor; }
			set { _lblColor = value; }
		}

		private Label _lblSwatch;
		internal virtual Label lblSwatch
		{
			get { return _lblSwatch; }
			set { _lblSwatch = value; }
		}

		private Button _btnChange;
		internal virtual Button btnChange
		{
			get { return _btnChange; }
			// The Click handler moves from the old button to the new one, so only the current
			// button opens the dialog.
			set
			{
				EventHandler handler = btnChange_Click;
				if (_btnChange != null)
				{
					_btnChange.Click -= handler;
				}
				_btnChange = value;
				if (_btnChange != null)
				{
					_btnChange.Click += handler;
				}
			}
		}

		private Color m_oSelectedColor = Color.Empty;

		public ColorSelect()
		{
			lblColor = new Label { AutoSize = true };
			lblSwatch = new Label { BorderStyle = BorderStyle.FixedSingle, Bounds = new Rectangle(0, 16, 23, 23) };
			btnChange = new Button { UseVisualStyleBackColor = true, Bounds = new Rectangle(27, 16, 58, 23) };
			Controls.AddRange(new Control[] { lblColor, lblSwatch, btnChange });
		}

		public Color SelectedColor
		{
			get { return m_oSelectedColor; }
			set
			{
				// An unchanged colour stops here, so showing the store's value, or an OK on the
				// same colour, raises no ColorChanged.
				if (value == m_oSelectedColor)
				{
					return;
				}
				m_oSelectedColor = value;
				lblSwatch.BackColor = value;
				ColorSelect me = this;
				ColorChanged?.Invoke(ref me, value);
			}
		}

		public string ColorLabel
		{
			get { return lblColor.Text; }
			set { lblColor.Text = value; }
		}

		public string ChangeButtonText
		{
			get { return btnChange.Text; }
			set { btnChange.Text = value; }
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			using (ColorDialog dialog = new ColorDialog { Color = m_oSelectedColor, FullOpen = true })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					SelectedColor = dialog.Color;
				}
			}
		}
	}
}
