// STAND-IN for Microsoft.VisualBasic.PowerPacks (served by no registry here): a small working
// replacement written from the program's calls.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks.Printing
{
	/// <summary>Prints a form's client area, as it is shown, on one page.</summary>
	public class PrintForm : Component
	{
		public enum PrintOption
		{
			ClientAreaOnly
		}

		private Bitmap m_oImage;

		public PrintForm(IContainer container) { container.Add(this); }
		public string DocumentName { get; set; }
		public Form Form { get; set; }
		public PrintAction PrintAction { get; set; }
		/// <summary>Null prints to the default printer.</summary>
		public PrinterSettings PrinterSettings { get; set; }
		/// <summary>The file written when PrintAction is PrintToFile.</summary>
		public string PrintFileName { get; set; }

		public void Print(Form printForm, PrintOption printFormOption)
		{
			using (PrintDocument document = new PrintDocument { DocumentName = DocumentName })
			{
				m_oImage = new Bitmap(printForm.ClientSize.Width, printForm.ClientSize.Height);
				using (Graphics graphics = Graphics.FromImage(m_oImage))
				{
					graphics.Clear(printForm.BackColor);
				}
				DrawChildren(printForm, m_oImage, Point.Empty);
				if (PrinterSettings != null)
				{
					document.PrinterSettings = PrinterSettings;
					document.DefaultPageSettings = PrinterSettings.DefaultPageSettings;
				}
				if (PrintAction == PrintAction.PrintToFile)
				{
					document.PrinterSettings.PrintToFile = true;
					document.PrinterSettings.PrintFileName = PrintFileName;
				}
				document.PrintPage += Document_PrintPage;
				document.Print();
				m_oImage.Dispose();
			}
		}

		/// <summary>
		/// Draws the visible children of Parent, and theirs, as shown. Each is drawn on its own:
		/// Mono's DrawToBitmap leaves a control's children out.
		/// </summary>
		private static void DrawChildren(Control Parent, Bitmap Image, Point Origin)
		{
			for (int i = Parent.Controls.Count - 1; i >= 0; i--)
			{
				Control child = Parent.Controls[i];
				if (child.Visible)
				{
					Point location = Origin + (Size)child.Location;
					child.DrawToBitmap(Image, new Rectangle(location, child.Size));
					DrawChildren(child, Image, location);
				}
			}
		}

		private void Document_PrintPage(object sender, PrintPageEventArgs e)
		{
			// One pixel prints as one hundredth of an inch, smaller where the page is too small.
			float scale = System.Math.Min(1f, System.Math.Min(e.MarginBounds.Width / (float)m_oImage.Width, e.MarginBounds.Height / (float)m_oImage.Height));
			e.Graphics.DrawImage(m_oImage, e.MarginBounds.Left, e.MarginBounds.Top, m_oImage.Width * scale, m_oImage.Height * scale);
		}
	}
}
