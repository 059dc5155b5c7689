/*
 * Drives the options dialog the way the program opens it, through the default form instance, and
 * checks that it carries values between the dialog's controls and the shared option store
 * `modScoreboard.SBOptions`. Each test writes values into the store or into the controls, shows
 * the form, and then checks the other side, often after OK or Cancel. Some tests reach private
 * transfer fields by reflection, or send raw key and click input. The constructor reloads the
 * options and `Dispose` deletes the program's registry subtree, so each test starts from the
 * values `LoadOptions` reads with nothing saved.
 */
using Futsal_Scoreboard_Pro;
using Futsal_Scoreboard_Pro.My;
using MD.Options;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FutsalScoreboardPro.Tests
{
	/// <summary>The options dialog, opened as the program opens it, and its controls.</summary>
	public class OptionsTests : IDisposable
	{
		/// <summary>
		/// Kept so that `Dispose` can close a form the test left open; OK and Cancel dispose the
		/// form themselves, which is why `IsDisposed` is checked first.
		/// </summary>
		private frmOptions m_oForm;

		public OptionsTests()
		{
			// xUnit builds a new instance for every test, so this reload runs once per test and
			// replaces any store values left by the previous one.
			modScoreboard.LoadOptions();
		}

		public void Dispose()
		{
			if (m_oForm != null && !m_oForm.IsDisposed)
			{
				m_oForm.Close();
			}
			// Removes what an OK click saved, so the next `LoadOptions` falls back to defaults;
			// passing false means a missing key raises no exception.
			Registry.CurrentUser.DeleteSubKeyTree("Software\\" + modScoreboard.ProgramName, false);
		}

		private frmOptions Open()
		{
			// The `My.Forms` default instance; once a previous test has disposed the form, this
			// property hands back a new one.
			m_oForm = MyProject.Forms.frmOptions;
			m_oForm.Show();
			return m_oForm;
		}

		[Fact]
		public void LoadShowsSBOptionsInTheControls()
		{
			OptionStore options = modScoreboard.SBOptions;
			// The store is written before `Show`, because the form copies the store into its
			// controls when it loads.
			options.set_Key("ScoreHomePlus1", Keys.X);
			options.set_Color("Scores", Color.Red);
			options.set_Text("Fouls", "Faltas");
			options.set_Text("TeamNameHome", "Lions");
			options.set_Text("SelectedThicknes", "4");
			options.set_Sound("EndOfPeriod", "/sounds/horn.wav");
			options.set_Time("PeriodLength", new TimeSpan(0, 15, 30));
			options.set_ClockDirection("PeriodDirection", MD.Timing.TimeKeeper.CountDirectionEnum.Up);
			options.set_DigitType("DigitType", MD.LED.LEDTypeEnum.Font);
			frmOptions form = Open();
			Assert.Equal(Keys.X, form.ksScoreHomePlus1.KeyCode);
			// StartStopClock is never set here, so its box shows the default key, Space.
			Assert.Equal("Space", form.ksStartStopClock.txtKey.Text);
			Assert.Equal(Color.Red.ToArgb(), form.csScores.SelectedColor.ToArgb());
			Assert.Equal("Faltas", form.tsFouls.Text);
			Assert.Equal("Lions", form.tsTeamNameHome.Text);
			Assert.Equal(4m, form.udSelectedThickness.Value);
			// The store holds the full path "/sounds/horn.wav", but the sound box shows only the
			// file name part.
			Assert.Equal("horn.wav", form.ssEndOfPeriod.txtFileName.Text);
			// The 15:30 `TimeSpan` is split across the minutes and seconds spinners: 15 and 30.
			Assert.Equal(15m, form.tsPeriodLength.udMinutes.Value);
			Assert.Equal(30m, form.tsPeriodLength.udSeconds.Value);
			Assert.Equal("Up", form.cdsPeriodDirection.cboClockDirection.Text);
			Assert.Equal("Font", form.dsDigitType.cboDigitType.Text);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ChangesReachSBOptionsAndTheRegistryOnlyThroughOk(bool ok)
		{
			frmOptions form = Open();
			// These edits go to the controls only; with Cancel they must not reach the store.
			form.csScores.SelectedColor = Color.Red;
			form.tsFouls.txtText.Text = "Faltas";
			// The minutes spinner keeps its default of 1, so OK should store 1:30, as checked
			// below.
			form.tsTimeOutLength.udSeconds.Value = 30;
			// In the direction combo, index 0 is "Up"; in the digit type combo, index 1 is "Font",
			// matching the OK branch of the asserts.
			form.cdsPeriodDirection.cboClockDirection.SelectedIndex = 0;
			form.dsDigitType.cboDigitType.SelectedIndex = 1;
			(ok ? form.btnOk : form.btnCancel).PerformClick();
			Assert.True(form.IsDisposed);
			// The first pass checks the store in memory, and the second checks what was written to
			// the registry. With Cancel, both passes must still show the defaults: yellow scores,
			// "Fouls", 1:00, Down and Segments.
			for (int pass = 0; pass < 2; pass++)
			{
				OptionStore options = modScoreboard.SBOptions;
				Assert.Equal(ok ? Color.Red.ToArgb() : Color.Yellow.ToArgb(), options.get_Color("Scores").ToArgb());
				Assert.Equal(ok ? "Faltas" : "Fouls", options.get_Text("Fouls"));
				Assert.Equal(ok ? new TimeSpan(0, 1, 30) : new TimeSpan(0, 1, 0), options.get_Time("TimeOutLength"));
				Assert.Equal(ok ? MD.Timing.TimeKeeper.CountDirectionEnum.Up : MD.Timing.TimeKeeper.CountDirectionEnum.Down, options.get_ClockDirection("PeriodDirection"));
				Assert.Equal(ok ? MD.LED.LEDTypeEnum.Font : MD.LED.LEDTypeEnum.Segments, options.get_DigitType("DigitType"));
				// The second pass reads what a restarted program reads.
				modScoreboard.LoadOptions();
			}
		}

		[Fact]
		public void LoadFromDefaultsPutsTheDefaultsIntoTheControlsAndTheWorkingCopy()
		{
			// Non-default values go into the store before opening, so a reset to defaults can be
			// told apart from simply loading the store.
			modScoreboard.SBOptions.set_Key("StartStopClock", Keys.Z);
			modScoreboard.SBOptions.set_Key("Buzzer", Keys.X);
			modScoreboard.SBOptions.set_Color("Scores", Color.Red);
			modScoreboard.SBOptions.set_Text("Title", "Cup Final");
			frmOptions form = Open();
			// `KeyT` is a private field of the form, reached by reflection because the test calls
			// its `LoadFromDefaults` directly.
			KeyTransfer keys = (KeyTransfer)typeof(frmOptions).GetField("KeyT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			// A name resets only that entry: StartStopClock goes back to Space while Buzzer keeps
			// X.
			keys.LoadFromDefaults("StartStopClock");
			Assert.Equal(Keys.Space, form.ksStartStopClock.KeyCode);
			Assert.Equal(Keys.X, form.ksBuzzer.KeyCode);
			// An empty name resets every entry of each transfer; afterwards Buzzer shows its
			// default B, Scores yellow and Title "Futsal".
			keys.LoadFromDefaults("");
			((ColorTransfer)typeof(frmOptions).GetField("ColorT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).LoadFromDefaults("");
			((TextTransfer)typeof(frmOptions).GetField("TextT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).LoadFromDefaults("");
			Assert.Equal(Keys.B, form.ksBuzzer.KeyCode);
			Assert.Equal(Color.Yellow.ToArgb(), form.csScores.SelectedColor.ToArgb());
			Assert.Equal("Futsal", form.tsTitle.Text);
			// The defaults were placed in the controls only, so the store still holds Z, X, red
			// and "Cup Final" until OK copies the controls into it.
			form.btnOk.PerformClick();
			Assert.Equal(Keys.Space, modScoreboard.SBOptions.get_Key("StartStopClock"));
			Assert.Equal(Keys.B, modScoreboard.SBOptions.get_Key("Buzzer"));
			Assert.Equal(Color.Yellow.ToArgb(), modScoreboard.SBOptions.get_Color("Scores").ToArgb());
			Assert.Equal("Futsal", modScoreboard.SBOptions.get_Text("Title"));
		}

		[Fact]
		public void SoundDefaultButtonWritesTheStoreThroughSoundChanged()
		{
			modScoreboard.SBOptions.set_Sound("Buzzer", "/sounds/horn.wav");
			frmOptions form = Open();
			// Switches the tab control to `TabPage4` before the default button of the buzzer sound
			// box is clicked.
			form.TabControl1.SelectedTab = form.TabPage4;
			form.ssBuzzer.btnDefault.PerformClick();
			Assert.Equal("Buzzer.wav", form.ssBuzzer.txtFileName.Text);
			form.btnOk.PerformClick();
			// The store now holds exactly the default sound value, not just the file name shown in
			// the box.
			Assert.Equal(modScoreboard.SBOptions.get_SoundDefault("Buzzer"), modScoreboard.SBOptions.get_Sound("Buzzer"));
		}

		[Fact]
		public void KeySelectTakesTheNextKeyPressedOnlyAfterAClick()
		{
			frmOptions form = Open();
			TextBox box = form.ksStartStopClock.txtKey;
			// Before the box is clicked, a key press is ignored and the default Space stays.
			PressKey(box, Keys.Q);
			Assert.Equal(Keys.Space, form.ksStartStopClock.KeyCode);
			// `OnClick` is protected, so it is invoked by reflection; the click puts the box into
			// capture mode, which turns it yellow.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
			Assert.Equal(Color.Yellow, box.BackColor);
			// Tab is taken by the box (`PreProcessMessage` returns true) instead of moving focus,
			// and it ends capture mode.
			Assert.True(PressKey(box, Keys.Tab));
			Assert.Equal("Tab", box.Text);
			Assert.NotEqual(Color.Yellow, box.BackColor);
			// Capture has ended, so this Q must not replace Tab; the store receives Tab after OK.
			PressKey(box, Keys.Q);
			form.btnOk.PerformClick();
			Assert.Equal(Keys.Tab, modScoreboard.SBOptions.get_Key("StartStopClock"));
		}

		[Fact]
		public void PictureSelectKeepsItsPictureWhenTheFileChosenIsNoPicture()
		{
			string picture = System.IO.Path.GetTempFileName();
			string text = System.IO.Path.GetTempFileName();
			// A real 4×4 PNG and a plain text file give the picture box one valid and one invalid
			// choice.
			new Bitmap(4, 4).Save(picture, System.Drawing.Imaging.ImageFormat.Png);
			System.IO.File.WriteAllText(text, "not a picture");
			frmOptions form = Open();
			form.psTeamLogoHome.Picture = picture;
			// The text file cannot be loaded as a picture, so the box keeps the PNG path.
			form.psTeamLogoHome.Picture = text;
			form.btnOk.PerformClick();
			// The files are deleted before the check: only the stored path is compared, not the
			// file.
			System.IO.File.Delete(picture);
			System.IO.File.Delete(text);
			Assert.Equal(picture, modScoreboard.SBOptions.get_Picture("TeamLogoHome"));
		}

		[Fact]
		public void OneDigitEntriesTypedIntoNumberBoxesAreTaken()
		{
			// Starting from "0" mimics a spinner whose whole text is a single selected digit.
			modScoreboard.SBOptions.set_Text("SelectedThicknes", "0");
			frmOptions form = Open();
			foreach (NumericUpDown upDown in new[] { form.udSelectedThickness, form.tsTimeOutLength.udSeconds })
			{
				// The thickness spinner sits directly on a tab page, while the seconds spinner
				// sits inside the time box on one, so the parent's parent is taken; its tab is
				// selected so the spinner can take focus.
				form.TabControl1.SelectedTab = (TabPage)(upDown.Parent is TabPage ? upDown.Parent : upDown.Parent.Parent);
				// The `NumericUpDown`'s inner edit box, where typed text waits until focus leaves.
				TextBox box = upDown.Controls.OfType<TextBox>().First();
				box.Focus();
				// What a keystroke over the selected "0" does; focus moving to OK commits it.
				box.Text = "5";
				form.btnOk.Focus();
			}
			form.btnOk.PerformClick();
			// The typed 5 seconds joins the default 1 minute: 1:05. Thickness is stored as the
			// text "5".
			Assert.Equal(new TimeSpan(0, 1, 5), modScoreboard.SBOptions.get_Time("TimeOutLength"));
			Assert.Equal("5", modScoreboard.SBOptions.get_Text("SelectedThicknes"));
		}

		/// <summary>Offers a key-down to the box as the message loop does; true when it was taken.</summary>
		private static bool PressKey(Control Box, Keys Key)
		{
			// 0x100 is the Win32 `WM_KEYDOWN` message, and its wParam carries the virtual key
			// code, which `Keys` values for plain keys equal; reading `Handle` creates the box's
			// window if needed.
			Message message = Message.Create(Box.Handle, 0x100, (IntPtr)(int)Key, IntPtr.Zero);
			return Box.PreProcessMessage(ref message);
		}
	}
}
