using Futsal_Scoreboard_Pro.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Futsal_Scoreboard_Pro
{
	[DesignerGenerated]
	internal class frmController : Form
	{
		private IContainer components;

		private PictureBox _picScoreboard;

		private Label _lblFoulsHome;

		private Label _lblFoulsVisitor;

		private MD.LED.LEDNumber _lednFoulsV;

		private MD.LED.LEDNumber _lednFoulsH;

		private Label _lblPeriod;

		private PictureBox _picTeamLogoVisitor;

		private Label _lblTeamNameVisitor;

		private PictureBox _picTeamLogoHome;

		private Label _lblTitle;

		private Label _lblTeamNameHome;

		private Label _lblCreatedBy;

		private MD.LED.LEDNumber _lednPeriod;

		private MD.LED.LEDNumber _lednScoreVisitor;

		private MD.LED.LEDNumber _lednScoreHome;

		private Timer _tmrClocks;

		private Timer _tmrReg;

		private MD.LED.LEDTime _ledtPeriodTime;

		private MD.Common.Highlight _MyHighlight;

		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpInner;

		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpOuter;

		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

		private MD.Options.TimeSelect _tsPeriodTime;

		private Button _btnPeriodStartStop;

		private Button _btnPeriodReset;

		private Button _btnPeriodSet;

		private Button _btnGameClock;

		private Button _btnScoreHomePlus1;

		private Button _btnScoreVisitorPlus1;

		private Button _btnFoulsVisitorPlus1;

		private Button _btnFoulsHomePlus1;

		private Button _btnPeriodPlus1;

		private Button _btnPeriodMinus1;

		private Button _btnNewGame;

		private Button _btnExit;

		private Button _btnOptions;

		private Button _btnHelp;

		private Button _btnScoreHomeMinus1;

		private Button _btnScoreVisitorMinus1;

		private Button _btnFoulsHomeMinus1;

		private Button _btnFoulsVisitorMinus1;

		private Button _btnBuzzer;

		private Label _lblTimeout;

		private Button _btnTimeOut;

		private const string cWindowName = "Control";

		private MD.Common.Stretch m_oStretch;

		private MD.Common.WindowState m_oWindowState;

		private MD.Common.RedrawCover m_oCover;

		private MD.Common.TextAutoSize tasTitle;

		private MD.Common.TextAutoSize tasTeamNames;

		private MD.Common.TextAutoSize tasPeriod;

		private MD.Common.TextAutoSize tasBottomRow;

		public frmController()
		{
			FormClosed += frmController_FormClosed;
			FormClosing += frmController_FormClosing;
			PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			KeyDown += frmController_KeyDown;
			KeyUp += frmController_KeyUp;
			Load += frmController_Load;
			SizeChanged += frmController_SizeChanged;
			Control coverTarget = this;
			m_oCover = new MD.Common.RedrawCover(ref coverTarget);
			InitializeComponent();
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmController));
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
			lblCreatedBy = new Label();
			lednPeriod = new MD.LED.LEDNumber();
			lednScoreVisitor = new MD.LED.LEDNumber();
			lednScoreHome = new MD.LED.LEDNumber();
			tmrClocks = new Timer(components);
			tmrReg = new Timer(components);
			ledtPeriodTime = new MD.LED.LEDTime();
			MyHighlight = new MD.Common.Highlight();
			shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			tsPeriodTime = new MD.Options.TimeSelect();
			btnPeriodStartStop = new Button();
			btnPeriodReset = new Button();
			btnPeriodSet = new Button();
			btnGameClock = new Button();
			btnScoreHomePlus1 = new Button();
			btnScoreVisitorPlus1 = new Button();
			btnFoulsVisitorPlus1 = new Button();
			btnFoulsHomePlus1 = new Button();
			btnPeriodPlus1 = new Button();
			btnPeriodMinus1 = new Button();
			btnNewGame = new Button();
			btnExit = new Button();
			btnOptions = new Button();
			btnHelp = new Button();
			btnScoreHomeMinus1 = new Button();
			btnScoreVisitorMinus1 = new Button();
			btnFoulsHomeMinus1 = new Button();
			btnFoulsVisitorMinus1 = new Button();
			btnBuzzer = new Button();
			lblTimeout = new Label();
			btnTimeOut = new Button();
			((ISupportInitialize)picScoreboard).BeginInit();
			((ISupportInitialize)picTeamLogoVisitor).BeginInit();
			((ISupportInitialize)picTeamLogoHome).BeginInit();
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
			lblFoulsHome.Text = "Foug";
			lblFoulsHome.TextAlign = ContentAlignment.BottomCenter;
			lblFoulsHome.UseMnemonic = false;
			lblFoulsVisitor.Font = new Font("Microsoft Sans Serif", 32.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblFoulsVisitor.ForeColor = Color.White;
			lblFoulsVisitor.Location = new Point(565, 303);
			lblFoulsVisitor.Name = "lblFoulsVisitor";
			lblFoulsVisitor.Size = new Size(128, 52);
			lblFoulsVisitor.TabIndex = 55;
			lblFoulsVisitor.Text = "Foug";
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
			lblPeriod.Text = "Periog";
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
			lblTeamNameVisitor.Text = "Team g";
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
			lblTitle.Text = "Riverside Arena";
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			lblTitle.UseMnemonic = false;
			lblTeamNameHome.Font = new Font("Microsoft Sans Serif", 38.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTeamNameHome.ForeColor = Color.White;
			lblTeamNameHome.Location = new Point(26, 242);
			lblTeamNameHome.Name = "lblTeamNameHome";
			lblTeamNameHome.Size = new Size(208, 60);
			lblTeamNameHome.TabIndex = 44;
			lblTeamNameHome.Text = "Team g";
			lblTeamNameHome.TextAlign = ContentAlignment.MiddleCenter;
			lblTeamNameHome.UseMnemonic = false;
			lblCreatedBy.AutoSize = true;
			lblCreatedBy.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblCreatedBy.ForeColor = Color.White;
			lblCreatedBy.Location = new Point(373, 240);
			lblCreatedBy.Name = "lblCreatedBy";
			lblCreatedBy.Size = new Size(206, 20);
			lblCreatedBy.TabIndex = 42;
			lblCreatedBy.Text = "www.vendor.example";
			lblCreatedBy.UseMnemonic = false;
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
			lednPeriod.Text = "9";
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
			lednScoreVisitor.Text = "88";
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
			lednScoreHome.Text = "88";
			tmrClocks.Enabled = true;
			tmrClocks.Interval = 50;
			tmrReg.Interval = 240000;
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
			ledtPeriodTime.Text = "59:59";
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
			tsPeriodTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsPeriodTime.BackColor = Color.Transparent;
			tsPeriodTime.BoxWidthHours = 83L;
			tsPeriodTime.BoxWidthMinutes = 83L;
			tsPeriodTime.BoxWidthSeconds = 106L;
			tsPeriodTime.ForeColor = Color.White;
			tsPeriodTime.LabelFont = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			tsPeriodTime.LabelWidth = 226L;
			tsPeriodTime.Location = new Point(252, 175);
			tsPeriodTime.MaxHours = 0L;
			tsPeriodTime.MaxMinutes = 99L;
			tsPeriodTime.MaxSeconds = 59.9m;
			tsPeriodTime.Name = "tsPeriodTime";
			tsPeriodTime.SecondsDecimals = 1;
			tsPeriodTime.Size = new Size(438, 40);
			tsPeriodTime.TabIndex = 63;
			tsPeriodTime.TabStop = false;
			tsPeriodTime.Time = TimeSpan.Parse("00:00:00");
			tsPeriodTime.TimeFont = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsPeriodTime.TimeLabel = "Period Time:";
			btnPeriodStartStop.BackColor = Color.Transparent;
			btnPeriodStartStop.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnPeriodStartStop.Location = new Point(606, 77);
			btnPeriodStartStop.Name = "btnPeriodStartStop";
			btnPeriodStartStop.Size = new Size(158, 43);
			btnPeriodStartStop.TabIndex = 64;
			btnPeriodStartStop.TabStop = false;
			btnPeriodStartStop.Text = "Start / Stop";
			btnPeriodStartStop.UseVisualStyleBackColor = true;
			btnPeriodReset.BackColor = Color.Transparent;
			btnPeriodReset.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnPeriodReset.Location = new Point(606, 126);
			btnPeriodReset.Name = "btnPeriodReset";
			btnPeriodReset.Size = new Size(158, 43);
			btnPeriodReset.TabIndex = 65;
			btnPeriodReset.TabStop = false;
			btnPeriodReset.Text = "Reset";
			btnPeriodReset.UseVisualStyleBackColor = true;
			btnPeriodSet.BackColor = Color.Transparent;
			btnPeriodSet.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnPeriodSet.Location = new Point(696, 175);
			btnPeriodSet.Name = "btnPeriodSet";
			btnPeriodSet.Size = new Size(68, 41);
			btnPeriodSet.TabIndex = 66;
			btnPeriodSet.TabStop = false;
			btnPeriodSet.Text = "Set";
			btnPeriodSet.UseVisualStyleBackColor = true;
			btnGameClock.BackColor = Color.Transparent;
			btnGameClock.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnGameClock.Location = new Point(189, 77);
			btnGameClock.Name = "btnGameClock";
			btnGameClock.Size = new Size(158, 43);
			btnGameClock.TabIndex = 67;
			btnGameClock.TabStop = false;
			btnGameClock.Text = "Game / Clock";
			btnGameClock.UseVisualStyleBackColor = true;
			btnScoreHomePlus1.BackColor = Color.Transparent;
			btnScoreHomePlus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnScoreHomePlus1.Location = new Point(169, 308);
			btnScoreHomePlus1.Name = "btnScoreHomePlus1";
			btnScoreHomePlus1.Size = new Size(65, 37);
			btnScoreHomePlus1.TabIndex = 68;
			btnScoreHomePlus1.TabStop = false;
			btnScoreHomePlus1.Text = "+ 1";
			btnScoreHomePlus1.UseVisualStyleBackColor = true;
			btnScoreVisitorPlus1.BackColor = Color.Transparent;
			btnScoreVisitorPlus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnScoreVisitorPlus1.Location = new Point(861, 308);
			btnScoreVisitorPlus1.Name = "btnScoreVisitorPlus1";
			btnScoreVisitorPlus1.Size = new Size(65, 37);
			btnScoreVisitorPlus1.TabIndex = 69;
			btnScoreVisitorPlus1.TabStop = false;
			btnScoreVisitorPlus1.Text = "+ 1";
			btnScoreVisitorPlus1.UseVisualStyleBackColor = true;
			btnFoulsVisitorPlus1.BackColor = Color.Transparent;
			btnFoulsVisitorPlus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnFoulsVisitorPlus1.Location = new Point(628, 361);
			btnFoulsVisitorPlus1.Name = "btnFoulsVisitorPlus1";
			btnFoulsVisitorPlus1.Size = new Size(65, 37);
			btnFoulsVisitorPlus1.TabIndex = 72;
			btnFoulsVisitorPlus1.TabStop = false;
			btnFoulsVisitorPlus1.Text = "+ 1";
			btnFoulsVisitorPlus1.UseVisualStyleBackColor = true;
			btnFoulsHomePlus1.BackColor = Color.Transparent;
			btnFoulsHomePlus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnFoulsHomePlus1.Location = new Point(322, 361);
			btnFoulsHomePlus1.Name = "btnFoulsHomePlus1";
			btnFoulsHomePlus1.Size = new Size(65, 37);
			btnFoulsHomePlus1.TabIndex = 73;
			btnFoulsHomePlus1.TabStop = false;
			btnFoulsHomePlus1.Text = "+ 1";
			btnFoulsHomePlus1.UseVisualStyleBackColor = true;
			btnPeriodPlus1.BackColor = Color.Transparent;
			btnPeriodPlus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnPeriodPlus1.Location = new Point(475, 326);
			btnPeriodPlus1.Name = "btnPeriodPlus1";
			btnPeriodPlus1.Size = new Size(65, 37);
			btnPeriodPlus1.TabIndex = 76;
			btnPeriodPlus1.TabStop = false;
			btnPeriodPlus1.Text = "+ 1";
			btnPeriodPlus1.UseVisualStyleBackColor = true;
			btnPeriodMinus1.BackColor = Color.Transparent;
			btnPeriodMinus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnPeriodMinus1.Location = new Point(475, 369);
			btnPeriodMinus1.Name = "btnPeriodMinus1";
			btnPeriodMinus1.Size = new Size(65, 37);
			btnPeriodMinus1.TabIndex = 77;
			btnPeriodMinus1.TabStop = false;
			btnPeriodMinus1.Text = "- 1";
			btnPeriodMinus1.UseVisualStyleBackColor = true;
			btnNewGame.BackColor = Color.Transparent;
			btnNewGame.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnNewGame.Location = new Point(558, 470);
			btnNewGame.Name = "btnNewGame";
			btnNewGame.Size = new Size(119, 43);
			btnNewGame.TabIndex = 78;
			btnNewGame.TabStop = false;
			btnNewGame.Text = "New Game";
			btnNewGame.UseVisualStyleBackColor = true;
			btnExit.BackColor = Color.Transparent;
			btnExit.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnExit.Location = new Point(808, 470);
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(119, 43);
			btnExit.TabIndex = 79;
			btnExit.TabStop = false;
			btnExit.Text = "Exit";
			btnExit.UseVisualStyleBackColor = true;
			btnOptions.BackColor = Color.Transparent;
			btnOptions.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnOptions.Location = new Point(151, 470);
			btnOptions.Name = "btnOptions";
			btnOptions.Size = new Size(119, 43);
			btnOptions.TabIndex = 81;
			btnOptions.TabStop = false;
			btnOptions.Text = "Options";
			btnOptions.UseVisualStyleBackColor = true;
			btnHelp.BackColor = Color.Transparent;
			btnHelp.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnHelp.Location = new Point(26, 470);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new Size(119, 43);
			btnHelp.TabIndex = 80;
			btnHelp.TabStop = false;
			btnHelp.Text = "Help";
			btnHelp.UseVisualStyleBackColor = true;
			btnScoreHomeMinus1.BackColor = Color.Transparent;
			btnScoreHomeMinus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnScoreHomeMinus1.Location = new Point(169, 351);
			btnScoreHomeMinus1.Name = "btnScoreHomeMinus1";
			btnScoreHomeMinus1.Size = new Size(65, 37);
			btnScoreHomeMinus1.TabIndex = 82;
			btnScoreHomeMinus1.TabStop = false;
			btnScoreHomeMinus1.Text = "- 1";
			btnScoreHomeMinus1.UseVisualStyleBackColor = true;
			btnScoreVisitorMinus1.BackColor = Color.Transparent;
			btnScoreVisitorMinus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnScoreVisitorMinus1.Location = new Point(861, 351);
			btnScoreVisitorMinus1.Name = "btnScoreVisitorMinus1";
			btnScoreVisitorMinus1.Size = new Size(65, 37);
			btnScoreVisitorMinus1.TabIndex = 83;
			btnScoreVisitorMinus1.TabStop = false;
			btnScoreVisitorMinus1.Text = "- 1";
			btnScoreVisitorMinus1.UseVisualStyleBackColor = true;
			btnFoulsHomeMinus1.BackColor = Color.Transparent;
			btnFoulsHomeMinus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnFoulsHomeMinus1.Location = new Point(322, 404);
			btnFoulsHomeMinus1.Name = "btnFoulsHomeMinus1";
			btnFoulsHomeMinus1.Size = new Size(65, 37);
			btnFoulsHomeMinus1.TabIndex = 87;
			btnFoulsHomeMinus1.TabStop = false;
			btnFoulsHomeMinus1.Text = "- 1";
			btnFoulsHomeMinus1.UseVisualStyleBackColor = true;
			btnFoulsVisitorMinus1.BackColor = Color.Transparent;
			btnFoulsVisitorMinus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnFoulsVisitorMinus1.Location = new Point(628, 404);
			btnFoulsVisitorMinus1.Name = "btnFoulsVisitorMinus1";
			btnFoulsVisitorMinus1.Size = new Size(65, 37);
			btnFoulsVisitorMinus1.TabIndex = 86;
			btnFoulsVisitorMinus1.TabStop = false;
			btnFoulsVisitorMinus1.Text = "- 1";
			btnFoulsVisitorMinus1.UseVisualStyleBackColor = true;
			btnBuzzer.BackColor = Color.Transparent;
			btnBuzzer.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnBuzzer.Location = new Point(683, 470);
			btnBuzzer.Name = "btnBuzzer";
			btnBuzzer.Size = new Size(119, 43);
			btnBuzzer.TabIndex = 90;
			btnBuzzer.TabStop = false;
			btnBuzzer.Text = "Buzzer";
			btnBuzzer.UseVisualStyleBackColor = true;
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
			btnTimeOut.BackColor = Color.Transparent;
			btnTimeOut.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnTimeOut.Location = new Point(189, 126);
			btnTimeOut.Name = "btnTimeOut";
			btnTimeOut.Size = new Size(158, 43);
			btnTimeOut.TabIndex = 114;
			btnTimeOut.TabStop = false;
			btnTimeOut.Text = "Timeout";
			btnTimeOut.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Green;
			ClientSize = new Size(952, 532);
			Controls.Add(lblTimeout);
			Controls.Add(btnTimeOut);
			Controls.Add(btnBuzzer);
			Controls.Add(btnFoulsHomeMinus1);
			Controls.Add(btnFoulsVisitorMinus1);
			Controls.Add(btnScoreVisitorMinus1);
			Controls.Add(btnScoreHomeMinus1);
			Controls.Add(btnOptions);
			Controls.Add(btnHelp);
			Controls.Add(btnExit);
			Controls.Add(btnNewGame);
			Controls.Add(btnPeriodMinus1);
			Controls.Add(btnPeriodPlus1);
			Controls.Add(btnFoulsHomePlus1);
			Controls.Add(btnFoulsVisitorPlus1);
			Controls.Add(btnScoreVisitorPlus1);
			Controls.Add(btnScoreHomePlus1);
			Controls.Add(btnGameClock);
			Controls.Add(btnPeriodSet);
			Controls.Add(btnPeriodReset);
			Controls.Add(btnPeriodStartStop);
			Controls.Add(tsPeriodTime);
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
			Controls.Add(lblCreatedBy);
			Controls.Add(lednPeriod);
			Controls.Add(lednScoreVisitor);
			Controls.Add(lednScoreHome);
			Controls.Add(ledtPeriodTime);
			Controls.Add(MyHighlight);
			Controls.Add(ShapeContainer1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Name = "frmController";
			Text = "Control Screen - Futsal Scoreboard Pro";
			((ISupportInitialize)picScoreboard).EndInit();
			((ISupportInitialize)picTeamLogoVisitor).EndInit();
			((ISupportInitialize)picTeamLogoHome).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual PictureBox picScoreboard
		{
			get
			{
				return _picScoreboard;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboard = value;
			}
		}

		internal virtual Label lblFoulsHome
		{
			get
			{
				return _lblFoulsHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFoulsHome = value;
			}
		}

		internal virtual Label lblFoulsVisitor
		{
			get
			{
				return _lblFoulsVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFoulsVisitor = value;
			}
		}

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

		internal virtual Label lblPeriod
		{
			get
			{
				return _lblPeriod;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriod = value;
			}
		}

		internal virtual PictureBox picTeamLogoVisitor
		{
			get
			{
				return _picTeamLogoVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoVisitor = value;
			}
		}

		internal virtual Label lblTeamNameVisitor
		{
			get
			{
				return _lblTeamNameVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameVisitor = value;
			}
		}

		internal virtual PictureBox picTeamLogoHome
		{
			get
			{
				return _picTeamLogoHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoHome = value;
			}
		}

		internal virtual Label lblTitle
		{
			get
			{
				return _lblTitle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTitle = value;
			}
		}

		internal virtual Label lblTeamNameHome
		{
			get
			{
				return _lblTeamNameHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameHome = value;
			}
		}

		internal virtual Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCreatedBy = value;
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

		internal virtual Timer tmrClocks
		{
			get
			{
				return _tmrClocks;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tmrClocks = value;
			}
		}

		internal virtual Timer tmrReg
		{
			get
			{
				return _tmrReg;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tmrReg = value;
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

		internal virtual MD.Common.Highlight MyHighlight
		{
			get
			{
				return _MyHighlight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyHighlight = value;
			}
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner
		{
			get
			{
				return _shpInner;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				EventHandler handler1 = HighlightNothing_Enter;
				if (_shpInner != null)
				{
					_shpInner.PreviewKeyDown -= handler;
					_shpInner.Enter -= handler1;
				}
				_shpInner = value;
				if (_shpInner != null)
				{
					_shpInner.PreviewKeyDown += handler;
					_shpInner.Enter += handler1;
				}
			}
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter
		{
			get
			{
				return _shpOuter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				EventHandler handler1 = HighlightNothing_Enter;
				if (_shpOuter != null)
				{
					_shpOuter.PreviewKeyDown -= handler;
					_shpOuter.Enter -= handler1;
				}
				_shpOuter = value;
				if (_shpOuter != null)
				{
					_shpOuter.PreviewKeyDown += handler;
					_shpOuter.Enter += handler1;
				}
			}
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer1 = value;
			}
		}

		internal virtual MD.Options.TimeSelect tsPeriodTime
		{
			get
			{
				return _tsPeriodTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = HighlightNothing_Enter;
				if (_tsPeriodTime != null)
				{
					_tsPeriodTime.Enter -= handler;
				}
				_tsPeriodTime = value;
				if (_tsPeriodTime != null)
				{
					_tsPeriodTime.Enter += handler;
				}
			}
		}

		internal virtual Button btnPeriodStartStop
		{
			get
			{
				return _btnPeriodStartStop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnPeriodStartStop_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnPeriodStartStop != null)
				{
					_btnPeriodStartStop.Click -= handler;
					_btnPeriodStartStop.PreviewKeyDown -= handler1;
					_btnPeriodStartStop.Enter -= handler2;
				}
				_btnPeriodStartStop = value;
				if (_btnPeriodStartStop != null)
				{
					_btnPeriodStartStop.Click += handler;
					_btnPeriodStartStop.PreviewKeyDown += handler1;
					_btnPeriodStartStop.Enter += handler2;
				}
			}
		}

		internal virtual Button btnPeriodReset
		{
			get
			{
				return _btnPeriodReset;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnPeriodReset_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnPeriodReset != null)
				{
					_btnPeriodReset.Click -= handler;
					_btnPeriodReset.PreviewKeyDown -= handler1;
					_btnPeriodReset.Enter -= handler2;
				}
				_btnPeriodReset = value;
				if (_btnPeriodReset != null)
				{
					_btnPeriodReset.Click += handler;
					_btnPeriodReset.PreviewKeyDown += handler1;
					_btnPeriodReset.Enter += handler2;
				}
			}
		}

		internal virtual Button btnPeriodSet
		{
			get
			{
				return _btnPeriodSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnPeriodSet_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnPeriodSet != null)
				{
					_btnPeriodSet.Click -= handler;
					_btnPeriodSet.PreviewKeyDown -= handler1;
					_btnPeriodSet.Enter -= handler2;
				}
				_btnPeriodSet = value;
				if (_btnPeriodSet != null)
				{
					_btnPeriodSet.Click += handler;
					_btnPeriodSet.PreviewKeyDown += handler1;
					_btnPeriodSet.Enter += handler2;
				}
			}
		}

		internal virtual Button btnGameClock
		{
			get
			{
				return _btnGameClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnGameClock_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnGameClock != null)
				{
					_btnGameClock.Click -= handler;
					_btnGameClock.PreviewKeyDown -= handler1;
					_btnGameClock.Enter -= handler2;
				}
				_btnGameClock = value;
				if (_btnGameClock != null)
				{
					_btnGameClock.Click += handler;
					_btnGameClock.PreviewKeyDown += handler1;
					_btnGameClock.Enter += handler2;
				}
			}
		}

		internal virtual Button btnScoreHomePlus1
		{
			get
			{
				return _btnScoreHomePlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnScoreHomePlus1_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnScoreHomePlus1 != null)
				{
					_btnScoreHomePlus1.Click -= handler;
					_btnScoreHomePlus1.PreviewKeyDown -= handler1;
					_btnScoreHomePlus1.Enter -= handler2;
				}
				_btnScoreHomePlus1 = value;
				if (_btnScoreHomePlus1 != null)
				{
					_btnScoreHomePlus1.Click += handler;
					_btnScoreHomePlus1.PreviewKeyDown += handler1;
					_btnScoreHomePlus1.Enter += handler2;
				}
			}
		}

		internal virtual Button btnScoreVisitorPlus1
		{
			get
			{
				return _btnScoreVisitorPlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnScoreVisitorPlus1_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnScoreVisitorPlus1 != null)
				{
					_btnScoreVisitorPlus1.Click -= handler;
					_btnScoreVisitorPlus1.PreviewKeyDown -= handler1;
					_btnScoreVisitorPlus1.Enter -= handler2;
				}
				_btnScoreVisitorPlus1 = value;
				if (_btnScoreVisitorPlus1 != null)
				{
					_btnScoreVisitorPlus1.Click += handler;
					_btnScoreVisitorPlus1.PreviewKeyDown += handler1;
					_btnScoreVisitorPlus1.Enter += handler2;
				}
			}
		}

		internal virtual Button btnFoulsVisitorPlus1
		{
			get
			{
				return _btnFoulsVisitorPlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnFoulsVisitorPlus1_Click;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnFoulsVisitorPlus1 != null)
				{
					_btnFoulsVisitorPlus1.Click -= handler;
					_btnFoulsVisitorPlus1.PreviewKeyDown -= handler1;
					_btnFoulsVisitorPlus1.Enter -= handler2;
				}
				_btnFoulsVisitorPlus1 = value;
				if (_btnFoulsVisitorPlus1 != null)
				{
					_btnFoulsVisitorPlus1.Click += handler;
					_btnFoulsVisitorPlus1.PreviewKeyDown += handler1;
					_btnFoulsVisitorPlus1.Enter += handler2;
				}
			}
		}

		internal virtual Button btnFoulsHomePlus1
		{
			get
			{
				return _btnFoulsHomePlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnFoulsHomePlus1_Click;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnFoulsHomePlus1 != null)
				{
					_btnFoulsHomePlus1.Click -= handler;
					_btnFoulsHomePlus1.PreviewKeyDown -= handler1;
					_btnFoulsHomePlus1.Enter -= handler2;
				}
				_btnFoulsHomePlus1 = value;
				if (_btnFoulsHomePlus1 != null)
				{
					_btnFoulsHomePlus1.Click += handler;
					_btnFoulsHomePlus1.PreviewKeyDown += handler1;
					_btnFoulsHomePlus1.Enter += handler2;
				}
			}
		}

		internal virtual Button btnPeriodPlus1
		{
			get
			{
				return _btnPeriodPlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnPeriodPlus1_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnPeriodPlus1 != null)
				{
					_btnPeriodPlus1.Click -= handler;
					_btnPeriodPlus1.PreviewKeyDown -= handler1;
					_btnPeriodPlus1.Enter -= handler2;
				}
				_btnPeriodPlus1 = value;
				if (_btnPeriodPlus1 != null)
				{
					_btnPeriodPlus1.Click += handler;
					_btnPeriodPlus1.PreviewKeyDown += handler1;
					_btnPeriodPlus1.Enter += handler2;
				}
			}
		}

		internal virtual Button btnPeriodMinus1
		{
			get
			{
				return _btnPeriodMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnPeriodMinus1_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnPeriodMinus1 != null)
				{
					_btnPeriodMinus1.Click -= handler;
					_btnPeriodMinus1.PreviewKeyDown -= handler1;
					_btnPeriodMinus1.Enter -= handler2;
				}
				_btnPeriodMinus1 = value;
				if (_btnPeriodMinus1 != null)
				{
					_btnPeriodMinus1.Click += handler;
					_btnPeriodMinus1.PreviewKeyDown += handler1;
					_btnPeriodMinus1.Enter += handler2;
				}
			}
		}

		internal virtual Button btnNewGame
		{
			get
			{
				return _btnNewGame;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnNewGame_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnNewGame != null)
				{
					_btnNewGame.Click -= handler;
					_btnNewGame.PreviewKeyDown -= handler1;
					_btnNewGame.Enter -= handler2;
				}
				_btnNewGame = value;
				if (_btnNewGame != null)
				{
					_btnNewGame.Click += handler;
					_btnNewGame.PreviewKeyDown += handler1;
					_btnNewGame.Enter += handler2;
				}
			}
		}

		internal virtual Button btnExit
		{
			get
			{
				return _btnExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnExit_Click_1;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnExit != null)
				{
					_btnExit.Click -= handler;
					_btnExit.PreviewKeyDown -= handler1;
					_btnExit.Enter -= handler2;
				}
				_btnExit = value;
				if (_btnExit != null)
				{
					_btnExit.Click += handler;
					_btnExit.PreviewKeyDown += handler1;
					_btnExit.Enter += handler2;
				}
			}
		}

		internal virtual Button btnOptions
		{
			get
			{
				return _btnOptions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnOptions_Click;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnOptions != null)
				{
					_btnOptions.Click -= handler;
					_btnOptions.PreviewKeyDown -= handler1;
					_btnOptions.Enter -= handler2;
				}
				_btnOptions = value;
				if (_btnOptions != null)
				{
					_btnOptions.Click += handler;
					_btnOptions.PreviewKeyDown += handler1;
					_btnOptions.Enter += handler2;
				}
			}
		}

		internal virtual Button btnHelp
		{
			get
			{
				return _btnHelp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnHelp_Click;
				PreviewKeyDownEventHandler handler1 = ArrowKeys_PreviewKeyDown;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnHelp != null)
				{
					_btnHelp.Click -= handler;
					_btnHelp.PreviewKeyDown -= handler1;
					_btnHelp.Enter -= handler2;
				}
				_btnHelp = value;
				if (_btnHelp != null)
				{
					_btnHelp.Click += handler;
					_btnHelp.PreviewKeyDown += handler1;
					_btnHelp.Enter += handler2;
				}
			}
		}

		internal virtual Button btnScoreHomeMinus1
		{
			get
			{
				return _btnScoreHomeMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				EventHandler handler1 = HighlightNothing_Enter;
				EventHandler handler2 = btnScoreHomeMinus1_Click;
				if (_btnScoreHomeMinus1 != null)
				{
					_btnScoreHomeMinus1.PreviewKeyDown -= handler;
					_btnScoreHomeMinus1.Enter -= handler1;
					_btnScoreHomeMinus1.Click -= handler2;
				}
				_btnScoreHomeMinus1 = value;
				if (_btnScoreHomeMinus1 != null)
				{
					_btnScoreHomeMinus1.PreviewKeyDown += handler;
					_btnScoreHomeMinus1.Enter += handler1;
					_btnScoreHomeMinus1.Click += handler2;
				}
			}
		}

		internal virtual Button btnScoreVisitorMinus1
		{
			get
			{
				return _btnScoreVisitorMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				EventHandler handler1 = HighlightNothing_Enter;
				EventHandler handler2 = btnScoreVisitorMinus1_Click;
				if (_btnScoreVisitorMinus1 != null)
				{
					_btnScoreVisitorMinus1.PreviewKeyDown -= handler;
					_btnScoreVisitorMinus1.Enter -= handler1;
					_btnScoreVisitorMinus1.Click -= handler2;
				}
				_btnScoreVisitorMinus1 = value;
				if (_btnScoreVisitorMinus1 != null)
				{
					_btnScoreVisitorMinus1.PreviewKeyDown += handler;
					_btnScoreVisitorMinus1.Enter += handler1;
					_btnScoreVisitorMinus1.Click += handler2;
				}
			}
		}

		internal virtual Button btnFoulsHomeMinus1
		{
			get
			{
				return _btnFoulsHomeMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				EventHandler handler1 = HighlightNothing_Enter;
				EventHandler handler2 = btnFoulsHomeMinus1_Click;
				if (_btnFoulsHomeMinus1 != null)
				{
					_btnFoulsHomeMinus1.PreviewKeyDown -= handler;
					_btnFoulsHomeMinus1.Enter -= handler1;
					_btnFoulsHomeMinus1.Click -= handler2;
				}
				_btnFoulsHomeMinus1 = value;
				if (_btnFoulsHomeMinus1 != null)
				{
					_btnFoulsHomeMinus1.PreviewKeyDown += handler;
					_btnFoulsHomeMinus1.Enter += handler1;
					_btnFoulsHomeMinus1.Click += handler2;
				}
			}
		}

		internal virtual Button btnFoulsVisitorMinus1
		{
			get
			{
				return _btnFoulsVisitorMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				EventHandler handler1 = btnFoulsVisitorMinus1_Click;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnFoulsVisitorMinus1 != null)
				{
					_btnFoulsVisitorMinus1.PreviewKeyDown -= handler;
					_btnFoulsVisitorMinus1.Click -= handler1;
					_btnFoulsVisitorMinus1.Enter -= handler2;
				}
				_btnFoulsVisitorMinus1 = value;
				if (_btnFoulsVisitorMinus1 != null)
				{
					_btnFoulsVisitorMinus1.PreviewKeyDown += handler;
					_btnFoulsVisitorMinus1.Click += handler1;
					_btnFoulsVisitorMinus1.Enter += handler2;
				}
			}
		}

		internal virtual Button btnBuzzer
		{
			get
			{
				return _btnBuzzer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				MouseEventHandler handler1 = btnBuzzer_MouseUp;
				MouseEventHandler handler2 = btnBuzzer_MouseDown;
				EventHandler handler3 = HighlightNothing_Enter;
				if (_btnBuzzer != null)
				{
					_btnBuzzer.PreviewKeyDown -= handler;
					_btnBuzzer.MouseUp -= handler1;
					_btnBuzzer.MouseDown -= handler2;
					_btnBuzzer.Enter -= handler3;
				}
				_btnBuzzer = value;
				if (_btnBuzzer != null)
				{
					_btnBuzzer.PreviewKeyDown += handler;
					_btnBuzzer.MouseUp += handler1;
					_btnBuzzer.MouseDown += handler2;
					_btnBuzzer.Enter += handler3;
				}
			}
		}

		internal virtual Label lblTimeout
		{
			get
			{
				return _lblTimeout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTimeout = value;
			}
		}

		internal virtual Button btnTimeOut
		{
			get
			{
				return _btnTimeOut;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler handler = ArrowKeys_PreviewKeyDown;
				EventHandler handler1 = btnTimeOut_Click;
				EventHandler handler2 = HighlightNothing_Enter;
				if (_btnTimeOut != null)
				{
					_btnTimeOut.PreviewKeyDown -= handler;
					_btnTimeOut.Click -= handler1;
					_btnTimeOut.Enter -= handler2;
				}
				_btnTimeOut = value;
				if (_btnTimeOut != null)
				{
					_btnTimeOut.PreviewKeyDown += handler;
					_btnTimeOut.Click += handler1;
					_btnTimeOut.Enter += handler2;
				}
			}
		}

		private void frmController_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (m_oWindowState != null)
			{
				m_oWindowState.Save();
			}
		}

		private void frmController_FormClosing(object sender, FormClosingEventArgs e)
		{
			MyProject.Forms.frmScoreboard.CloseScoreboard(ref e);
		}

		private void frmController_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F11)
			{
				m_oWindowState.FlipFullScreen();
				MyHighlight.SelectedElement(null, false);
			}
			else
			{
				MyProject.Forms.frmScoreboard.frmScoreboard_KeyDown(sender, e);
			}
		}

		private void frmController_KeyUp(object sender, KeyEventArgs e)
		{
			MyProject.Forms.frmScoreboard.frmScoreboard_KeyUp(sender, e);
		}

		private void frmController_Load(object sender, EventArgs e)
		{
			Control parent = this;
			Collection statics = null;
			m_oStretch = new MD.Common.Stretch(ref parent, ref statics);
			m_oStretch.RecordProps();
			string productName = "Futsal Scoreboard Pro";
			string windowName = cWindowName;
			Form windowForm = this;
			m_oWindowState = new MD.Common.WindowState(ref productName, ref windowName, ref windowForm);
			if (modScoreboard.SaveWindowState())
			{
				m_oWindowState.Load();
			}
			tasTitle = new MD.Common.TextAutoSize(false, new Control[1] { lblTitle });
			tasTeamNames = new MD.Common.TextAutoSize(false, new Control[2] { lblTeamNameHome, lblTeamNameVisitor });
			tasPeriod = new MD.Common.TextAutoSize(false, new Control[1] { lblPeriod });
			tasBottomRow = new MD.Common.TextAutoSize(false, new Control[2] { lblFoulsHome, lblFoulsVisitor });
		}

		private void frmController_SizeChanged(object sender, EventArgs e)
		{
			if (!Information.IsNothing(m_oStretch))
			{
				m_oCover.Cover();
				Collection statics = null;
				m_oStretch.StretchProps(ref statics);
				m_oCover.Uncover();
				MyHighlight.SelectedElement(null, false);
				if (!Information.IsNothing(tasTitle))
				{
					tasTitle.RefreshFont();
					tasTeamNames.RefreshFont();
					tasPeriod.RefreshFont();
					tasBottomRow.RefreshFont();
				}
			}
		}

		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			MyHighlight.SelectedElement((Control)sender, false);
		}

		private void HighlightNothing_Enter(object sender, EventArgs e)
		{
			MyHighlight.SelectNothing();
		}

		private void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
			{
				e.IsInputKey = true;
			}
		}

		private void btnPeriodStartStop_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.PeriodClockStartStop();
		}

		private void btnPeriodReset_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.PeriodClockReset();
		}

		private void btnGameClock_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.GameClockSwitch();
		}

		private void btnPeriodSet_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.hPeriodTime.Time = tsPeriodTime.Time;
		}

		private void btnScoreHomePlus1_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.ScoreHomePlus1();
		}

		private void btnScoreVisitorPlus1_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.ScoreVisitorPlus1();
		}

		private void btnFoulsHomePlus1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.FoulsHomePlus1();
		}

		private void btnFoulsVisitorPlus1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.FoulsVisitorPlus1();
		}

		private void btnPeriodPlus1_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.PeriodPlus1();
		}

		private void btnPeriodMinus1_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.PeriodMinus1();
		}

		private void btnExit_Click_1(object sender, EventArgs e)
		{
			Close();
		}

		private void btnNewGame_Click_1(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.NewGameWithPrompt();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.ShowHelp();
		}

		private void btnOptions_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.ShowOptions();
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer = ShapeContainer1;
			MD.Common.CommonFunctions.ScaleShapes(ref shapeContainer, factor, specified);
			ShapeContainer1 = shapeContainer;
			base.ScaleControl(factor, specified);
		}

		private void btnScoreHomeMinus1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.ScoreHomeMinus1();
		}

		private void btnScoreVisitorMinus1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.ScoreVisitorMinus1();
		}

		private void btnFoulsHomeMinus1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.FoulsHomeMinus1();
		}

		private void btnFoulsVisitorMinus1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.FoulsVisitorMinus1();
		}

		private void btnBuzzer_MouseDown(object sender, MouseEventArgs e)
		{
			MyProject.Forms.frmScoreboard.BuzzerStart();
		}

		private void btnBuzzer_MouseUp(object sender, MouseEventArgs e)
		{
			MyProject.Forms.frmScoreboard.BuzzerStop();
		}

		private void btnTimeOut_Click(object sender, EventArgs e)
		{
			MyProject.Forms.frmScoreboard.TimeOutPressed();
		}
	}
}
