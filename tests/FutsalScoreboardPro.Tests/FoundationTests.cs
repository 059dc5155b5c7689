using Futsal_Scoreboard_Pro;
using MD.Options;
using MD.Timing;
using Microsoft.Win32;
using System;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FutsalScoreboardPro.Tests
{
	public class OptionStoreTests
	{
		[Fact]
		public void NameNeverSetReadsItsDefaultPerKind()
		{
			modScoreboard.LoadOptions();
			OptionStore store = new OptionStore();
			OptionStore source = modScoreboard.SBOptions;
			store.Copy(ref source);
			Assert.Equal("Home", store.get_Text("TeamNameHome"));
			Assert.Equal(System.Drawing.Color.White.ToArgb(), store.get_Color("TeamNameHome").ToArgb());
			Assert.Equal(System.Windows.Forms.Keys.B, store.get_Key("Buzzer"));
			Assert.EndsWith("Buzzer.wav", store.get_Sound("Buzzer"));
			Assert.Equal(TimeSpan.FromMinutes(20), store.get_Time("PeriodLength"));
			Assert.Equal("", store.get_Text("NeverNamed"));
		}

		[Fact]
		public void CopyIsIndependentOfItsSource()
		{
			OptionStore source = new OptionStore();
			source.AddOption(OptionStore.OptionTypeEnum.Text, "Title", "Futsal");
			OptionStore copy = new OptionStore();
			copy.Copy(ref source);
			copy.set_Text("Title", "Cup Final");
			source.set_Text("Other", "x");
			Assert.Equal("Futsal", source.get_Text("Title"));
			Assert.Equal("Cup Final", copy.get_Text("Title"));
			Assert.Equal("", copy.get_Text("Other"));
		}

		[Fact]
		public void SaveThenLoadThroughTheRegistryGivesTheValuesBack()
		{
			const string program = "Futsal Scoreboard Pro Test";
			OptionStore saved = new OptionStore();
			saved.AddOption(OptionStore.OptionTypeEnum.Time, "PeriodLength", TimeSpan.FromMinutes(20));
			saved.AddOption(OptionStore.OptionTypeEnum.Color, "Scores", System.Drawing.Color.Yellow);
			saved.set_Time("PeriodLength", new TimeSpan(0, 12, 30));
			saved.set_Color("Scores", System.Drawing.Color.Red);
			saved.SaveToRegistry(program);
			OptionStore loaded = new OptionStore();
			loaded.AddOption(OptionStore.OptionTypeEnum.Time, "PeriodLength", TimeSpan.FromMinutes(20));
			loaded.AddOption(OptionStore.OptionTypeEnum.Color, "Scores", System.Drawing.Color.Yellow);
			loaded.LoadFromRegistry(program);
			Registry.CurrentUser.DeleteSubKeyTree("Software\\" + program);
			Assert.Equal(new TimeSpan(0, 12, 30), loaded.get_Time("PeriodLength"));
			Assert.Equal(System.Drawing.Color.Red.ToArgb(), loaded.get_Color("Scores").ToArgb());
		}

		[Fact]
		public void StartLoadsSavedOptionsIntoSBOptions()
		{
			modScoreboard.LoadOptions();
			modScoreboard.SBOptions.set_Text("Title", "Saved Title");
			modScoreboard.SBOptions.SaveToRegistry(modScoreboard.ProgramName);
			modScoreboard.LoadOptions();
			string title = modScoreboard.SBOptions.get_Text("Title");
			modScoreboard.SBOptions.ResetToDefault(OptionStore.OptionTypeEnum.Text, "Title");
			modScoreboard.SBOptions.SaveToRegistry(modScoreboard.ProgramName);
			Assert.Equal("Saved Title", title);
		}
	}

	public class TimeKeeperTests
	{
		[Fact]
		public void DownStopsAtZeroAndHoldsIt()
		{
			TimeKeeper clock = new TimeKeeper { CountDirection = TimeKeeper.CountDirectionEnum.Down, Length = TimeSpan.FromMilliseconds(100) };
			clock.Reset();
			clock.Start();
			Thread.Sleep(200);
			Assert.False(clock.Running);
			Assert.Equal(TimeSpan.Zero, clock.Time);
		}

		[Fact]
		public void UpStopsAtItsLength()
		{
			TimeKeeper clock = new TimeKeeper { CountDirection = TimeKeeper.CountDirectionEnum.Up, Length = TimeSpan.FromMilliseconds(100) };
			clock.Reset();
			Assert.Equal(TimeSpan.Zero, clock.Time);
			clock.Start();
			Thread.Sleep(200);
			Assert.False(clock.Running);
			Assert.Equal(TimeSpan.FromMilliseconds(100), clock.Time);
		}

		[Fact]
		public void TimeSetWhileRunningGoesOnFromTheNewValue()
		{
			TimeKeeper clock = new TimeKeeper { CountDirection = TimeKeeper.CountDirectionEnum.Down, Length = TimeSpan.FromMinutes(20) };
			clock.Reset();
			clock.Start();
			clock.Time = TimeSpan.FromMinutes(5);
			Thread.Sleep(100);
			Assert.True(clock.Running);
			Assert.InRange(clock.Time, TimeSpan.FromMinutes(5) - TimeSpan.FromSeconds(2), TimeSpan.FromMinutes(5) - TimeSpan.FromMilliseconds(90));
		}
	}
}
