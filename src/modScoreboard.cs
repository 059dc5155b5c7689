using Futsal_Scoreboard_Pro.My;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OptionType = MD.Options.OptionStore.OptionTypeEnum;

namespace Futsal_Scoreboard_Pro
{
	internal static class modScoreboard
	{
		public const string ProgramName = "Futsal Scoreboard Pro";

		public static MD.Options.OptionStore SBOptions = new MD.Options.OptionStore();

		public static MD.Options.OptionStore m_oRemoteOptions = new MD.Options.OptionStore();

		public static MD.Registration.RegMain MyReg = new MD.Registration.RegMain();

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			LoadOptions();
			Application.Run(MyProject.Forms.frmScoreboard);
		}

		/// <summary>
		/// Gives both stores their defaults, then reads what the registry holds for them.
		/// </summary>
		public static void LoadOptions()
		{
			SBOptions = new MD.Options.OptionStore();
			//****KEYS****
			SBOptions.AddOption(OptionType.Key, "StartStopClock", Keys.Space);
			SBOptions.AddOption(OptionType.Key, "ResetClock", Keys.R);
			SBOptions.AddOption(OptionType.Key, "GameClockSwitch", Keys.C);
			SBOptions.AddOption(OptionType.Key, "Buzzer", Keys.B);
			SBOptions.AddOption(OptionType.Key, "TimeOut", Keys.T);
			SBOptions.AddOption(OptionType.Key, "NewGame", Keys.N);
			SBOptions.AddOption(OptionType.Key, "PeriodPlus1", Keys.P);
			SBOptions.AddOption(OptionType.Key, "ScoreHomePlus1", Keys.Q);
			SBOptions.AddOption(OptionType.Key, "ScoreHomeMinus1", Keys.A);
			SBOptions.AddOption(OptionType.Key, "FoulsHomePlus1", Keys.W);
			SBOptions.AddOption(OptionType.Key, "FoulsHomeMinus1", Keys.S);
			SBOptions.AddOption(OptionType.Key, "ScoreVisitorPlus1", Keys.O);
			SBOptions.AddOption(OptionType.Key, "ScoreVisitorMinus1", Keys.L);
			SBOptions.AddOption(OptionType.Key, "FoulsVisitorPlus1", Keys.I);
			SBOptions.AddOption(OptionType.Key, "FoulsVisitorMinus1", Keys.K);
			//****COLORS****
			SBOptions.AddOption(OptionType.Color, "FormBackground", Color.Black);
			SBOptions.AddOption(OptionType.Color, "NumberBackground", Color.Black);
			SBOptions.AddOption(OptionType.Color, "Period", Color.Yellow);
			SBOptions.AddOption(OptionType.Color, "Scores", Color.Yellow);
			SBOptions.AddOption(OptionType.Color, "PeriodTime", Color.Yellow);
			SBOptions.AddOption(OptionType.Color, "Fouls", Color.Yellow);
			SBOptions.AddOption(OptionType.Color, "Text", Color.White);
			SBOptions.AddOption(OptionType.Color, "Separator", Color.White);
			SBOptions.AddOption(OptionType.Color, "TeamNameHome", Color.White);
			SBOptions.AddOption(OptionType.Color, "TeamNameVisitor", Color.White);
			SBOptions.AddOption(OptionType.Color, "SelectedElement", Color.FromArgb(255, 128, 0));
			//****TEXT****
			SBOptions.AddOption(OptionType.Text, "Title", "Futsal");
			SBOptions.AddOption(OptionType.Text, "TeamNameHome", "Home");
			SBOptions.AddOption(OptionType.Text, "TeamNameVisitor", "Visitor");
			SBOptions.AddOption(OptionType.Text, "PeriodHalf", "Period");
			SBOptions.AddOption(OptionType.Text, "Fouls", "Fouls");
			SBOptions.AddOption(OptionType.Text, "SelectedThicknes", "3");
			SBOptions.AddOption(OptionType.Text, "ShowControlScreen", "0");
			SBOptions.AddOption(OptionType.Text, "SaveWindowState", "1");
			//****PICTURES AND SOUNDS****
			SBOptions.AddOption(OptionType.Picture, "TeamLogoHome", "");
			SBOptions.AddOption(OptionType.Picture, "TeamLogoVisitor", "");
			SBOptions.AddOption(OptionType.Picture, "ScoreboardPicture", "");
			SBOptions.AddOption(OptionType.Sound, "Buzzer", SoundFile("Buzzer"));
			SBOptions.AddOption(OptionType.Sound, "EndOfPeriod", SoundFile("EndOfPeriod"));
			SBOptions.AddOption(OptionType.Sound, "EndOfTimeOut", SoundFile("EndOfTimeOut"));
			//****OTHER****
			SBOptions.AddOption(OptionType.Time, "PeriodLength", new TimeSpan(0, 20, 0));
			SBOptions.AddOption(OptionType.Time, "TimeOutLength", new TimeSpan(0, 1, 0));
			SBOptions.AddOption(OptionType.ClockDirection, "PeriodDirection", MD.Timing.TimeKeeper.CountDirectionEnum.Down);
			SBOptions.AddOption(OptionType.DigitType, "DigitType", MD.LED.LEDTypeEnum.Segments);
			SBOptions.LoadFromRegistry(ProgramName);
			m_oRemoteOptions = new MD.Options.OptionStore();
			m_oRemoteOptions.AddOption(OptionType.Text, "RemoteUsername", "");
			m_oRemoteOptions.AddOption(OptionType.Text, "RemotePassword", "");
			m_oRemoteOptions.AddOption(OptionType.Text, "RemotePort", "8080");
			m_oRemoteOptions.AddOption(OptionType.Text, "RemotePortAuto", "True");
			m_oRemoteOptions.LoadFromRegistry(ProgramName);
		}

		public static bool SaveWindowState()
		{
			return SBOptions.get_Text("SaveWindowState") == "1";
		}

		private static string SoundFile(string name)
		{
			return Path.Combine(Path.GetDirectoryName(typeof(modScoreboard).Assembly.Location), "Sounds", name + ".wav");
		}
	}
}
