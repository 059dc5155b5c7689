using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
	// PLACEHOLDER: members only; the MD.Common issue scales the shapes.
	public static class CommonFunctions
	{
		public static void ScaleShapes(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer Container, SizeF Factor, BoundsSpecified Specified) { }
	}
}
