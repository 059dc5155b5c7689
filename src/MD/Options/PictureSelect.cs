using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class PictureSelect : UserControl
	{
		public delegate void PictureChangedEventHandler(ref PictureSelect sender, string NewPicture);
		public event PictureChangedEventHandler PictureChanged;
		public string Picture { get; set; }
		public string PictureLabel { get; set; }
		public Size PictureSize { get; set; }
		public string ChangeButtonText { get; set; }
		public string ClearButtonText { get; set; }
	}
}
