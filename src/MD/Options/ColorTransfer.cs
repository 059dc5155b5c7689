using System.Drawing;

namespace MD.Options
{
	/// <summary>
	/// Ties ColorSelect controls to the colour options of a store: a change in a control is written
	/// to the store under the name the control was added with.
	/// </summary>
	public class ColorTransfer : OptionTransfer<ColorSelect>
	{
		public ColorTransfer(ref OptionStore Store) : base(Store, OptionStore.OptionTypeEnum.Color)
		{
		}

		public void AddColorSelect(ref ColorSelect Control, ref string Name)
		{
			m_oNames[Control] = Name;
			Control.ColorChanged += ColorSelect_ColorChanged;
		}

		protected override void ShowValue(ColorSelect Control, string Name)
		{
			Control.SelectedColor = m_oStore.get_Color(Name);
		}

		private void ColorSelect_ColorChanged(ref ColorSelect sender, Color NewColor)
		{
			m_oStore.set_Color(m_oNames[sender], NewColor);
		}
	}
}
