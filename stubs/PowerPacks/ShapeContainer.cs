// STAND-IN for Microsoft.VisualBasic.PowerPacks (served by no registry here): a small working
// replacement written from the program's calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>
	/// Fills its parent at the back of the z-order and draws its shapes over a see-through back. A
	/// click on a shape gives the container the focus and raises the shape's Enter; keys pressed
	/// then go to that shape's PreviewKeyDown.
	/// </summary>
	public class ShapeContainer : Control
	{
		public class ShapeCollection : List<Shape>
		{
		}

		private Shape m_oFocused;

		public ShapeCollection Shapes { get; } = new ShapeCollection();

		public ShapeContainer()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, false);
			BackColor = Color.Transparent;
			Dock = DockStyle.Fill;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (Shape shape in Shapes)
			{
				shape.Draw(e.Graphics);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			m_oFocused = Shapes.Find(shape => new Rectangle(shape.Location, shape.Size).Contains(e.Location));
			if (m_oFocused != null)
			{
				Focus();
				m_oFocused.OnEnter();
			}
		}

		protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
		{
			base.OnPreviewKeyDown(e);
			m_oFocused?.OnPreviewKeyDown(e);
		}
	}
}
