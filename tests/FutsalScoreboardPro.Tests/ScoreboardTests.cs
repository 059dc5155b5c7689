/*
 * Checks the scoreboard window and its control screen against the default options: start values,
 * default keys, limits on scores, fouls and period, the period clock, time-outs, key rebinding,
 * the buzzer, selection with arrow keys, and options applied to the display. Each test starts
 * through `Board`, which reloads options, shows the default `frmScoreboard` instance, applies
 * options and starts a new game. Key input goes straight to the form's key handlers, and
 * timer-driven results are awaited with `PumpUntil`, which runs the message loop. `Shown` packs
 * the six number displays into one string for short asserts.
 */
using Futsal_Scoreboard_Pro;
using Futsal_Scoreboard_Pro.My;
using MD.Timing;
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace FutsalScoreboardPro.Tests
{
	public class ScoreboardTests
	{
		// The scoreboard as the program creates it, shown, with the default options and a new game.
		private static frmScoreboard Board()
		{
			// Reloading resets any option values an earlier test changed in the shared store.
			modScoreboard.LoadOptions();
			frmScoreboard board = MyProject.Forms.frmScoreboard;
			board.Show();
			board.ApplyOptions();
			board.NewGame();
			return board;
		}

		private static bool PumpUntil(Func<bool> done)
		{
			// Waits at most 5 seconds; `DoEvents` lets timers tick and window messages run while
			// waiting. The final `done()` reports whether the condition was met or the time ran
			// out.
			DateTime until = DateTime.UtcNow.AddSeconds(5);
			while (!done() && DateTime.UtcNow < until)
			{
				Application.DoEvents();
			}
			return done();
		}

		private static string Shown(frmScoreboard board)
		{
			// Order: home score, visitor score, home fouls, visitor fouls, period, period time. A
			// new game reads "0 0 0 0 1 20:00".
			return string.Join(" ", board.lednScoreHome.Text, board.lednScoreVisitor.Text, board.lednFoulsH.Text, board.lednFoulsV.Text, board.lednPeriod.Text, board.ledtPeriodTime.Text);
		}

		private static void Press(frmScoreboard board, Keys key, bool up = false)
		{
			if (up)
			{
				// Calls the handlers directly, so no focus or real keyboard is needed; `up`
				// selects key release, which the buzzer test uses.
				board.frmScoreboard_KeyUp(board, new KeyEventArgs(key));
			}
			else
			{
				board.frmScoreboard_KeyDown(board, new KeyEventArgs(key));
			}
		}

		[Fact]
		public void StartShowsTheOptionsAndANewGame()
		{
			frmScoreboard board = Board();
			Assert.Equal(new[] { "Futsal", "Home", "Visitor", "Period", "Fouls" }, new[] { board.lblTitle.Text, board.lblTeamNameHome.Text, board.lblTeamNameVisitor.Text, board.lblPeriod.Text, board.lblFoulsHome.Text });
			Assert.Equal("0 0 0 0 1 20:00", Shown(board));
			Assert.Equal(Color.Yellow.ToArgb(), board.lednScoreHome.ForeColor.ToArgb());
			Assert.Equal(Color.Black.ToArgb(), board.BackColor.ToArgb());
			Assert.False(board.lblTimeout.Visible);
		}

		[Fact]
		public void DefaultKeysRunTheirJobsAndNewGameClearsThem()
		{
			frmScoreboard board = Board();
			// Q is the default key for adding 1 to the home score (the rebinding test below relies
			// on this). These ten presses should end at home 1, visitor 1, home fouls 0, visitor
			// fouls 1, period 2.
			foreach (Keys key in new[] { Keys.Q, Keys.Q, Keys.A, Keys.O, Keys.W, Keys.I, Keys.I, Keys.K, Keys.P, Keys.S })
			{
				Press(board, key);
			}
			Assert.Equal("1 1 0 1 2 20:00", Shown(board));
			// Space toggles the period clock: the first press starts it, the second stops it.
			Press(board, Keys.Space);
			Assert.True(board.hPeriodTime.Running);
			Press(board, Keys.Space);
			Assert.False(board.hPeriodTime.Running);
			Press(board, Keys.R);
			Assert.Equal(TimeSpan.FromMinutes(20), board.hPeriodTime.Time);
			// C switches the time display to the time of day in hours and minutes, and a second
			// press switches back to the period time.
			Press(board, Keys.C);
			Assert.Equal(DateTime.Now.ToString("HH:mm"), board.ledtPeriodTime.Text);
			Press(board, Keys.C);
			Assert.Equal("20:00", board.ledtPeriodTime.Text);
			// The clock is started just before `NewGame` to show that a new game also stops it.
			board.hPeriodTime.Start();
			board.NewGame();
			Assert.Equal("0 0 0 0 1 20:00", Shown(board));
			Assert.False(board.hPeriodTime.Running);
		}

		[Fact]
		public void TimeOfDayShowsHoursAndMinutesInACultureWithAnotherTimeSeparator()
		{
			frmScoreboard board = Board();
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// The Finnish culture is swapped in to show that the time of day still uses a colon
			// between hours and minutes.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fi-FI");
			try
			{
				board.GameClockSwitch();
				Assert.Matches("^[0-2][0-9]:[0-5][0-9]$", board.ledtPeriodTime.Text);
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				// Restores the culture and switches back to the period time, so later tests start
				// from the normal display.
				board.GameClockSwitch();
			}
		}

		[Fact]
		public void ScoresFoulsAndPeriodStopAtTheirEnds()
		{
			frmScoreboard board = Board();
			var cases = new (Action plus, Action minus, Control led, string low, string high)[]
			{
				(board.ScoreHomePlus1, board.ScoreHomeMinus1, board.lednScoreHome, "0", "99"),
				(board.ScoreVisitorPlus1, board.ScoreVisitorMinus1, board.lednScoreVisitor, "0", "99"),
				(board.FoulsHomePlus1, board.FoulsHomeMinus1, board.lednFoulsH, "0", "9"),
				(board.FoulsVisitorPlus1, board.FoulsVisitorMinus1, board.lednFoulsV, "0", "9"),
				(board.PeriodPlus1, board.PeriodMinus1, board.lednPeriod, "1", "9"),
			};
			foreach (var item in cases)
			{
				// Subtracting at the start leaves the low end unchanged: 0 for scores and fouls, 1
				// for the period.
				item.minus();
				Assert.Equal(item.low, item.led.Text);
				// 120 additions exceed every limit, so each display stops at its top value: 99 for
				// scores, 9 for fouls and period.
				for (int i = 0; i < 120; i++)
				{
					item.plus();
				}
				Assert.Equal(item.high, item.led.Text);
				item.minus();
				// One step down from the top shows that the top value was really reached, not
				// wrapped: for example 99 goes to 98.
				Assert.Equal((int.Parse(item.high) - 1).ToString(), item.led.Text);
			}
		}

		[Fact]
		public void PeriodClockStopsAtItsEndInBothDirections()
		{
			frmScoreboard board = Board();
			// A one-second period keeps the run short; `ApplyOptions` is needed for the clock to
			// take the new length.
			modScoreboard.SBOptions.set_Time("PeriodLength", TimeSpan.FromSeconds(1));
			board.ApplyOptions();
			// Counting down starts from the full length "0:01" and stops by itself at "0:00".
			Assert.Equal("0:01", board.ledtPeriodTime.Text);
			board.PeriodClockStartStop();
			Assert.True(PumpUntil(() => board.ledtPeriodTime.Text == "0:00"));
			Assert.False(board.hPeriodTime.Running);
			modScoreboard.SBOptions.set_ClockDirection("PeriodDirection", TimeKeeper.CountDirectionEnum.Up);
			board.ApplyOptions();
			// Counting up starts from "0:00" and stops at the period length, "0:01"; after that, a
			// reset returns to the starting "0:00".
			Assert.Equal("0:00", board.ledtPeriodTime.Text);
			board.PeriodClockStartStop();
			Assert.True(PumpUntil(() => board.ledtPeriodTime.Text == "0:01"));
			Assert.False(board.hPeriodTime.Running);
			board.PeriodClockReset();
			Assert.Equal("0:00", board.ledtPeriodTime.Text);
		}

		[Fact]
		public void TimeOutStopsTheClockCountsDownAndEndsOrIsCancelled()
		{
			frmScoreboard board = Board();
			// No `ApplyOptions` here: the time-out length is read from the store when the time-out
			// is pressed.
			modScoreboard.SBOptions.set_Time("TimeOutLength", TimeSpan.FromSeconds(1));
			board.PeriodClockStartStop();
			board.TimeOutPressed();
			Assert.False(board.hPeriodTime.Running);
			Assert.True(board.lblTimeout.Visible);
			// During a time-out, the time display shows the time-out countdown in place of the
			// period time.
			Assert.Equal("0:01", board.ledtPeriodTime.Text);
			Assert.True(PumpUntil(() => !board.lblTimeout.Visible));
			// When the time-out runs out, the label hides and the period time comes back, still at
			// 20:00 since the clock was stopped.
			Assert.Equal("20:00", board.ledtPeriodTime.Text);
			board.TimeOutPressed();
			Assert.True(board.lblTimeout.Visible);
			// A second press during a running time-out cancels it.
			board.TimeOutPressed();
			Assert.False(board.lblTimeout.Visible);
		}

		[Fact]
		public void KeysFollowSBOptionsBuzzerHoldsAndUpDownStepTheFocusedElement()
		{
			frmScoreboard board = Board();
			Press(board, Keys.B);
			System.Media.SoundPlayer buzzer = board.m_oBuzzer;
			Assert.NotNull(buzzer);
			// A second key-down, as auto-repeat sends, keeps the same player instead of starting
			// another; key-up drops it.
			Press(board, Keys.B);
			Assert.Same(buzzer, board.m_oBuzzer);
			Press(board, Keys.B, true);
			Assert.Null(board.m_oBuzzer);
			// A rebinding in the store takes effect at the next key press, without `ApplyOptions`:
			// Q no longer adds to the score, Z does.
			modScoreboard.SBOptions.set_Key("ScoreHomePlus1", Keys.Z);
			Press(board, Keys.Q);
			Press(board, Keys.Z);
			Assert.Equal("1", board.lednScoreHome.Text);
			board.ActiveControl = board.lednFoulsV;
			// With the visitor fouls display focused, Up, Up, Down give 0 → 1 → 2 → 1.
			Press(board, Keys.Up);
			Press(board, Keys.Up);
			Press(board, Keys.Down);
			Assert.Equal("1", board.lednFoulsV.Text);
			board.ActiveControl = board.ledtPeriodTime;
			// Up on the focused period time at its full 20:00 leaves it there, while Down takes
			// away one second.
			Press(board, Keys.Up);
			Assert.Equal("20:00", board.ledtPeriodTime.Text);
			Press(board, Keys.Down);
			Assert.Equal("19:59", board.ledtPeriodTime.Text);
			Assert.True(board.MyHighlight.Visible);
			// `OnMouseDown` is protected, so it is invoked by reflection on `ShapeContainer1` with
			// a left click at the given point.
			Action<int, int> click = (x, y) => typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(board.ShapeContainer1, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
			// A click beside the borders leaves the selection; one on the background inside them, as on the control screen, selects nothing.
			click(2, 2);
			Press(board, Keys.Down);
			Assert.Equal("19:58", board.ledtPeriodTime.Text);
			click(20, 100);
			Assert.False(board.MyHighlight.Visible);
		}

		[Fact]
		public void OptionsAppliedShowOnTheScoreboard()
		{
			frmScoreboard board = Board();
			modScoreboard.SBOptions.set_Text("Title", "Cup Final");
			modScoreboard.SBOptions.set_Text("TeamNameHome", "Lions");
			modScoreboard.SBOptions.set_Color("TeamNameHome", Color.Red);
			modScoreboard.SBOptions.set_Color("Separator", Color.Blue);
			// The "Text" color is expected on the outer border shape and "Separator" on the time
			// display's separator, as the asserts below check.
			modScoreboard.SBOptions.set_Color("Text", Color.Green);
			modScoreboard.SBOptions.set_DigitType("DigitType", MD.LED.LEDTypeEnum.Font);
			modScoreboard.SBOptions.set_Time("PeriodLength", TimeSpan.FromMinutes(25));
			board.ApplyOptions();
			Assert.Equal("Cup Final Lions", board.lblTitle.Text + " " + board.lblTeamNameHome.Text);
			Assert.Equal(Color.Red.ToArgb(), board.lblTeamNameHome.ForeColor.ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), board.ledtPeriodTime.SeparatorColor.ToArgb());
			Assert.Equal(Color.Green.ToArgb(), board.shpOuter.BorderColor.ToArgb());
			Assert.Equal(MD.LED.LEDTypeEnum.Font, board.lednFoulsH.DigitType);
			Assert.Equal("25:00", board.ledtPeriodTime.Text);
		}

		[Fact]
		public void ControlScreenButtonsRunTheJobsOnBothWindowsAndClosingItEndsTheProgram()
		{
			frmScoreboard board = Board();
			frmController controller = MyProject.Forms.frmController;
			modScoreboard.SBOptions.set_Text("TeamNameHome", "Manchester United");
			board.ApplyOptions();
			controller.Show();
			// Ten buttons: home +1; visitor +1, +1, −1; home fouls +1, visitor fouls +1, home
			// fouls −1; period +1, +1, −1. The result is home 1, visitor 1, fouls 0 and 1, period
			// 2.
			foreach (Button button in new[] { controller.btnScoreHomePlus1, controller.btnScoreVisitorPlus1, controller.btnScoreVisitorPlus1, controller.btnScoreVisitorMinus1,
				controller.btnFoulsHomePlus1, controller.btnFoulsVisitorPlus1, controller.btnFoulsHomeMinus1, controller.btnPeriodPlus1, controller.btnPeriodPlus1, controller.btnPeriodMinus1 })
			{
				button.PerformClick();
			}
			controller.tsPeriodTime.Time = new TimeSpan(0, 7, 30);
			controller.btnPeriodSet.PerformClick();
			// The scoreboard is checked through `PumpUntil`, allowing message processing before
			// the board shows the control screen's changes and the 7:30 set time.
			Assert.True(PumpUntil(() => Shown(board) == "1 1 0 1 2 7:30"));
			foreach (string name in new[] { "lednScoreHome", "lednScoreVisitor", "lednFoulsH", "lednFoulsV", "lednPeriod", "ledtPeriodTime", "lblTitle", "lblTeamNameVisitor" })
			{
				// Controls with the same name on both windows must show the same text.
				Assert.Equal(board.Controls[name].Text, controller.Controls[name].Text);
			}
			// The long home team name must render on one line, at least 1 and at most the label's
			// client width in pixels.
			Assert.InRange(TextRenderer.MeasureText(controller.lblTeamNameHome.Text, controller.lblTeamNameHome.Font, controller.lblTeamNameHome.ClientSize, TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix).Width, 1, controller.lblTeamNameHome.ClientSize.Width);
			controller.btnPeriodStartStop.PerformClick();
			Assert.True(board.hPeriodTime.Running);
			controller.btnTimeOut.PerformClick();
			Assert.True(controller.lblTimeout.Visible && board.lblTimeout.Visible && !board.hPeriodTime.Running);
			controller.btnTimeOut.PerformClick();
			Assert.False(controller.lblTimeout.Visible);
			controller.btnPeriodReset.PerformClick();
			Assert.Equal("20:00", controller.ledtPeriodTime.Text);
			controller.btnGameClock.PerformClick();
			Assert.Equal(DateTime.Now.ToString("HH:mm"), controller.ledtPeriodTime.Text);
			controller.Close();
			// Closing the control screen disposes the scoreboard as well, so the next `Board()`
			// call gets a new instance.
			Assert.True(board.IsDisposed);
		}
	}
}
