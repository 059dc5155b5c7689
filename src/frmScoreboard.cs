using System.Windows.Forms;

namespace Futsal_Scoreboard_Pro
{
	// PLACEHOLDER: members only; the scoreboard issue writes the window and the game.
	internal class frmScoreboard : Form
	{
		public MD.HttpRemote.HttpRemoteServer m_oRemoteServer = new MD.HttpRemote.HttpRemoteServer();
		public MD.Timing.TimeKeeper hPeriodTime = new MD.Timing.TimeKeeper();
		public frmScoreboard() { Text = "Futsal Scoreboard Pro"; }
		public void CloseScoreboard(ref FormClosingEventArgs e) { }
		public void frmScoreboard_KeyDown(object sender, KeyEventArgs e) { }
		public void frmScoreboard_KeyUp(object sender, KeyEventArgs e) { }
		public void PeriodClockStartStop() { }
		public void PeriodClockReset() { }
		public void GameClockSwitch() { }
		public void ScoreHomePlus1() { }
		public void ScoreHomeMinus1() { }
		public void ScoreVisitorPlus1() { }
		public void ScoreVisitorMinus1() { }
		public void FoulsHomePlus1() { }
		public void FoulsHomeMinus1() { }
		public void FoulsVisitorPlus1() { }
		public void FoulsVisitorMinus1() { }
		public void PeriodPlus1() { }
		public void PeriodMinus1() { }
		public void NewGameWithPrompt() { }
		public void ShowHelp() { }
		public void ShowOptions() { }
		public void BuzzerStart() { }
		public void BuzzerStop() { }
		public void TimeOutPressed() { }
		public void RemoteConfigureServerFromOptions(ref MD.HttpRemote.HttpRemoteServer Server, ref MD.Options.OptionStore Options) { }
		public void RemoteSetServerRunning(bool Running, ref MD.HttpRemote.HttpRemoteServer Server, ref MD.Options.OptionStore Options, ref string ProgramName) { }
	}
}
