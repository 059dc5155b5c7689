using System.Collections.Generic;

namespace MD.Options
{
	/// <summary>
	/// What KeyTransfer, ColorTransfer and TextTransfer share: the controls added under option
	/// names of one kind, and loading them from the store or from the defaults.
	/// </summary>
	public abstract class OptionTransfer<TControl>
	{
		protected OptionStore m_oStore;

		protected Dictionary<TControl, string> m_oNames = new Dictionary<TControl, string>();

		private OptionStore.OptionTypeEnum m_oKind;

		/// <summary>
		/// C# cannot keep the caller's variable, so the store object is kept: the caller's working
		/// copy stays one object whose contents OptionStore.Copy replaces.
		/// </summary>
		protected OptionTransfer(OptionStore Store, OptionStore.OptionTypeEnum Kind)
		{
			m_oStore = Store;
			m_oKind = Kind;
		}

		/// <summary>Sets the control added under Name ("" = every control) from the store.</summary>
		public void LoadFromStore(string Name)
		{
			foreach (KeyValuePair<TControl, string> entry in m_oNames)
			{
				if (Name == "" || entry.Value == Name)
				{
					ShowValue(entry.Key, entry.Value);
				}
			}
		}

		/// <summary>Gives the option Name ("" = every added one) its default, then shows it.</summary>
		public void LoadFromDefaults(string Name)
		{
			foreach (string optionName in m_oNames.Values)
			{
				if (Name == "" || optionName == Name)
				{
					m_oStore.ResetToDefault(m_oKind, optionName);
				}
			}
			LoadFromStore(Name);
		}

		/// <summary>Sets Control to the store's value of the option Name.</summary>
		protected abstract void ShowValue(TControl Control, string Name);
	}
}
