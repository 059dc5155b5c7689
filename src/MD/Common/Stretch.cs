using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace MD.Common
{
	// PLACEHOLDER: members only; the MD.Common issue stretches the controls.
	public class Stretch
	{
		public Stretch(ref Control Parent, ref Collection Statics) { }
		public void RecordProps() { }
		public void StretchProps(ref Collection Statics) { }
	}
}
