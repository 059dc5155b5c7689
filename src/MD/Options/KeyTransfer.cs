namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the transfer.
	public class KeyTransfer
	{
		public KeyTransfer(ref OptionStore Store) { }
		public void AddKeySelect(ref KeySelect Control, ref string Name) { }
		public void LoadFromStore(string Name) { }
		public void LoadFromDefaults(string Name) { }
	}
}
