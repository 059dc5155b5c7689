// STAND-IN for Microsoft.VisualBasic.PowerPacks (served by no registry here): a small working
// replacement written from the program's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>A shape drawn by its ShapeContainer; Enter is raised when it is clicked.</summary>
	public abstract class Shape
	{
		public event PreviewKeyDownEventHandler PreviewKeyDown;
		public event EventHandler Enter;
		public string Name { get; set; }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; } = 1;
		public Color SelectionColor { get; set; }

		internal abstract void Draw(Graphics g);

		internal void OnEnter()
		{
			Enter?.Invoke(this, EventArgs.Empty);
		}

		internal void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
		{
			PreviewKeyDown?.Invoke(this, e);
		}
	}
}
