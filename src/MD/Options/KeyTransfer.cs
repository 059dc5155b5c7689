using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// Ties KeySelect controls to the key options of a store: a change in a control is written to
	/// the store under the name the control was added with.
	/// </summary>
	public class KeyTransfer : OptionTransfer<KeySelect>
	{
		public KeyTransfer(ref OptionStore Store) : base(Store, OptionStore.OptionTypeEnum.Key)
		{
		}

		public void AddKeySelect(ref KeySelect Control, ref string Name)
		{
			m_oNames[Control] = Name;
			Control.KeyChanged += KeySelect_KeyChanged;
		}

		protected override void ShowValue(KeySelect Control, string Name)
		{
			Control.KeyCode = m_oStore.get_Key(Name);
		}

		private void KeySelect_KeyChanged(ref KeySelect sender, Keys NewKey)
		{
			m_oStore.set_Key(m_oNames[sender], NewKey);
		}
	}
}
