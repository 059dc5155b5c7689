namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the transfer.
	public class ColorTransfer
	{
		public ColorTransfer(ref OptionStore Store) { }
		public void AddColorSelect(ref ColorSelect Control, ref string Name) { }
		public void LoadFromStore(string Name) { }
		public void LoadFromDefaults(string Name) { }
	}
}
