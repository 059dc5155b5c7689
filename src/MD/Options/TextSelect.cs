/*
 * Pairs a label with a text box and makes the box's text the control's own Text. The box's changes
 * are passed on through a TextChanged of its own, with the TextSelect as sender rather than the
 * inner box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label beside a text box. Text reads and writes the box, and TextChanged is raised when
	/// the box changes.
	/// </summary>
	public class TextSelect : UserControl
	{
		public delegate void TextChangedEventHandler(object sender, EventArgs e);
		/// <summary>
		/// This hides Control.TextChanged, so handlers reach it only through a reference typed
		/// TextSelect; a handler added through Control or UserControl attaches to the base event
		/// instead.
		/// </summary>
		public new event TextChangedEventHandler TextChanged;

		private Label _lblText;
		internal virtual Label lblText
		{
			get { return _lblText; }
			set { _lblText = value; }
		}

		private TextBox _txtText;
		internal virtual TextBox txtText
		{
			get { return _txtText; }
			set
			{
				EventHandler handler = txtText_TextChanged;
				if (_txtText != null)
				{
					_txtText.TextChanged -= handler;
				}
				_txtText = value;
				if (_txtText != null)
				{
					_txtText.TextChanged += handler;
				}
			}
		}

		private int m_iLabelWidth = 100;
		private int m_iBoxWidth = 100;

		public TextSelect()
		{
			lblText = new Label { TextAlign = ContentAlignment.MiddleLeft };
			txtText = new TextBox();
			Controls.Add(lblText);
			Controls.Add(txtText);
			DoLayout();
		}

		public override string Text
		{
			get { return txtText.Text; }
			set { txtText.Text = value; }
		}

		public string TextLabel
		{
			get { return lblText.Text; }
			set { lblText.Text = value; }
		}

		public int BoxWidth
		{
			get { return m_iBoxWidth; }
			set { m_iBoxWidth = value; DoLayout(); }
		}

		public int LabelWidth
		{
			get { return m_iLabelWidth; }
			set { m_iLabelWidth = value; DoLayout(); }
		}

		public int MaxLength
		{
			get { return txtText.MaxLength; }
			set { txtText.MaxLength = value; }
		}

		public int SelectionStart
		{
			get { return txtText.SelectionStart; }
			set { txtText.SelectionStart = value; }
		}

		public int SelectionLength
		{
			get { return txtText.SelectionLength; }
			set { txtText.SelectionLength = value; }
		}

		private void DoLayout()
		{
			lblText.SetBounds(0, 0, m_iLabelWidth, 20);
			// The box starts where the label ends, and both are 20 high.
			txtText.SetBounds(m_iLabelWidth, 0, m_iBoxWidth, 20);
		}

		private void txtText_TextChanged(object sender, EventArgs e)
		{
			// Passing this, not the inner box, lets a handler cast sender to TextSelect and read
			// its Text.
			TextChanged?.Invoke(this, e);
		}
	}
}
