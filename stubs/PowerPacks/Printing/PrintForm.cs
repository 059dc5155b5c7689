// STAND-IN for Microsoft.VisualBasic.PowerPacks (served by no registry here): a small working
// replacement written from the program's calls.
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks.Printing
{
	// PLACEHOLDER: members only.
	public class PrintForm : Component
	{
		public enum PrintOption
		{
			ClientAreaOnly
		}

		public PrintForm(IContainer container) { container.Add(this); }
		public string DocumentName { get; set; }
		public Form Form { get; set; }
		public PrintAction PrintAction { get; set; }
		public PrinterSettings PrinterSettings { get; set; }
		public string PrintFileName { get; set; }
		public void Print(Form printForm, PrintOption printFormOption) { }
	}
}
