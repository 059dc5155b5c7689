/*
 * Captures a single key from the keyboard. A click on the read-only box arms it, ProcessCmdKey
 * takes the next key pressed and stores it through KeyCode, which shows the key's name and raises
 * KeyChanged. Leaving the box disarms it without a change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label and a box showing a key's name. A click on the box turns it BackColorActive, and the
	/// next key pressed becomes KeyCode.
	/// </summary>
	public class KeySelect : UserControl
	{
		public delegate void KeyChangedEventHandler(ref KeySelect sender, Keys NewKey);
		public event KeyChangedEventHandler KeyChanged;

		private Label _lblKey;
		internal virtual Label lblKey
		{
			get { return _lblKey; }
			set { _lblKey = value; }
		}

		private TextBox _txtKey;
		internal virtual TextBox txtKey
		{
			get { return _txtKey; }
			set
			{
				EventHandler handler = txtKey_Click;
				EventHandler handler1 = txtKey_Leave;
				if (_txtKey != null)
				{
					_txtKey.Click -= handler;
					_txtKey.Leave -= handler1;
				}
				_txtKey = value;
				if (_txtKey != null)
				{
					_txtKey.Click += handler;
					_txtKey.Leave += handler1;
				}
			}
		}

		private Keys m_oKeyCode = Keys.None;
		private int m_iLabelWidth = 100;
		private int m_iBoxWidth = 100;
		private bool m_bActive;

		public KeySelect()
		{
			lblKey = new Label { TextAlign = ContentAlignment.MiddleLeft };
			// ReadOnly stops typing into the box, and the explicit Window back colour keeps it
			// from turning grey as a read-only TextBox otherwise does.
			txtKey = new TextBox { ReadOnly = true, BackColor = SystemColors.Window, TextAlign = HorizontalAlignment.Center, Cursor = Cursors.Hand, Text = m_oKeyCode.ToString() };
			Controls.Add(lblKey);
			Controls.Add(txtKey);
			BackColorActive = Color.Yellow;
			DoLayout();
		}

		public Keys KeyCode
		{
			get { return m_oKeyCode; }
			set
			{
				if (value == m_oKeyCode)
				{
					return;
				}
				m_oKeyCode = value;
				txtKey.Text = value.ToString();
				KeySelect me = this;
				KeyChanged?.Invoke(ref me, value);
			}
		}

		public string KeyLabel
		{
			get { return lblKey.Text; }
			set { lblKey.Text = value; }
		}

		/// <summary>What the key does, e.g. "Start/Stop Period Clock".</summary>
		public string KeyName { get; set; }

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

		public Color BackColorActive { get; set; }

		/// <summary>While the box is active every key, Tab, Space and the arrows included, is taken.</summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (!m_bActive)
			{
				// When the box is not armed, keys go their usual way, so Tab still moves focus.
				return base.ProcessCmdKey(ref msg, keyData);
			}
			SetActive(false);
			// The mask drops modifiers: Ctrl+F5 arrives as F5 | Control and is stored as F5. A
			// modifier pressed alone, such as Shift, is stored as ShiftKey.
			KeyCode = keyData & Keys.KeyCode;
			// Returning true marks the key handled, so neither the box nor the form acts on it.
			return true;
		}

		private void DoLayout()
		{
			lblKey.SetBounds(0, 0, m_iLabelWidth, 20);
			// The box starts where the label ends: with both widths 100, the label covers x 0 to
			// 99 and the box x 100 to 199.
			txtKey.SetBounds(m_iLabelWidth, 0, m_iBoxWidth, 20);
		}

		private void SetActive(bool Active)
		{
			m_bActive = Active;
			txtKey.BackColor = Active ? BackColorActive : SystemColors.Window;
		}

		private void txtKey_Click(object sender, EventArgs e)
		{
			SetActive(true);
		}

		private void txtKey_Leave(object sender, EventArgs e)
		{
			SetActive(false);
		}
	}
}
