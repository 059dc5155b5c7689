// STAND-IN for Microsoft.VisualBasic.PowerPacks (served by no registry here): a small working
// replacement written from the program's calls.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	// PLACEHOLDER: members only.
	public class ShapeContainer : Control
	{
		public class ShapeCollection : List<Shape>
		{
		}

		public ShapeCollection Shapes { get; } = new ShapeCollection();
	}
}
