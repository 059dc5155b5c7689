using System;

namespace MD.Options
{
	/// <summary>
	/// Ties TextSelect controls to the text options of a store: a change in a control is written
	/// to the store under the name the control was added with.
	/// </summary>
	public class TextTransfer : OptionTransfer<TextSelect>
	{
		public TextTransfer(ref OptionStore Store) : base(Store, OptionStore.OptionTypeEnum.Text)
		{
		}

		public void AddTextSelect(ref TextSelect Control, ref string Name)
		{
			m_oNames[Control] = Name;
			Control.TextChanged += TextSelect_TextChanged;
		}

		protected override void ShowValue(TextSelect Control, string Name)
		{
			Control.Text = m_oStore.get_Text(Name);
		}

		private void TextSelect_TextChanged(object sender, EventArgs e)
		{
			TextSelect control = (TextSelect)sender;
			m_oStore.set_Text(m_oNames[control], control.Text);
		}
	}
}
