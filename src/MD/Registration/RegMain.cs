using Microsoft.VisualBasic;

namespace MD.Registration
{
	/// <summary>
	/// The licence check. This copy is unregistered and nothing registers it, so every registered
	/// feature is refused.
	/// </summary>
	public class RegMain
	{
		public enum FeatureStateReturn
		{
			Enable,
			Disable
		}

		public FeatureStateReturn FeatureEnable(long FeatureId, ref string FeatureName)
		{
			Interaction.MsgBox(FeatureName + " is available in the registered version.", MsgBoxStyle.Information, "Futsal Scoreboard Pro");
			return FeatureStateReturn.Disable;
		}
	}
}
