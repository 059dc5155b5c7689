/*
 * Lets the user pick a .wav file, shown by file name only in a read-only box, with buttons to
 * browse, clear and ask for the default. Browse and clear go through Sound, which keeps the full
 * path and raises SoundChanged when it differs. The default button only raises DefaultClicked and
 * changes nothing itself.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label above the name of a sound file, with buttons to choose a .wav file, to clear it and
	/// to ask for the default (the form answers DefaultClicked by setting Sound). Sound is the
	/// file's path; "" is no sound.
	/// </summary>
	public class SoundSelect : UserControl
	{
		public delegate void SoundChangedEventHandler(ref SoundSelect sender, string NewSound);
		/// <summary>
		/// Both events hand sender by reference to a local copy of this, since this cannot be
		/// passed by ref in a class; reassigning it in a handler has no effect on the control.
		/// </summary>
		public delegate void DefaultClickedEventHandler(ref SoundSelect sender);
		public event SoundChangedEventHandler SoundChanged;
		public event DefaultClickedEventHandler DefaultClicked;

		private Label _lblSound;
		internal virtual Label lblSound
		{
			get { return _lblSound; }
			set { _lblSound = value; }
		}

		private TextBox _txtFileName;
		internal virtual TextBox txtFileName
		{
			get { return _txtFileName; }
			set { _txtFileName = value; }
		}

		private Button _btnChange;
		internal virtual Button btnChange
		{
			get { return _btnChange; }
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

		private Button _btnClear;
		internal virtual Button btnClear
		{
			get { return _btnClear; }
			set
			{
				EventHandler handler = btnClear_Click;
				if (_btnClear != null)
				{
					_btnClear.Click -= handler;
				}
				_btnClear = value;
				if (_btnClear != null)
				{
					_btnClear.Click += handler;
				}
			}
		}

		private Button _btnDefault;
		internal virtual Button btnDefault
		{
			get { return _btnDefault; }
			set
			{
				EventHandler handler = btnDefault_Click;
				if (_btnDefault != null)
				{
					_btnDefault.Click -= handler;
				}
				_btnDefault = value;
				if (_btnDefault != null)
				{
					_btnDefault.Click += handler;
				}
			}
		}

		/// <summary>
		/// Starts as null, so the first Sound = "" is a change and raises SoundChanged.
		/// </summary>
		private string m_sSound;

		public SoundSelect()
		{
			lblSound = new Label { AutoSize = true };
			txtFileName = new TextBox { ReadOnly = true };
			btnChange = new Button { UseVisualStyleBackColor = true };
			btnClear = new Button { UseVisualStyleBackColor = true };
			btnDefault = new Button { UseVisualStyleBackColor = true };
			Controls.AddRange(new Control[] { lblSound, txtFileName, btnChange, btnClear, btnDefault });
			FileNameWidth = 100;
		}

		public string Sound
		{
			get { return m_sSound; }
			set
			{
				if (value == m_sSound)
				{
					return;
				}
				m_sSound = value;
				// Only the last part of the path is shown: "sounds\horn.wav" shows as "horn.wav",
				// while Sound keeps the whole path.
				txtFileName.Text = Path.GetFileName(value);
				SoundSelect me = this;
				SoundChanged?.Invoke(ref me, value);
			}
		}

		public string SoundLabel
		{
			get { return lblSound.Text; }
			set { lblSound.Text = value; }
		}

		public int FileNameWidth
		{
			get { return txtFileName.Width; }
			set
			{
				// The three 75-wide buttons follow the box with 6-pixel gaps, each starting 81
				// pixels after the last. With width 100 they start at x 106, 187 and 268.
				txtFileName.SetBounds(0, 17, value, 20);
				btnChange.SetBounds(value + 6, 16, 75, 23);
				btnClear.SetBounds(value + 87, 16, 75, 23);
				btnDefault.SetBounds(value + 168, 16, 75, 23);
			}
		}

		public string ChangeButtonText
		{
			get { return btnChange.Text; }
			set { btnChange.Text = value; }
		}

		public string ClearButtonText
		{
			get { return btnClear.Text; }
			set { btnClear.Text = value; }
		}

		public string DefaultButtonText
		{
			get { return btnDefault.Text; }
			set { btnDefault.Text = value; }
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			// The dialog opens on the current file; Cancel leaves Sound unchanged.
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Sounds (*.wav)|*.wav", FileName = m_sSound })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					Sound = dialog.FileName;
				}
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			// Clearing stores "", which shows as an empty box.
			Sound = "";
		}

		private void btnDefault_Click(object sender, EventArgs e)
		{
			SoundSelect me = this;
			DefaultClicked?.Invoke(ref me);
		}
	}
}
