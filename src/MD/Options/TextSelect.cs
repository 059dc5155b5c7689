using System;
using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class TextSelect : UserControl
	{
		public delegate void TextChangedEventHandler(object sender, EventArgs e);
		public new event TextChangedEventHandler TextChanged;
		public override string Text { get; set; }
		public string TextLabel { get; set; }
		public int BoxWidth { get; set; }
		public int LabelWidth { get; set; }
		public int MaxLength { get; set; }
		public int SelectionStart { get; set; }
		public int SelectionLength { get; set; }
	}
}
