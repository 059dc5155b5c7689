/*
 * Lets the user pick a picture file and shows it zoomed in a bordered box, with buttons to browse
 * for a file and to clear it. Both buttons go through Picture, which loads the file, swaps the
 * image, remembers the path and raises PictureChanged only when the new file could be shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label above a preview of a picture file, with buttons to choose a file and to clear it.
	/// Picture is the file's path; "" is no picture.
	/// </summary>
	public class PictureSelect : UserControl
	{
		public delegate void PictureChangedEventHandler(ref PictureSelect sender, string NewPicture);
		public event PictureChangedEventHandler PictureChanged;

		private Label _lblPicture;
		internal virtual Label lblPicture
		{
			get { return _lblPicture; }
			set { _lblPicture = value; }
		}

		private PictureBox _picPicture;
		internal virtual PictureBox picPicture
		{
			get { return _picPicture; }
			set { _picPicture = value; }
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

		/// <summary>
		/// Starts as null, so a first Picture = "" still counts as a change and raises
		/// PictureChanged.
		/// </summary>
		private string m_sPicture;

		public PictureSelect()
		{
			lblPicture = new Label { AutoSize = true };
			picPicture = new PictureBox { BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
			btnChange = new Button { UseVisualStyleBackColor = true };
			btnClear = new Button { UseVisualStyleBackColor = true };
			Controls.AddRange(new Control[] { lblPicture, picPicture, btnChange, btnClear });
			PictureSize = new Size(100, 100);
		}

		public string Picture
		{
			get { return m_sPicture; }
			set
			{
				if (value == m_sPicture)
				{
					return;
				}
				Image oldImage = picPicture.Image;
				// The file is read into memory so that it is not held open. A file that is no picture
				// is not taken: the control keeps its picture.
				try
				{
					// A path that does not exist, "" included, leaves the box empty and is still
					// taken as the new Picture.
					picPicture.Image = File.Exists(value) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(value))) : null;
				}
				catch (ArgumentException)
				{
					// The old image, the path and the event are all left untouched.
					return;
				}
				m_sPicture = value;
				// Disposed only after the box holds its replacement, so the box never draws a
				// disposed image.
				oldImage?.Dispose();
				PictureSelect me = this;
				PictureChanged?.Invoke(ref me, value);
			}
		}

		public string PictureLabel
		{
			get { return lblPicture.Text; }
			set { lblPicture.Text = value; }
		}

		public Size PictureSize
		{
			get { return picPicture.Size; }
			set
			{
				// The buttons follow the box's right edge plus 5. The clear button sits 29 pixels
				// below the change button, which is 23 high plus a 6-pixel gap. The 100 by 100
				// default puts both at x 105.
				picPicture.SetBounds(0, 16, value.Width, value.Height);
				btnChange.SetBounds(value.Width + 5, 16, 58, 23);
				btnClear.SetBounds(value.Width + 5, 45, 58, 23);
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

		private void btnChange_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|All files|*.*", FileName = m_sPicture })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// Cancel leaves the picture as it was.
					Picture = dialog.FileName;
				}
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			Picture = "";
		}
	}
}
