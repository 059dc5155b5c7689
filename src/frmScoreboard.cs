/*
 * Keeps the game in fields (scores, fouls, period, timeout and clock-mode flags) and in two
 * TimeKeeper clocks, and every change ends in ShowState, which writes the values as text into the
 * LEDs of this form and of an open frmController. Keys, the context menu, Up/Down on a focused LED
 * and Web Remote requests all call the same public action methods, which clamp a value and redraw.
 * A 50 ms timer polls both clocks, plays the end sounds on the tick where a clock has just stopped
 * at its end, and redraws so the running time moves. Options reach both windows through
 * ApplyOptions(Form), which finds each control by the names in the static arrays, so both windows
 * must keep those names.
 */
using Futsal_Scoreboard_Pro.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Futsal_Scoreboard_Pro
{
	/// <summary>
	/// The audience's window and the game: scores, fouls, period, the period clock, timeouts and the
	/// buzzer. It shows the game on itself and on the control screen when that is open (both have
	/// the same control names), and answers the Web Remote.
	/// </summary>
	[DesignerGenerated]
	internal class frmScoreboard : Form
	{
		private IContainer components;

		private MD.LED.LEDNumber _lednFoulsV;

		private MD.LED.LEDNumber _lednFoulsH;

		private MD.LED.LEDNumber _lednPeriod;

		private MD.LED.LEDNumber _lednScoreVisitor;

		private MD.LED.LEDNumber _lednScoreHome;

		private MD.LED.LEDTime _ledtPeriodTime;

		private Timer _tmrClocks;

		private ToolStripMenuItem _mnuOptions;

		private ToolStripMenuItem _mnuHelp;

		/// <summary>
		/// Passed to WindowState as the name under which this window's placement is saved and
		/// loaded.
		/// </summary>
		private const string cWindowName = "Scoreboard";

		// The elements both windows show, in the order of ShowState's values, with their colours.
		private static readonly string[] m_sLEDs = { "lednPeriod", "lednScoreHome", "lednScoreVisitor", "ledtPeriodTime", "lednFoulsH", "lednFoulsV" };

		/// <summary>
		/// Parallel to m_sLEDs: LED i takes the colour option named here at index i, so the two
		/// arrays must keep the same length and order.
		/// </summary>
		private static readonly string[] m_sLEDColors = { "Period", "Scores", "Scores", "PeriodTime", "Fouls", "Fouls" };

		/// <summary>
		/// Parallel arrays: label i takes its text from option m_sLabelTexts[i] and its colour from
		/// option m_sLabelColors[i]; for example lblFoulsVisitor, at index 3, gets the "Fouls" text
		/// and the "Text" colour.
		/// </summary>
		private static readonly string[] m_sLabels = { "lblTitle", "lblPeriod", "lblFoulsHome", "lblFoulsVisitor", "lblTeamNameHome", "lblTeamNameVisitor" };

		private static readonly string[] m_sLabelTexts = { "Title", "PeriodHalf", "Fouls", "Fouls", "TeamNameHome", "TeamNameVisitor" };

		private static readonly string[] m_sLabelColors = { "Text", "Text", "Text", "Text", "TeamNameHome", "TeamNameVisitor" };

		/// <summary>
		/// Picture box i shows the file named by option m_sPictureOptions[i].
		/// </summary>
		private static readonly string[] m_sPictures = { "picTeamLogoHome", "picTeamLogoVisitor", "picScoreboard" };

		private static readonly string[] m_sPictureOptions = { "TeamLogoHome", "TeamLogoVisitor", "ScoreboardPicture" };

		/// <summary>
		/// Each entry is a remote path and also the name of a public method with no parameters,
		/// which the request handler looks up by this exact name; the order here is the order of
		/// the links on the remote page.
		/// </summary>
		private static readonly string[] m_sRemoteCommands = { "ScoreHomePlus1", "ScoreHomeMinus1", "ScoreVisitorPlus1", "ScoreVisitorMinus1", "FoulsHomePlus1", "FoulsHomeMinus1", "FoulsVisitorPlus1", "FoulsVisitorMinus1", "PeriodPlus1", "PeriodMinus1", "PeriodClockStartStop", "PeriodClockReset", "GameClockSwitch", "TimeOutPressed" };

		/// <summary>
		/// Configured from the options in the constructor but not started there;
		/// RemoteSetServerRunning starts and stops it.
		/// </summary>
		public MD.HttpRemote.HttpRemoteServer m_oRemoteServer = new MD.HttpRemote.HttpRemoteServer();

		/// <summary>
		/// The period clock; its direction and length come from the options in ApplyOptions.
		/// </summary>
		public MD.Timing.TimeKeeper hPeriodTime = new MD.Timing.TimeKeeper();

		/// <summary>
		/// Counts down from the TimeOutLength option, which is read again at each timeout.
		/// </summary>
		private MD.Timing.TimeKeeper m_oTimeOut = new MD.Timing.TimeKeeper();

		private int m_iScoreHome;

		private int m_iScoreVisitor;

		private int m_iFoulsHome;

		private int m_iFoulsVisitor;

		/// <summary>
		/// Kept between 1 and 9 by every change, and set back to 1 by NewGame.
		/// </summary>
		private int m_iPeriod = 1;

		/// <summary>
		/// When set, ClockText shows the time of day instead of the period clock; a running timeout
		/// still takes precedence.
		/// </summary>
		private bool m_bTimeOfDay;

		private bool m_bTimeOut;

		/// <summary>
		/// Whether the period clock was running on the previous timer tick, so the end sound plays
		/// once, on the tick where it stops.
		/// </summary>
		private bool m_bPeriodRunning;

		/// <summary>
		/// Non-null while the buzzer key is held, so the repeated KeyDown events of a held key do
		/// not start new players.
		/// </summary>
		internal SoundPlayer m_oBuzzer;

		/// <summary>
		/// The control screen that ShowState last saw; a different, non-null form counts as newly
		/// opened and gets the options.
		/// </summary>
		private Form m_oController;

		/// <summary>
		/// Shown as the remote page's title; RemoteSetServerRunning replaces it.
		/// </summary>
		private string m_sRemoteProgramName = modScoreboard.ProgramName;

		/// <summary>
		/// Null until Load, and SizeChanged does nothing until then.
		/// </summary>
		private MD.Common.Stretch m_oStretch;

		private MD.Common.WindowState m_oWindowState;

		/// <summary>
		/// Made before InitializeComponent and used to cover the form while SizeChanged stretches
		/// its controls.
		/// </summary>
		private MD.Common.RedrawCover m_oCover;

		/// <summary>
		/// Made in Load; RefreshFonts does nothing while tasTitle is still null.
		/// </summary>
		private MD.Common.TextAutoSize tasTitle;

		private MD.Common.TextAutoSize tasTeamNames;

		private MD.Common.TextAutoSize tasPeriod;

		private MD.Common.TextAutoSize tasBottomRow;

		public frmScoreboard()
		{
			FormClosed += frmScoreboard_FormClosed;
			KeyDown += frmScoreboard_KeyDown;
			KeyUp += frmScoreboard_KeyUp;
			Load += frmScoreboard_Load;
			SizeChanged += frmScoreboard_SizeChanged;
			m_oRemoteServer.RequestReceived += m_oRemoteServer_RequestReceived;
			Control coverTarget = this;
			// The cover is made from a local, since the form itself cannot be passed by ref.
			m_oCover = new MD.Common.RedrawCover(ref coverTarget);
			// Control creation must come before the shape hooks, the option reads and the control
			// lookups below.
			InitializeComponent();
			// Entering either border shape takes the highlight away from every element.
			shpInner.Enter += HighlightNothing_Enter;
			shpOuter.Enter += HighlightNothing_Enter;
			// With Down, Reset sets the timeout clock to its Length, and from there it runs to
			// zero.
			m_oTimeOut.CountDirection = MD.Timing.TimeKeeper.CountDirectionEnum.Down;
			// Copies the remote settings only; the server stays stopped here.
			RemoteConfigureServerFromOptions(ref m_oRemoteServer, ref modScoreboard.m_oRemoteOptions);
			// Runs last, as it needs the controls. A new period clock is Down with Length zero, so
			// an option length of, say, 20:00 differs and the clock is reset to show 20:00.
			ApplyOptions();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The names set here are the keys used by the Controls[...] lookups; assigning the wrapped
		/// properties below also hooks their events, and the timer starts ticking every 50 ms as
		/// soon as it is enabled.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new Container();
			picScoreboard = new PictureBox();
			lblFoulsHome = new Label();
			lblFoulsVisitor = new Label();
			lednFoulsV = new MD.LED.LEDNumber();
			lednFoulsH = new MD.LED.LEDNumber();
			lblPeriod = new Label();
			picTeamLogoVisitor = new PictureBox();
			lblTeamNameVisitor = new Label();
			picTeamLogoHome = new PictureBox();
			lblTitle = new Label();
			lblTeamNameHome = new Label();
			lednPeriod = new MD.LED.LEDNumber();
			lednScoreVisitor = new MD.LED.LEDNumber();
			lednScoreHome = new MD.LED.LEDNumber();
			tmrClocks = new Timer(components);
			ledtPeriodTime = new MD.LED.LEDTime();
			MyHighlight = new MD.Common.Highlight();
			shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			lblTimeout = new Label();
			mnuScoreboard = new ContextMenuStrip(components);
			mnuOptions = new ToolStripMenuItem();
			mnuHelp = new ToolStripMenuItem();
			((ISupportInitialize)picScoreboard).BeginInit();
			((ISupportInitialize)picTeamLogoVisitor).BeginInit();
			((ISupportInitialize)picTeamLogoHome).BeginInit();
			mnuScoreboard.SuspendLayout();
			SuspendLayout();
			picScoreboard.Location = new Point(402, 427);
			picScoreboard.Name = "picScoreboard";
			picScoreboard.Size = new Size(138, 86);
			picScoreboard.SizeMode = PictureBoxSizeMode.Zoom;
			picScoreboard.TabIndex = 57;
			picScoreboard.TabStop = false;
			lblFoulsHome.Font = new Font("Microsoft Sans Serif", 32.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblFoulsHome.ForeColor = Color.White;
			lblFoulsHome.Location = new Point(259, 303);
			lblFoulsHome.Name = "lblFoulsHome";
			lblFoulsHome.Size = new Size(128, 52);
			lblFoulsHome.TabIndex = 56;
			lblFoulsHome.Text = "Fouls";
			lblFoulsHome.TextAlign = ContentAlignment.BottomCenter;
			lblFoulsHome.UseMnemonic = false;
			lblFoulsVisitor.Font = new Font("Microsoft Sans Serif", 32.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblFoulsVisitor.ForeColor = Color.White;
			lblFoulsVisitor.Location = new Point(565, 303);
			lblFoulsVisitor.Name = "lblFoulsVisitor";
			lblFoulsVisitor.Size = new Size(128, 52);
			lblFoulsVisitor.TabIndex = 55;
			lblFoulsVisitor.Text = "Fouls";
			lblFoulsVisitor.TextAlign = ContentAlignment.BottomCenter;
			lblFoulsVisitor.UseMnemonic = false;
			lednFoulsV.BackColor = Color.Black;
			lednFoulsV.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednFoulsV.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednFoulsV.FontSize = 85;
			lednFoulsV.ForeColor = Color.Yellow;
			lednFoulsV.Location = new Point(565, 361);
			lednFoulsV.MaxValue = 9L;
			lednFoulsV.Name = "lednFoulsV";
			lednFoulsV.PaddingHoriz = 5;
			lednFoulsV.PaddingVertical = 5;
			lednFoulsV.Size = new Size(57, 95);
			lednFoulsV.Spacing = 10;
			lednFoulsV.TabIndex = 8;
			lednFoulsV.Text = "0";
			lednFoulsH.BackColor = Color.Black;
			lednFoulsH.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednFoulsH.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednFoulsH.FontSize = 85;
			lednFoulsH.ForeColor = Color.Yellow;
			lednFoulsH.Location = new Point(259, 361);
			lednFoulsH.MaxValue = 9L;
			lednFoulsH.Name = "lednFoulsH";
			lednFoulsH.PaddingHoriz = 5;
			lednFoulsH.PaddingVertical = 5;
			lednFoulsH.Size = new Size(57, 95);
			lednFoulsH.Spacing = 10;
			lednFoulsH.TabIndex = 5;
			lednFoulsH.Text = "0";
			lblPeriod.Font = new Font("Microsoft Sans Serif", 32.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblPeriod.ForeColor = Color.White;
			lblPeriod.Location = new Point(403, 268);
			lblPeriod.Name = "lblPeriod";
			lblPeriod.Size = new Size(147, 52);
			lblPeriod.TabIndex = 45;
			lblPeriod.Text = "Period";
			lblPeriod.TextAlign = ContentAlignment.BottomCenter;
			lblPeriod.UseMnemonic = false;
			picTeamLogoVisitor.Location = new Point(787, 76);
			picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			picTeamLogoVisitor.Size = new Size(139, 153);
			picTeamLogoVisitor.SizeMode = PictureBoxSizeMode.Zoom;
			picTeamLogoVisitor.TabIndex = 51;
			picTeamLogoVisitor.TabStop = false;
			lblTeamNameVisitor.Font = new Font("Microsoft Sans Serif", 38.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTeamNameVisitor.ForeColor = Color.White;
			lblTeamNameVisitor.Location = new Point(718, 242);
			lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			lblTeamNameVisitor.Size = new Size(208, 60);
			lblTeamNameVisitor.TabIndex = 50;
			lblTeamNameVisitor.Text = "Visitor";
			lblTeamNameVisitor.TextAlign = ContentAlignment.MiddleCenter;
			lblTeamNameVisitor.UseMnemonic = false;
			picTeamLogoHome.Location = new Point(27, 76);
			picTeamLogoHome.Name = "picTeamLogoHome";
			picTeamLogoHome.Size = new Size(139, 153);
			picTeamLogoHome.SizeMode = PictureBoxSizeMode.Zoom;
			picTeamLogoHome.TabIndex = 49;
			picTeamLogoHome.TabStop = false;
			lblTitle.Font = new Font("Microsoft Sans Serif", 35.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTitle.ForeColor = Color.White;
			lblTitle.Location = new Point(8, 2);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(937, 58);
			lblTitle.TabIndex = 48;
			lblTitle.Text = "Futsal";
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			lblTitle.UseMnemonic = false;
			lblTeamNameHome.Font = new Font("Microsoft Sans Serif", 38.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTeamNameHome.ForeColor = Color.White;
			lblTeamNameHome.Location = new Point(26, 242);
			lblTeamNameHome.Name = "lblTeamNameHome";
			lblTeamNameHome.Size = new Size(208, 60);
			lblTeamNameHome.TabIndex = 44;
			lblTeamNameHome.Text = "Home";
			lblTeamNameHome.TextAlign = ContentAlignment.MiddleCenter;
			lblTeamNameHome.UseMnemonic = false;
			lednPeriod.BackColor = Color.Black;
			lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednPeriod.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednPeriod.FontSize = 85;
			lednPeriod.ForeColor = Color.Yellow;
			lednPeriod.Location = new Point(412, 326);
			lednPeriod.MaxValue = 9L;
			lednPeriod.Name = "lednPeriod";
			lednPeriod.PaddingHoriz = 5;
			lednPeriod.PaddingVertical = 5;
			lednPeriod.Size = new Size(57, 95);
			lednPeriod.Spacing = 10;
			lednPeriod.TabIndex = 2;
			lednPeriod.Text = "1";
			lednScoreVisitor.BackColor = Color.Black;
			lednScoreVisitor.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednScoreVisitor.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednScoreVisitor.FontSize = 100;
			lednScoreVisitor.ForeColor = Color.Yellow;
			lednScoreVisitor.Location = new Point(718, 308);
			lednScoreVisitor.MaxValue = 99L;
			lednScoreVisitor.Name = "lednScoreVisitor";
			lednScoreVisitor.PaddingHoriz = 5;
			lednScoreVisitor.PaddingVertical = 5;
			lednScoreVisitor.Size = new Size(137, 110);
			lednScoreVisitor.Spacing = 15;
			lednScoreVisitor.TabIndex = 3;
			lednScoreVisitor.Text = "0";
			lednScoreHome.BackColor = Color.Black;
			lednScoreHome.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednScoreHome.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednScoreHome.FontSize = 100;
			lednScoreHome.ForeColor = Color.Yellow;
			lednScoreHome.Location = new Point(26, 308);
			lednScoreHome.MaxValue = 99L;
			lednScoreHome.Name = "lednScoreHome";
			lednScoreHome.PaddingHoriz = 5;
			lednScoreHome.PaddingVertical = 5;
			lednScoreHome.Size = new Size(137, 110);
			lednScoreHome.Spacing = 15;
			lednScoreHome.TabIndex = 1;
			lednScoreHome.Text = "0";
			tmrClocks.Enabled = true;
			tmrClocks.Interval = 50;
			ledtPeriodTime.BackColor = Color.Black;
			ledtPeriodTime.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtPeriodTime.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtPeriodTime.FontSize = 80;
			ledtPeriodTime.ForeColor = Color.Yellow;
			ledtPeriodTime.Location = new Point(353, 77);
			ledtPeriodTime.Name = "ledtPeriodTime";
			ledtPeriodTime.PaddingHoriz = 6;
			ledtPeriodTime.PaddingSeparator = 10;
			ledtPeriodTime.PaddingVertical = 6;
			ledtPeriodTime.Parts = new long[2] { 99L, 99L };
			ledtPeriodTime.SeparatorColor = Color.White;
			ledtPeriodTime.ShowSeparators = true;
			ledtPeriodTime.Size = new Size(247, 92);
			ledtPeriodTime.Spacing = 15;
			ledtPeriodTime.TabIndex = 0;
			ledtPeriodTime.Text = "20:00";
			ledtPeriodTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			MyHighlight.BackColor = Color.FromArgb(255, 128, 0);
			MyHighlight.HideHighlight = false;
			MyHighlight.Location = new Point(173, 402);
			MyHighlight.Name = "MyHighlight";
			MyHighlight.Size = new Size(61, 39);
			MyHighlight.TabIndex = 52;
			MyHighlight.TabStop = false;
			MyHighlight.Thickness = 0L;
			MyHighlight.ThicknessProportion = 1f;
			shpInner.BorderColor = Color.White;
			shpInner.BorderWidth = 7;
			shpInner.CornerRadius = 15;
			shpInner.Location = new Point(176, 66);
			shpInner.Name = "shpInner";
			shpInner.SelectionColor = Color.Transparent;
			shpInner.Size = new Size(600, 162);
			shpOuter.BorderColor = Color.White;
			shpOuter.BorderWidth = 7;
			shpOuter.Location = new Point(15, 66);
			shpOuter.Name = "shpOuter";
			shpOuter.SelectionColor = Color.Transparent;
			shpOuter.Size = new Size(922, 457);
			ShapeContainer1.Location = new Point(0, 0);
			ShapeContainer1.Margin = new Padding(0);
			ShapeContainer1.Name = "ShapeContainer1";
			ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[2] { shpInner, shpOuter });
			ShapeContainer1.Size = new Size(952, 532);
			ShapeContainer1.TabIndex = 62;
			ShapeContainer1.TabStop = false;
			lblTimeout.AutoSize = true;
			lblTimeout.BackColor = Color.Black;
			lblTimeout.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTimeout.ForeColor = Color.Red;
			lblTimeout.Location = new Point(189, 179);
			lblTimeout.Name = "lblTimeout";
			lblTimeout.Size = new Size(56, 33);
			lblTimeout.TabIndex = 115;
			lblTimeout.Text = "TO";
			lblTimeout.TextAlign = ContentAlignment.TopCenter;
			lblTimeout.Visible = false;
			mnuScoreboard.Items.AddRange(new ToolStripItem[2] { mnuOptions, mnuHelp });
			mnuScoreboard.Name = "mnuScoreboard";
			mnuScoreboard.Size = new Size(117, 48);
			mnuOptions.Name = "mnuOptions";
			mnuOptions.Size = new Size(116, 22);
			mnuOptions.Text = "Options...";
			mnuHelp.Name = "mnuHelp";
			mnuHelp.Size = new Size(116, 22);
			mnuHelp.Text = "Help";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Black;
			ClientSize = new Size(952, 532);
			ContextMenuStrip = mnuScoreboard;
			Controls.Add(lblTimeout);
			Controls.Add(picScoreboard);
			Controls.Add(lblFoulsHome);
			Controls.Add(lblFoulsVisitor);
			Controls.Add(lednFoulsV);
			Controls.Add(lednFoulsH);
			Controls.Add(lblPeriod);
			Controls.Add(picTeamLogoVisitor);
			Controls.Add(lblTeamNameVisitor);
			Controls.Add(picTeamLogoHome);
			Controls.Add(lblTitle);
			Controls.Add(lblTeamNameHome);
			Controls.Add(lednPeriod);
			Controls.Add(lednScoreVisitor);
			Controls.Add(lednScoreHome);
			Controls.Add(ledtPeriodTime);
			Controls.Add(MyHighlight);
			Controls.Add(ShapeContainer1);
			KeyPreview = true;
			Name = "frmScoreboard";
			Text = "Futsal Scoreboard Pro";
			((ISupportInitialize)picScoreboard).EndInit();
			((ISupportInitialize)picTeamLogoVisitor).EndInit();
			((ISupportInitialize)picTeamLogoHome).EndInit();
			mnuScoreboard.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual PictureBox picScoreboard { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label lblFoulsHome { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label lblFoulsVisitor { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label lblPeriod { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual PictureBox picTeamLogoVisitor { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label lblTeamNameVisitor { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual PictureBox picTeamLogoHome { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label lblTitle { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label lblTeamNameHome { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual MD.Common.Highlight MyHighlight { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label lblTimeout { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ContextMenuStrip mnuScoreboard { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		/// <summary>
		/// The setter moves the Enter handler from the old LED to the new one, so the assignment in
		/// InitializeComponent is what lets focus on an LED move the highlight onto it; the other
		/// LED properties below work the same way.
		/// </summary>
		internal virtual MD.LED.LEDNumber lednFoulsV
		{
			get
			{
				return _lednFoulsV;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = HighlightElement_Enter;
				if (_lednFoulsV != null)
				{
					_lednFoulsV.Enter -= handler;
				}
				_lednFoulsV = value;
				if (_lednFoulsV != null)
				{
					_lednFoulsV.Enter += handler;
				}
			}
		}

		internal virtual MD.LED.LEDNumber lednFoulsH
		{
			get
			{
				return _lednFoulsH;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = HighlightElement_Enter;
				if (_lednFoulsH != null)
				{
					_lednFoulsH.Enter -= handler;
				}
				_lednFoulsH = value;
				if (_lednFoulsH != null)
				{
					_lednFoulsH.Enter += handler;
				}
			}
		}

		internal virtual MD.LED.LEDNumber lednPeriod
		{
			get
			{
				return _lednPeriod;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = HighlightElement_Enter;
				if (_lednPeriod != null)
				{
					_lednPeriod.Enter -= handler;
				}
				_lednPeriod = value;
				if (_lednPeriod != null)
				{
					_lednPeriod.Enter += handler;
				}
			}
		}

		internal virtual MD.LED.LEDNumber lednScoreVisitor
		{
			get
			{
				return _lednScoreVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = HighlightElement_Enter;
				if (_lednScoreVisitor != null)
				{
					_lednScoreVisitor.Enter -= handler;
				}
				_lednScoreVisitor = value;
				if (_lednScoreVisitor != null)
				{
					_lednScoreVisitor.Enter += handler;
				}
			}
		}

		internal virtual MD.LED.LEDNumber lednScoreHome
		{
			get
			{
				return _lednScoreHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = HighlightElement_Enter;
				if (_lednScoreHome != null)
				{
					_lednScoreHome.Enter -= handler;
				}
				_lednScoreHome = value;
				if (_lednScoreHome != null)
				{
					_lednScoreHome.Enter += handler;
				}
			}
		}

		internal virtual MD.LED.LEDTime ledtPeriodTime
		{
			get
			{
				return _ledtPeriodTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = HighlightElement_Enter;
				if (_ledtPeriodTime != null)
				{
					_ledtPeriodTime.Enter -= handler;
				}
				_ledtPeriodTime = value;
				if (_ledtPeriodTime != null)
				{
					_ledtPeriodTime.Enter += handler;
				}
			}
		}

		/// <summary>
		/// Assigning the timer here hooks tmrClocks_Tick, which drives the clocks, the end sounds
		/// and the redraws.
		/// </summary>
		internal virtual Timer tmrClocks
		{
			get
			{
				return _tmrClocks;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = tmrClocks_Tick;
				if (_tmrClocks != null)
				{
					_tmrClocks.Tick -= handler;
				}
				_tmrClocks = value;
				if (_tmrClocks != null)
				{
					_tmrClocks.Tick += handler;
				}
			}
		}

		/// <summary>
		/// The menu item properties hook their Click handlers in the same way.
		/// </summary>
		internal virtual ToolStripMenuItem mnuOptions
		{
			get
			{
				return _mnuOptions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = mnuOptions_Click;
				if (_mnuOptions != null)
				{
					_mnuOptions.Click -= handler;
				}
				_mnuOptions = value;
				if (_mnuOptions != null)
				{
					_mnuOptions.Click += handler;
				}
			}
		}

		internal virtual ToolStripMenuItem mnuHelp
		{
			get
			{
				return _mnuHelp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = mnuHelp_Click;
				if (_mnuHelp != null)
				{
					_mnuHelp.Click -= handler;
				}
				_mnuHelp = value;
				if (_mnuHelp != null)
				{
					_mnuHelp.Click += handler;
				}
			}
		}

		private void frmScoreboard_Load(object sender, EventArgs e)
		{
			Control parent = this;
			Collection statics = null;
			// RecordProps runs before the saved window state is loaded, so it sees the designer
			// layout, and any resize made by Load goes through SizeChanged with m_oStretch already
			// set.
			m_oStretch = new MD.Common.Stretch(ref parent, ref statics);
			m_oStretch.RecordProps();
			string productName = modScoreboard.ProgramName;
			string windowName = cWindowName;
			Form windowForm = this;
			m_oWindowState = new MD.Common.WindowState(ref productName, ref windowName, ref windowForm);
			// Saved placement is restored only when the option allows it.
			if (modScoreboard.SaveWindowState())
			{
				m_oWindowState.Load();
			}
			// The text-size groups are made after the window has its final size, so the
			// RefreshFonts call below sizes fonts for it.
			tasTitle = new MD.Common.TextAutoSize(false, new Control[1] { lblTitle });
			tasTeamNames = new MD.Common.TextAutoSize(false, new Control[2] { lblTeamNameHome, lblTeamNameVisitor });
			tasPeriod = new MD.Common.TextAutoSize(false, new Control[1] { lblPeriod });
			tasBottomRow = new MD.Common.TextAutoSize(false, new Control[2] { lblFoulsHome, lblFoulsVisitor });
			RefreshFonts();
			// Opens the control screen at start-up if the option and the licence check allow it.
			ShowControlScreen();
		}

		private void frmScoreboard_SizeChanged(object sender, EventArgs e)
		{
			// SizeChanged already fires while InitializeComponent sets ClientSize, before Load has
			// made m_oStretch; this check skips that case.
			if (!Information.IsNothing(m_oStretch))
			{
				m_oCover.Cover();
				Collection statics = null;
				m_oStretch.StretchProps(ref statics);
				m_oCover.Uncover();
				// The elements have moved, so the highlight is given no element.
				MyHighlight.SelectedElement(null, false);
				RefreshFonts();
			}
		}

		private void RefreshFonts()
		{
			if (!Information.IsNothing(tasTitle))
			{
				tasTitle.RefreshFont();
				tasTeamNames.RefreshFont();
				tasPeriod.RefreshFont();
				tasBottomRow.RefreshFont();
			}
		}

		private void frmScoreboard_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (m_oWindowState != null)
			{
				// Null when the form closes before Load has run.
				m_oWindowState.Save();
			}
			// Closing the scoreboard also stops the Web Remote.
			m_oRemoteServer.Stop();
		}

		/// <summary>
		/// The control screen closes the program by closing the scoreboard; if the scoreboard
		/// stays open, the control screen does too.
		/// </summary>
		public void CloseScoreboard(ref FormClosingEventArgs e)
		{
			Close();
			e.Cancel = Visible;
		}

		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			MyHighlight.SelectedElement((Control)sender, false);
		}

		private void HighlightNothing_Enter(object sender, EventArgs e)
		{
			MyHighlight.SelectNothing();
		}

		private void mnuOptions_Click(object sender, EventArgs e)
		{
			ShowOptions();
		}

		private void mnuHelp_Click(object sender, EventArgs e)
		{
			ShowHelp();
		}

		/// <summary>
		/// The keys of both windows (the control screen forwards its own): each key option runs its
		/// action, F11 flips full screen, and Up/Down step the element that has focus on the
		/// window that sent the key.
		/// </summary>
		public void frmScoreboard_KeyDown(object sender, KeyEventArgs e)
		{
			MD.Options.OptionStore options = modScoreboard.SBOptions;
			Keys key = e.KeyCode;
			// Handled is set first and cleared only for keys no option claims. If two options
			// share a key, only the first in this chain runs.
			e.Handled = true;
			if (key == options.get_Key("StartStopClock"))
			{
				PeriodClockStartStop();
			}
			else if (key == options.get_Key("ResetClock"))
			{
				PeriodClockReset();
			}
			else if (key == options.get_Key("GameClockSwitch"))
			{
				GameClockSwitch();
			}
			else if (key == options.get_Key("Buzzer"))
			{
				BuzzerStart();
			}
			else if (key == options.get_Key("TimeOut"))
			{
				TimeOutPressed();
			}
			else if (key == options.get_Key("NewGame"))
			{
				NewGameWithPrompt();
			}
			else if (key == options.get_Key("PeriodPlus1"))
			{
				PeriodPlus1();
			}
			else if (key == options.get_Key("ScoreHomePlus1"))
			{
				ScoreHomePlus1();
			}
			else if (key == options.get_Key("ScoreHomeMinus1"))
			{
				ScoreHomeMinus1();
			}
			else if (key == options.get_Key("FoulsHomePlus1"))
			{
				FoulsHomePlus1();
			}
			else if (key == options.get_Key("FoulsHomeMinus1"))
			{
				FoulsHomeMinus1();
			}
			else if (key == options.get_Key("ScoreVisitorPlus1"))
			{
				ScoreVisitorPlus1();
			}
			else if (key == options.get_Key("ScoreVisitorMinus1"))
			{
				ScoreVisitorMinus1();
			}
			else if (key == options.get_Key("FoulsVisitorPlus1"))
			{
				FoulsVisitorPlus1();
			}
			else if (key == options.get_Key("FoulsVisitorMinus1"))
			{
				FoulsVisitorMinus1();
			}
			else if (key == Keys.F11)
			{
				m_oWindowState.FlipFullScreen();
				MyHighlight.SelectedElement(null, false);
			}
			else
			{
				e.Handled = false;
				// Unclaimed Up/Down keys stay unhandled, so the focused control gets them as well.
				if (key == Keys.Up | key == Keys.Down)
				{
					// sender is the window that got the key, so the element is the one focused
					// there. Example: lednFoulsH focused and Up pressed raises the home fouls by
					// one, at most 9.
					StepElement(((Form)sender).ActiveControl, key == Keys.Up ? 1 : -1);
				}
			}
		}

		public void frmScoreboard_KeyUp(object sender, KeyEventArgs e)
		{
			// The buzzer sounds from KeyDown of its key until KeyUp, so it lasts as long as the
			// key is held.
			if (e.KeyCode == modScoreboard.SBOptions.get_Key("Buzzer"))
			{
				BuzzerStop();
			}
		}

		/// <summary>Up/Down on a number: one up or down; on the clock: one second.</summary>
		private void StepElement(Control element, int steps)
		{
			// No focused control maps to "", which matches no case, so nothing changes.
			switch (element == null ? "" : element.Name)
			{
			case "lednScoreHome":
				Change(ref m_iScoreHome, steps, 0, 99);
				break;
			case "lednScoreVisitor":
				Change(ref m_iScoreVisitor, steps, 0, 99);
				break;
			case "lednFoulsH":
				Change(ref m_iFoulsHome, steps, 0, 9);
				break;
			case "lednFoulsV":
				Change(ref m_iFoulsVisitor, steps, 0, 9);
				break;
			case "lednPeriod":
				Change(ref m_iPeriod, steps, 1, 9);
				break;
			case "ledtPeriodTime":
				// Setting Time restarts its measurement, so a running clock goes on from the new
				// value. Example: counting down at 0:30, Down gives 0:29; the result stays between
				// zero and Length.
				TimeSpan time = hPeriodTime.Time + TimeSpan.FromSeconds(steps);
				hPeriodTime.Time = time < TimeSpan.Zero ? TimeSpan.Zero : (time > hPeriodTime.Length ? hPeriodTime.Length : time);
				ShowState();
				break;
			}
		}

		/// <summary>
		/// Clamps value + steps into [minimum, maximum] and redraws. Example: a score of 99 plus 1
		/// stays 99, and period 1 minus 1 stays 1.
		/// </summary>
		private void Change(ref int value, int steps, int minimum, int maximum)
		{
			value = Math.Min(maximum, Math.Max(minimum, value + steps));
			ShowState();
		}

		/// <summary>
		/// These methods are named in m_sRemoteCommands and run by reflection, so they must stay
		/// public and without parameters.
		/// </summary>
		public void ScoreHomePlus1()
		{
			Change(ref m_iScoreHome, 1, 0, 99);
		}

		public void ScoreHomeMinus1()
		{
			Change(ref m_iScoreHome, -1, 0, 99);
		}

		public void ScoreVisitorPlus1()
		{
			Change(ref m_iScoreVisitor, 1, 0, 99);
		}

		public void ScoreVisitorMinus1()
		{
			Change(ref m_iScoreVisitor, -1, 0, 99);
		}

		public void FoulsHomePlus1()
		{
			Change(ref m_iFoulsHome, 1, 0, 9);
		}

		public void FoulsHomeMinus1()
		{
			Change(ref m_iFoulsHome, -1, 0, 9);
		}

		public void FoulsVisitorPlus1()
		{
			Change(ref m_iFoulsVisitor, 1, 0, 9);
		}

		public void FoulsVisitorMinus1()
		{
			Change(ref m_iFoulsVisitor, -1, 0, 9);
		}

		public void PeriodPlus1()
		{
			Change(ref m_iPeriod, 1, 1, 9);
		}

		public void PeriodMinus1()
		{
			Change(ref m_iPeriod, -1, 1, 9);
		}

		public void PeriodClockStartStop()
		{
			// Reading Running can itself stop a clock at its end. A down clock at 0:00 (or an up
			// clock at Length) that is started stops again at its next read, so it has to be reset
			// before it can run.
			if (hPeriodTime.Running)
			{
				hPeriodTime.Stop();
			}
			else
			{
				hPeriodTime.Start();
			}
			ShowState();
		}

		public void PeriodClockReset()
		{
			// Stops the clock and sets it to Length when counting down, or to zero when counting
			// up.
			hPeriodTime.Reset();
			ShowState();
		}

		/// <summary>The time LED switches between the period clock and the time of day.</summary>
		public void GameClockSwitch()
		{
			m_bTimeOfDay = !m_bTimeOfDay;
			ShowState();
		}

		/// <summary>Starts a timeout (the period clock stops), or ends the one running.</summary>
		public void TimeOutPressed()
		{
			// A second press ends the timeout early; the period clock then stays stopped until it
			// is started again.
			m_bTimeOut = !m_bTimeOut;
			if (m_bTimeOut)
			{
				hPeriodTime.Stop();
				// The length is read at each timeout, so a changed option counts from the next
				// one; Reset before Start makes it count down from that length.
				m_oTimeOut.Length = modScoreboard.SBOptions.get_Time("TimeOutLength");
				m_oTimeOut.Reset();
				m_oTimeOut.Start();
			}
			ShowState();
		}

		public void BuzzerStart()
		{
			if (m_oBuzzer == null)
			{
				// A repeated KeyDown finds the player already set and does nothing.
				m_oBuzzer = PlaySound("Buzzer", true);
			}
		}

		public void BuzzerStop()
		{
			if (m_oBuzzer != null)
			{
				m_oBuzzer.Stop();
				m_oBuzzer = null;
			}
		}

		private SoundPlayer PlaySound(string soundName, bool looping)
		{
			SoundPlayer player = new SoundPlayer();
			string file = modScoreboard.SBOptions.get_Sound(soundName);
			// When the sound file does not exist, the player is still returned but never plays, so
			// BuzzerStop works the same either way.
			if (File.Exists(file))
			{
				player.SoundLocation = file;
				if (looping)
				{
					player.PlayLooping();
				}
				else
				{
					player.Play();
				}
			}
			return player;
		}

		public void NewGameWithPrompt()
		{
			if (Interaction.MsgBox("Start a new game? Scores and fouls go back to 0, the period to 1 and the clock is reset.", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "New Game") == MsgBoxResult.Yes)
			{
				NewGame();
			}
		}

		public void NewGame()
		{
			// The time-of-day switch keeps its state, and the timeout clock is left as it is;
			// clearing the flag alone hides it.
			m_iScoreHome = 0;
			m_iScoreVisitor = 0;
			m_iFoulsHome = 0;
			m_iFoulsVisitor = 0;
			m_iPeriod = 1;
			m_bTimeOut = false;
			hPeriodTime.Reset();
			ShowState();
		}

		public void ShowHelp()
		{
			Interaction.MsgBox("The scoreboard is the audience's window; the control screen (registered version) is the operator's, with a button for each job.\r\n\r\n" +
				"Right-click the scoreboard for Options and Help. F11 switches a window to full screen and back.\r\n\r\n" +
				"Keys (set in Options): start/stop and reset the clock, game clock / time of day, buzzer (held), timeout, new game, period +1, scores and fouls +1/-1.\r\n\r\n" +
				"Click a number, then press Up or Down to change it by one (the clock by one second).", MsgBoxStyle.Information, "Help - " + modScoreboard.ProgramName);
		}

		public void ShowOptions()
		{
			// Options are applied only on OK; the control screen is then shown in case the option
			// has just been turned on.
			if (MyProject.Forms.frmOptions.ShowDialog(this) == DialogResult.OK)
			{
				ApplyOptions();
				ShowControlScreen();
			}
		}

		private void ShowControlScreen()
		{
			string featureName = "Control Screen";
			// The licence check runs only when the option is "1", because && stops at a false
			// first operand.
			if (modScoreboard.SBOptions.get_Text("ShowControlScreen") == "1" && modScoreboard.MyReg.FeatureEnable(1102L, ref featureName) != MD.Registration.RegMain.FeatureStateReturn.Disable)
			{
				MyProject.Forms.frmController.Show();
			}
		}

		/// <summary>
		/// Gives the period clock its direction and length (reset when either changed) and both
		/// windows the options' colours (the borders take the text's), texts, pictures and digit type.
		/// </summary>
		public void ApplyOptions()
		{
			MD.Options.OptionStore options = modScoreboard.SBOptions;
			// The clock is reset only when the direction or length changed, so applying other
			// options in mid-game keeps the clock's time. Example: 20:00 changed to 25:00 resets
			// it to 25:00, stopped.
			if (hPeriodTime.CountDirection != options.get_ClockDirection("PeriodDirection") | hPeriodTime.Length != options.get_Time("PeriodLength"))
			{
				hPeriodTime.CountDirection = options.get_ClockDirection("PeriodDirection");
				hPeriodTime.Length = options.get_Time("PeriodLength");
				hPeriodTime.Reset();
			}
			ApplyOptions(this);
			RefreshFonts();
			// Forgetting the controller makes the next ShowState treat the open one as new and
			// apply the options to it too.
			m_oController = null;
			ShowState();
		}

		private void ApplyOptions(Form display)
		{
			MD.Options.OptionStore options = modScoreboard.SBOptions;
			display.BackColor = options.get_Color("FormBackground");
			for (int i = 0; i < m_sLEDs.Length; i++)
			{
				// The cast covers ledtPeriodTime as well, so it relies on LEDTime being an
				// LEDNumber.
				MD.LED.LEDNumber led = (MD.LED.LEDNumber)display.Controls[m_sLEDs[i]];
				led.BackColor = options.get_Color("NumberBackground");
				led.ForeColor = options.get_Color(m_sLEDColors[i]);
				led.DigitType = options.get_DigitType("DigitType");
			}
			((MD.LED.LEDTime)display.Controls["ledtPeriodTime"]).SeparatorColor = options.get_Color("Separator");
			for (int i = 0; i < m_sLabels.Length; i++)
			{
				display.Controls[m_sLabels[i]].Text = options.get_Text(m_sLabelTexts[i]);
				display.Controls[m_sLabels[i]].ForeColor = options.get_Color(m_sLabelColors[i]);
			}
			foreach (Microsoft.VisualBasic.PowerPacks.Shape shape in ((Microsoft.VisualBasic.PowerPacks.ShapeContainer)display.Controls["ShapeContainer1"]).Shapes)
			{
				// The border shapes take the text colour; the container is then invalidated so
				// they redraw.
				shape.BorderColor = options.get_Color("Text");
			}
			display.Controls["ShapeContainer1"].Invalidate();
			for (int i = 0; i < m_sPictures.Length; i++)
			{
				// A picture option that names no existing file leaves the box empty.
				string file = options.get_Picture(m_sPictureOptions[i]);
				((PictureBox)display.Controls[m_sPictures[i]]).Image = File.Exists(file) ? Image.FromFile(file) : null;
			}
			MD.Common.Highlight highlight = (MD.Common.Highlight)display.Controls["MyHighlight"];
			highlight.BackColor = options.get_Color("SelectedElement");
			// The option text must convert to a whole number.
			highlight.Thickness = Conversions.ToLong(options.get_Text("SelectedThicknes"));
		}

		/// <summary>
		/// Shows the game on the scoreboard and on the control screen when it is open; a control
		/// screen that has just opened gets the options first.
		/// </summary>
		private void ShowState()
		{
			// Found by form name among the open forms; null when no control screen is open.
			Form controller = Application.OpenForms["frmController"];
			// A control screen opened for the first time, or reopened after disposal, is a new
			// instance and gets the options once.
			if (controller != m_oController && controller != null)
			{
				ApplyOptions(controller);
			}
			m_oController = controller;
			// Values in the order of m_sLEDs.
			string[] values = { m_iPeriod.ToString(), m_iScoreHome.ToString(), m_iScoreVisitor.ToString(), ClockText(), m_iFoulsHome.ToString(), m_iFoulsVisitor.ToString() };
			foreach (Form display in controller == null ? new Form[1] { this } : new Form[2] { this, controller })
			{
				for (int i = 0; i < m_sLEDs.Length; i++)
				{
					// Only changed texts are written, since ShowState runs every 50 ms.
					if (display.Controls[m_sLEDs[i]].Text != values[i])
					{
						display.Controls[m_sLEDs[i]].Text = values[i];
					}
				}
				display.Controls["lblTimeout"].Visible = m_bTimeOut;
			}
		}

		private string ClockText()
		{
			// Precedence: a timeout first, then the time of day, then the period clock.
			if (m_bTimeOut)
			{
				return TimeText(m_oTimeOut.Time, true);
			}
			if (m_bTimeOfDay)
			{
				// Local time as 24-hour HH:mm, for example 14:05.
				return DateTime.Now.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture);
			}
			// Rounds up while counting down and down while counting up.
			return TimeText(hPeriodTime.Time, hPeriodTime.CountDirection == MD.Timing.TimeKeeper.CountDirectionEnum.Down);
		}

		/// <summary>m:ss, whole seconds; a clock counting down shows 0:00 only at its end.</summary>
		private static string TimeText(TimeSpan time, bool countsDown)
		{
			// Example: counting down at 1199.2 s gives 1200, shown "20:00"; counting up at 59.9 s
			// gives 59, shown "0:59". Minutes have no upper limit, so 6000 s shows "100:00".
			int seconds = (int)(countsDown ? Math.Ceiling(time.TotalSeconds) : Math.Floor(time.TotalSeconds));
			return seconds / 60 + ":" + (seconds % 60).ToString("00");
		}

		/// <summary>
		/// Every 50 ms: the end of the period clock plays EndOfPeriod, the end of a timeout plays
		/// EndOfTimeOut and gives the LED back to the period clock; then both windows are shown.
		/// </summary>
		private void tmrClocks_Tick(object sender, EventArgs e)
		{
			// Read first so that the clock notices its end on this tick.
			bool running = hPeriodTime.Running;
			// The sound plays only on the tick where a running clock stops at its end value; a
			// manual Stop leaves the time elsewhere and plays nothing.
			if (m_bPeriodRunning && !running && hPeriodTime.Time == (hPeriodTime.CountDirection == MD.Timing.TimeKeeper.CountDirectionEnum.Down ? TimeSpan.Zero : hPeriodTime.Length))
			{
				PlaySound("EndOfPeriod", false);
			}
			m_bPeriodRunning = running;
			// Only a timeout that runs out plays the sound; ending it early with TimeOutPressed
			// has already cleared the flag.
			if (m_bTimeOut && !m_oTimeOut.Running)
			{
				m_bTimeOut = false;
				PlaySound("EndOfTimeOut", false);
			}
			ShowState();
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// The shapes are scaled here before the base scaling; a local is used because a
			// property cannot be passed by ref, and then it is stored back.
			Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer = ShapeContainer1;
			MD.Common.CommonFunctions.ScaleShapes(ref shapeContainer, factor, specified);
			ShapeContainer1 = shapeContainer;
			base.ScaleControl(factor, specified);
		}

		/// <summary>
		/// Copies the remote options into the server without stopping or starting it: the user name
		/// and password count from the next request, the port and Auto from the next Start.
		/// </summary>
		public void RemoteConfigureServerFromOptions(ref MD.HttpRemote.HttpRemoteServer Server, ref MD.Options.OptionStore Options)
		{
			Server.BasicAuthUsername = Options.get_Text("RemoteUsername");
			Server.BasicAuthPassword = Options.get_Text("RemotePassword");
			// The option texts must convert to an integer and a Boolean.
			Server.Port = Conversions.ToInteger(Options.get_Text("RemotePort"));
			Server.PortAuto = Conversions.ToBoolean(Options.get_Text("RemotePortAuto"));
		}

		public void RemoteSetServerRunning(bool Running, ref MD.HttpRemote.HttpRemoteServer Server, ref MD.Options.OptionStore Options, ref string ProgramName)
		{
			RemoteConfigureServerFromOptions(ref Server, ref Options);
			Server.Realm = ProgramName;
			m_sRemoteProgramName = ProgramName;
			// Start is skipped when the server is already running, while Stop is called for every
			// request to stop; the settings, realm and page title are updated either way.
			if (Running && !Server.Running)
			{
				Server.Start();
			}
			else if (!Running)
			{
				Server.Stop();
			}
		}

		/// <summary>
		/// "/" answers the page; "/Command" runs that command on the UI thread, then answers the
		/// page; other paths leave Html null (404).
		/// </summary>
		private void m_oRemoteServer_RequestReceived(MD.HttpRemote.HttpRemoteServer sender, string Path, ref string Html)
		{
			// "/ScoreHomePlus1" gives "ScoreHomePlus1"; all leading slashes are removed, and "/"
			// gives "".
			string command = Path.TrimStart('/');
			// Paths that are neither empty nor listed leave Html as it was.
			if (command == "" | Array.IndexOf(m_sRemoteCommands, command) >= 0)
			{
				// Invoke runs the lambda on the form's thread and waits for its result, so the
				// command and the page see the same state as the keys do.
				Html = (string)Invoke(new Func<string>(() =>
				{
					if (command != "")
					{
						// Calls the public method of that name with no arguments.
						GetType().GetMethod(command).Invoke(this, null);
					}
					// The page is built after the command, so it shows the new state.
					return RemotePage();
				}));
			}
		}

		private string RemotePage()
		{
			// Label texts are HTML-encoded; the LED texts come from ShowState's numbers and clock
			// text.
			string page = string.Format("<html><head><meta name=\"viewport\" content=\"width=device-width\"><title>{0}</title></head><body><h1>{1}</h1><p>{2} {3} - {4} {5}</p><p>{6} {7} - {8}</p><p>{9} {10}</p><p>{11}{12}</p><p>",
				WebUtility.HtmlEncode(m_sRemoteProgramName), WebUtility.HtmlEncode(lblTitle.Text), WebUtility.HtmlEncode(lblTeamNameHome.Text), lednScoreHome.Text, lednScoreVisitor.Text, WebUtility.HtmlEncode(lblTeamNameVisitor.Text),
				WebUtility.HtmlEncode(lblFoulsHome.Text), lednFoulsH.Text, lednFoulsV.Text, WebUtility.HtmlEncode(lblPeriod.Text), lednPeriod.Text, m_bTimeOut ? "TO " : "", ledtPeriodTime.Text);
			foreach (string command in m_sRemoteCommands)
			{
				// One link per command, in the order of m_sRemoteCommands.
				page += "<a href=\"/" + command + "\">" + command + "</a><br>";
			}
			return page + "</p></body></html>";
		}
	}
}
