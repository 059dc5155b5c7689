// STAND-IN for Microsoft.VisualBasic.PowerPacks (served by no registry here): a small working
// replacement written from the program's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	// PLACEHOLDER: members only.
	public abstract class Shape
	{
		public event PreviewKeyDownEventHandler PreviewKeyDown;
		public event EventHandler Enter;
		public string Name { get; set; }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; }
		public Color SelectionColor { get; set; }
	}
}
