namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the transfer.
	public class TextTransfer
	{
		public TextTransfer(ref OptionStore Store) { }
		public void AddTextSelect(ref TextSelect Control, ref string Name) { }
		public void LoadFromStore(string Name) { }
		public void LoadFromDefaults(string Name) { }
	}
}
