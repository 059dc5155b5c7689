using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
	public static class CommonFunctions
	{
		/// <summary>
		/// Scales each shape's location and size as a form's ScaleControl scales its child controls: a
		/// shape moves with the scaled width or height even when the form's own location is not scaled.
		/// </summary>
		public static void ScaleShapes(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer Container, SizeF Factor, BoundsSpecified Specified)
		{
			foreach (Microsoft.VisualBasic.PowerPacks.Shape shape in Container.Shapes)
			{
				Rectangle bounds = new Rectangle(shape.Location, shape.Size);
				shape.Location = new Point(Scaled(bounds.X, Factor.Width, Specified & (BoundsSpecified.X | BoundsSpecified.Width)), Scaled(bounds.Y, Factor.Height, Specified & (BoundsSpecified.Y | BoundsSpecified.Height)));
				shape.Size = new Size(Scaled(bounds.Width, Factor.Width, Specified & BoundsSpecified.Width), Scaled(bounds.Height, Factor.Height, Specified & BoundsSpecified.Height));
			}
			Container.Invalidate();
		}

		private static int Scaled(int value, float factor, BoundsSpecified specified)
		{
			return specified == BoundsSpecified.None ? value : (int)System.Math.Round(value * factor);
		}
	}
}
