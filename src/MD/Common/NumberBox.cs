using System.Windows.Forms;

namespace MD.Common
{
	/// <summary>
	/// A NumericUpDown that ends each rewrite of its own text with ChangingText off, as .NET does: Mono leaves it on
	/// when the text written is the same, and then takes the user's next one-character edit for its own.
	/// </summary>
	public class NumberBox : NumericUpDown
	{
		protected override void UpdateEditText()
		{
			base.UpdateEditText();
			ChangingText = false;
		}
	}
}
