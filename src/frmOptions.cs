/*
 * Options dialog for the scoreboard. It edits a private copy of the program's option store, and
 * pushes that copy back to the shared options and the registry only when the dialog closes with
 * OK. On Load the shared options are copied into PageOptionStore. Key, color and text selectors
 * are registered with their transfer helpers and filled from that copy, and the other controls are
 * set directly from it. While the dialog is open, each control's change event writes its new value
 * into the copy under a fixed key name. The Web Remote tab is different: its changes go straight
 * to the shared remote options, the registry and the running server on the scoreboard form,
 * however the dialog closes.
 */
namespace Futsal_Scoreboard_Pro
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the non-control components. PrintForm1 is created with this container, so
		/// disposing the container in Dispose also disposes the print component.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Control properties come in two shapes: plain pass-throughs like this one, and setters
		/// that move an event handler from the old control to the new one.
		/// </summary>
		private System.Windows.Forms.TabControl _TabControl1;
		 internal  virtual System.Windows.Forms.TabControl TabControl1 {
			get { return _TabControl1; }
			set { _TabControl1 = value; }
		}
		private System.Windows.Forms.TabPage _TabPage2;
		 internal  virtual System.Windows.Forms.TabPage TabPage2 {
			get { return _TabPage2; }
			set { _TabPage2 = value; }
		}
		private System.Windows.Forms.TabPage _TabPage3;
		 internal  virtual System.Windows.Forms.TabPage TabPage3 {
			get { return _TabPage3; }
			set { _TabPage3 = value; }
		}
		private System.Windows.Forms.TabPage _TabPage4;
		 internal  virtual System.Windows.Forms.TabPage TabPage4 {
			get { return _TabPage4; }
			set { _TabPage4 = value; }
		}
		private System.Windows.Forms.TabPage _TabPage5;
		 internal  virtual System.Windows.Forms.TabPage TabPage5 {
			get { return _TabPage5; }
			set { _TabPage5 = value; }
		}
		/// <summary>
		/// The setter detaches btnOk_Click from the previous button, stores the new one and then
		/// attaches the handler to it. Assigning the same button again therefore leaves exactly one
		/// subscription, and assigning null leaves none. Every handler-carrying property below
		/// follows this unhook-then-hook pattern.
		/// </summary>
		private System.Windows.Forms.Button _btnOk;
		 internal  virtual System.Windows.Forms.Button btnOk {
			get { return _btnOk; }
			set {
				System.EventHandler handler = this.btnOk_Click;
				if (this._btnOk != null) {
					this._btnOk.Click -= handler;
				}
				this._btnOk = value;
				if (this._btnOk != null) {
					this._btnOk.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Button _btnCancel;
		 internal  virtual System.Windows.Forms.Button btnCancel {
			get { return _btnCancel; }
			set {
				System.EventHandler handler = this.btnCancel_Click;
				if (this._btnCancel != null) {
					this._btnCancel.Click -= handler;
				}
				this._btnCancel = value;
				if (this._btnCancel != null) {
					this._btnCancel.Click += handler;
				}
			}
		}
		private MD.Options.ColorSelect _csPeriodTime;
		 internal  virtual MD.Options.ColorSelect csPeriodTime {
			get { return _csPeriodTime; }
			set { _csPeriodTime = value; }
		}
		private MD.Options.ColorSelect _csFouls;
		 internal  virtual MD.Options.ColorSelect csFouls {
			get { return _csFouls; }
			set { _csFouls = value; }
		}
		private MD.Options.ColorSelect _csText;
		 internal  virtual MD.Options.ColorSelect csText {
			get { return _csText; }
			set { _csText = value; }
		}
		private MD.Options.ColorSelect _csScores;
		 internal  virtual MD.Options.ColorSelect csScores {
			get { return _csScores; }
			set { _csScores = value; }
		}
		private MD.Options.ColorSelect _csPeriod;
		 internal  virtual MD.Options.ColorSelect csPeriod {
			get { return _csPeriod; }
			set { _csPeriod = value; }
		}
		private MD.Options.ColorSelect _csNumberBackground;
		 internal  virtual MD.Options.ColorSelect csNumberBackground {
			get { return _csNumberBackground; }
			set { _csNumberBackground = value; }
		}
		private System.Windows.Forms.Label _Label2;
		 internal  virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			set { _Label2 = value; }
		}
		/// <summary>
		/// Declared as NumericUpDown, but InitializeComponent stores an MD.Common.NumberBox here.
		/// Its ValueChanged handler writes the thickness into the working copy.
		/// </summary>
		private System.Windows.Forms.NumericUpDown _udSelectedThickness;
		 internal  virtual System.Windows.Forms.NumericUpDown udSelectedThickness {
			get { return _udSelectedThickness; }
			set {
				System.EventHandler handler = this.udSelectedThickness_ValueChanged;
				if (this._udSelectedThickness != null) {
					this._udSelectedThickness.ValueChanged -= handler;
				}
				this._udSelectedThickness = value;
				if (this._udSelectedThickness != null) {
					this._udSelectedThickness.ValueChanged += handler;
				}
			}
		}
		private MD.Options.ColorSelect _csSelectedElement;
		 internal  virtual MD.Options.ColorSelect csSelectedElement {
			get { return _csSelectedElement; }
			set { _csSelectedElement = value; }
		}
		private MD.Options.ColorSelect _csFormBackground;
		 internal  virtual MD.Options.ColorSelect csFormBackground {
			get { return _csFormBackground; }
			set { _csFormBackground = value; }
		}
		private System.Windows.Forms.Button _btnResetColors;
		 internal  virtual System.Windows.Forms.Button btnResetColors {
			get { return _btnResetColors; }
			set {
				System.EventHandler handler = this.btnResetColors_Click;
				if (this._btnResetColors != null) {
					this._btnResetColors.Click -= handler;
				}
				this._btnResetColors = value;
				if (this._btnResetColors != null) {
					this._btnResetColors.Click += handler;
				}
			}
		}
		/// <summary>
		/// Team name selectors are not registered with TextT. Their TextChanged handlers write each
		/// edit straight into the working copy.
		/// </summary>
		private MD.Options.TextSelect _tsTeamNameVisitor;
		 internal  virtual MD.Options.TextSelect tsTeamNameVisitor {
			get { return _tsTeamNameVisitor; }
			set {
				MD.Options.TextSelect.TextChangedEventHandler handler = this.tsTeamNameVisitor_TextChanged;
				if (this._tsTeamNameVisitor != null) {
					this._tsTeamNameVisitor.TextChanged -= handler;
				}
				this._tsTeamNameVisitor = value;
				if (this._tsTeamNameVisitor != null) {
					this._tsTeamNameVisitor.TextChanged += handler;
				}
			}
		}
		private MD.Options.TextSelect _tsTeamNameHome;
		 internal  virtual MD.Options.TextSelect tsTeamNameHome {
			get { return _tsTeamNameHome; }
			set {
				MD.Options.TextSelect.TextChangedEventHandler handler = this.tsTeamNameHome_TextChanged;
				if (this._tsTeamNameHome != null) {
					this._tsTeamNameHome.TextChanged -= handler;
				}
				this._tsTeamNameHome = value;
				if (this._tsTeamNameHome != null) {
					this._tsTeamNameHome.TextChanged += handler;
				}
			}
		}
		/// <summary>
		/// No handler is hooked here. Its value moves to and from the store only through TextT,
		/// which it is registered with in frmOptions_Load.
		/// </summary>
		private MD.Options.TextSelect _tsPeriodHalf;
		 internal  virtual MD.Options.TextSelect tsPeriodHalf {
			get { return _tsPeriodHalf; }
			set { _tsPeriodHalf = value; }
		}
		private MD.Options.PictureSelect _psTeamLogoVisitor;
		 internal  virtual MD.Options.PictureSelect psTeamLogoVisitor {
			get { return _psTeamLogoVisitor; }
			set {
				MD.Options.PictureSelect.PictureChangedEventHandler handler = this.psTeamLogoVisitor_PictureChanged;
				if (this._psTeamLogoVisitor != null) {
					this._psTeamLogoVisitor.PictureChanged -= handler;
				}
				this._psTeamLogoVisitor = value;
				if (this._psTeamLogoVisitor != null) {
					this._psTeamLogoVisitor.PictureChanged += handler;
				}
			}
		}
		private MD.Options.PictureSelect _psTeamLogoHome;
		 internal  virtual MD.Options.PictureSelect psTeamLogoHome {
			get { return _psTeamLogoHome; }
			set {
				MD.Options.PictureSelect.PictureChangedEventHandler handler = this.psTeamLogoHome_PictureChanged;
				if (this._psTeamLogoHome != null) {
					this._psTeamLogoHome.PictureChanged -= handler;
				}
				this._psTeamLogoHome = value;
				if (this._psTeamLogoHome != null) {
					this._psTeamLogoHome.PictureChanged += handler;
				}
			}
		}
		/// <summary>
		/// Both DefaultClicked and SoundChanged are hooked. They are detached from the old control
		/// together, before the new one is stored.
		/// </summary>
		private MD.Options.SoundSelect _ssEndOfPeriod;
		 internal  virtual MD.Options.SoundSelect ssEndOfPeriod {
			get { return _ssEndOfPeriod; }
			set {
				MD.Options.SoundSelect.DefaultClickedEventHandler handler = this.ssEndOfPeriod_DefaultClicked;
				MD.Options.SoundSelect.SoundChangedEventHandler handler1 = this.ssEndOfPeriod_SoundChanged;
				if (this._ssEndOfPeriod != null) {
					this._ssEndOfPeriod.DefaultClicked -= handler;
					this._ssEndOfPeriod.SoundChanged -= handler1;
				}
				this._ssEndOfPeriod = value;
				if (this._ssEndOfPeriod != null) {
					this._ssEndOfPeriod.DefaultClicked += handler;
					this._ssEndOfPeriod.SoundChanged += handler1;
				}
			}
		}
		private MD.Options.SoundSelect _ssBuzzer;
		 internal  virtual MD.Options.SoundSelect ssBuzzer {
			get { return _ssBuzzer; }
			set {
				MD.Options.SoundSelect.DefaultClickedEventHandler handler = this.ssBuzzer_DefaultClicked;
				MD.Options.SoundSelect.SoundChangedEventHandler handler1 = this.ssBuzzer_SoundChanged;
				if (this._ssBuzzer != null) {
					this._ssBuzzer.DefaultClicked -= handler;
					this._ssBuzzer.SoundChanged -= handler1;
				}
				this._ssBuzzer = value;
				if (this._ssBuzzer != null) {
					this._ssBuzzer.DefaultClicked += handler;
					this._ssBuzzer.SoundChanged += handler1;
				}
			}
		}
		/// <summary>
		/// Hooked to Click rather than a check-state event, so only user clicks store the value.
		/// The CheckState assignment in frmOptions_Load does not write anything back.
		/// </summary>
		private System.Windows.Forms.CheckBox _chkShowControlScreen;
		 internal  virtual System.Windows.Forms.CheckBox chkShowControlScreen {
			get { return _chkShowControlScreen; }
			set {
				System.EventHandler handler = this.chkShowControlScreen_Click;
				if (this._chkShowControlScreen != null) {
					this._chkShowControlScreen.Click -= handler;
				}
				this._chkShowControlScreen = value;
				if (this._chkShowControlScreen != null) {
					this._chkShowControlScreen.Click += handler;
				}
			}
		}
		private MD.Options.DigitTypeSelect _dsDigitType;
		 internal  virtual MD.Options.DigitTypeSelect dsDigitType {
			get { return _dsDigitType; }
			set {
				MD.Options.DigitTypeSelect.DigitTypeChangedEventHandler handler = this.dsDigitType_DigitTypeChanged;
				if (this._dsDigitType != null) {
					this._dsDigitType.DigitTypeChanged -= handler;
				}
				this._dsDigitType = value;
				if (this._dsDigitType != null) {
					this._dsDigitType.DigitTypeChanged += handler;
				}
			}
		}
		private System.Windows.Forms.Label _Label4;
		 internal  virtual System.Windows.Forms.Label Label4 {
			get { return _Label4; }
			set { _Label4 = value; }
		}
		private System.Windows.Forms.Label _Label3;
		 internal  virtual System.Windows.Forms.Label Label3 {
			get { return _Label3; }
			set { _Label3 = value; }
		}
		private MD.Options.TimeSelect _tsPeriodLength;
		 internal  virtual MD.Options.TimeSelect tsPeriodLength {
			get { return _tsPeriodLength; }
			set {
				MD.Options.TimeSelect.TimeChangedEventHandler handler = this.tsPeriodLength_TimeChanged;
				if (this._tsPeriodLength != null) {
					this._tsPeriodLength.TimeChanged -= handler;
				}
				this._tsPeriodLength = value;
				if (this._tsPeriodLength != null) {
					this._tsPeriodLength.TimeChanged += handler;
				}
			}
		}
		private MD.Options.PictureSelect _psScoreboard;
		 internal  virtual MD.Options.PictureSelect psScoreboard {
			get { return _psScoreboard; }
			set {
				MD.Options.PictureSelect.PictureChangedEventHandler handler = this.psScoreboard_PictureChanged;
				if (this._psScoreboard != null) {
					this._psScoreboard.PictureChanged -= handler;
				}
				this._psScoreboard = value;
				if (this._psScoreboard != null) {
					this._psScoreboard.PictureChanged += handler;
				}
			}
		}
		private System.Windows.Forms.TabPage _TabPage1;
		 internal  virtual System.Windows.Forms.TabPage TabPage1 {
			get { return _TabPage1; }
			set {
				System.EventHandler handler = this.TabPage1_Click;
				if (this._TabPage1 != null) {
					this._TabPage1.Click -= handler;
				}
				this._TabPage1 = value;
				if (this._TabPage1 != null) {
					this._TabPage1.Click += handler;
				}
			}
		}
		/// <summary>
		/// Key selectors carry no handlers of their own in this form. KeyT loads them from the
		/// store or from defaults once AddKey has registered them in frmOptions_Load.
		/// </summary>
		private MD.Options.KeySelect _ksFoulsVisitorPlus1;
		 internal  virtual MD.Options.KeySelect ksFoulsVisitorPlus1 {
			get { return _ksFoulsVisitorPlus1; }
			set { _ksFoulsVisitorPlus1 = value; }
		}
		private MD.Options.KeySelect _ksFoulsHomePlus1;
		 internal  virtual MD.Options.KeySelect ksFoulsHomePlus1 {
			get { return _ksFoulsHomePlus1; }
			set { _ksFoulsHomePlus1 = value; }
		}
		private MD.Options.KeySelect _ksScoreVisitorPlus1;
		 internal  virtual MD.Options.KeySelect ksScoreVisitorPlus1 {
			get { return _ksScoreVisitorPlus1; }
			set { _ksScoreVisitorPlus1 = value; }
		}
		private MD.Options.KeySelect _ksNewGame;
		 internal  virtual MD.Options.KeySelect ksNewGame {
			get { return _ksNewGame; }
			set { _ksNewGame = value; }
		}
		private MD.Options.KeySelect _ksPeriodPlus1;
		 internal  virtual MD.Options.KeySelect ksPeriodPlus1 {
			get { return _ksPeriodPlus1; }
			set { _ksPeriodPlus1 = value; }
		}
		private MD.Options.KeySelect _ksScoreHomePlus1;
		 internal  virtual MD.Options.KeySelect ksScoreHomePlus1 {
			get { return _ksScoreHomePlus1; }
			set { _ksScoreHomePlus1 = value; }
		}
		private System.Windows.Forms.Button _btnResetKeys;
		 internal  virtual System.Windows.Forms.Button btnResetKeys {
			get { return _btnResetKeys; }
			set {
				System.EventHandler handler = this.btnResetKeys_Click;
				if (this._btnResetKeys != null) {
					this._btnResetKeys.Click -= handler;
				}
				this._btnResetKeys = value;
				if (this._btnResetKeys != null) {
					this._btnResetKeys.Click += handler;
				}
			}
		}
		/// <summary>
		/// Unlike the other key selectors, this setter hooks the Load event. The reassignment from
		/// AddKey in frmOptions_Load runs this setter again; it unhooks before hooking, so the
		/// handler stays attached once.
		/// </summary>
		private MD.Options.KeySelect _ksBuzzer;
		 internal  virtual MD.Options.KeySelect ksBuzzer {
			get { return _ksBuzzer; }
			set {
				System.EventHandler handler = this.ksBuzzer_Load;
				if (this._ksBuzzer != null) {
					this._ksBuzzer.Load -= handler;
				}
				this._ksBuzzer = value;
				if (this._ksBuzzer != null) {
					this._ksBuzzer.Load += handler;
				}
			}
		}
		private MD.Options.KeySelect _ksGameClockSwitch;
		 internal  virtual MD.Options.KeySelect ksGameClockSwitch {
			get { return _ksGameClockSwitch; }
			set { _ksGameClockSwitch = value; }
		}
		private MD.Options.KeySelect _ksResetClock;
		 internal  virtual MD.Options.KeySelect ksResetClock {
			get { return _ksResetClock; }
			set { _ksResetClock = value; }
		}
		private System.Windows.Forms.Label _Label1;
		 internal  virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			set { _Label1 = value; }
		}
		private MD.Options.KeySelect _ksStartStopClock;
		 internal  virtual MD.Options.KeySelect ksStartStopClock {
			get { return _ksStartStopClock; }
			set { _ksStartStopClock = value; }
		}
		private System.Windows.Forms.Label _Label11;
		 internal  virtual System.Windows.Forms.Label Label11 {
			get { return _Label11; }
			set { _Label11 = value; }
		}
		private System.Windows.Forms.Label _Label10;
		 internal  virtual System.Windows.Forms.Label Label10 {
			get { return _Label10; }
			set { _Label10 = value; }
		}
		private MD.Options.ClockDirectionSelect _cdsPeriodDirection;
		 internal  virtual MD.Options.ClockDirectionSelect cdsPeriodDirection {
			get { return _cdsPeriodDirection; }
			set {
				MD.Options.ClockDirectionSelect.ClockDirectionChangedEventHandler handler = this.cdsPeriodDirection_ClockDirectionChanged;
				if (this._cdsPeriodDirection != null) {
					this._cdsPeriodDirection.ClockDirectionChanged -= handler;
				}
				this._cdsPeriodDirection = value;
				if (this._cdsPeriodDirection != null) {
					this._cdsPeriodDirection.ClockDirectionChanged += handler;
				}
			}
		}
		/// <summary>
		/// PrintDialog1 and PrintForm1 are used only by btnPrintForm_Click.
		/// </summary>
		private System.Windows.Forms.PrintDialog _PrintDialog1;
		 internal  virtual System.Windows.Forms.PrintDialog PrintDialog1 {
			get { return _PrintDialog1; }
			set { _PrintDialog1 = value; }
		}
		private Microsoft.VisualBasic.PowerPacks.Printing.PrintForm _PrintForm1;
		 internal  virtual Microsoft.VisualBasic.PowerPacks.Printing.PrintForm PrintForm1 {
			get { return _PrintForm1; }
			set { _PrintForm1 = value; }
		}
		private System.Windows.Forms.Button _btnPrintForm;
		 internal  virtual System.Windows.Forms.Button btnPrintForm {
			get { return _btnPrintForm; }
			set {
				System.EventHandler handler = this.btnPrintForm_Click;
				if (this._btnPrintForm != null) {
					this._btnPrintForm.Click -= handler;
				}
				this._btnPrintForm = value;
				if (this._btnPrintForm != null) {
					this._btnPrintForm.Click += handler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chkSaveWindowState;
		 internal  virtual System.Windows.Forms.CheckBox chkSaveWindowState {
			get { return _chkSaveWindowState; }
			set {
				System.EventHandler handler = this.chkSaveWindowState_Click;
				if (this._chkSaveWindowState != null) {
					this._chkSaveWindowState.Click -= handler;
				}
				this._chkSaveWindowState = value;
				if (this._chkSaveWindowState != null) {
					this._chkSaveWindowState.Click += handler;
				}
			}
		}
		private MD.Options.KeySelect _ksTimeOut;
		 internal  virtual MD.Options.KeySelect ksTimeOut {
			get { return _ksTimeOut; }
			set { _ksTimeOut = value; }
		}
		private MD.Options.TimeSelect _tsTimeOutLength;
		 internal  virtual MD.Options.TimeSelect tsTimeOutLength {
			get { return _tsTimeOutLength; }
			set {
				MD.Options.TimeSelect.TimeChangedEventHandler handler = this.tsTimeOutLength_TimeChanged;
				if (this._tsTimeOutLength != null) {
					this._tsTimeOutLength.TimeChanged -= handler;
				}
				this._tsTimeOutLength = value;
				if (this._tsTimeOutLength != null) {
					this._tsTimeOutLength.TimeChanged += handler;
				}
			}
		}
		private MD.Options.SoundSelect _ssEndOfTimeout;
		 internal  virtual MD.Options.SoundSelect ssEndOfTimeout {
			get { return _ssEndOfTimeout; }
			set {
				MD.Options.SoundSelect.SoundChangedEventHandler handler = this.ssEndOfTimeout_SoundChanged;
				MD.Options.SoundSelect.DefaultClickedEventHandler handler1 = this.ssEndOfTimeout_DefaultClicked;
				if (this._ssEndOfTimeout != null) {
					this._ssEndOfTimeout.SoundChanged -= handler;
					this._ssEndOfTimeout.DefaultClicked -= handler1;
				}
				this._ssEndOfTimeout = value;
				if (this._ssEndOfTimeout != null) {
					this._ssEndOfTimeout.SoundChanged += handler;
					this._ssEndOfTimeout.DefaultClicked += handler1;
				}
			}
		}
		private System.Windows.Forms.TabPage _TabPage6;
		 internal  virtual System.Windows.Forms.TabPage TabPage6 {
			get { return _TabPage6; }
			set { _TabPage6 = value; }
		}
		/// <summary>
		/// Like tsPeriodHalf, it has no handler here and is handled only through TextT.
		/// </summary>
		private MD.Options.TextSelect _tsFouls;
		 internal  virtual MD.Options.TextSelect tsFouls {
			get { return _tsFouls; }
			set { _tsFouls = value; }
		}
		private System.Windows.Forms.Button _btnResetAllText;
		 internal  virtual System.Windows.Forms.Button btnResetAllText {
			get { return _btnResetAllText; }
			set {
				System.EventHandler handler = this.btnResetAllText_Click;
				if (this._btnResetAllText != null) {
					this._btnResetAllText.Click -= handler;
				}
				this._btnResetAllText = value;
				if (this._btnResetAllText != null) {
					this._btnResetAllText.Click += handler;
				}
			}
		}
		private MD.Options.TextSelect _tsTitle;
		 internal  virtual MD.Options.TextSelect tsTitle {
			get { return _tsTitle; }
			set {
				MD.Options.TextSelect.TextChangedEventHandler handler = this.tsTitle_TextChanged;
				if (this._tsTitle != null) {
					this._tsTitle.TextChanged -= handler;
				}
				this._tsTitle = value;
				if (this._tsTitle != null) {
					this._tsTitle.TextChanged += handler;
				}
			}
		}
		private MD.Options.ColorSelect _csTeamNameHome;
		 internal  virtual MD.Options.ColorSelect csTeamNameHome {
			get { return _csTeamNameHome; }
			set { _csTeamNameHome = value; }
		}
		private MD.Options.ColorSelect _csTeamNameVisitor;
		 internal  virtual MD.Options.ColorSelect csTeamNameVisitor {
			get { return _csTeamNameVisitor; }
			set { _csTeamNameVisitor = value; }
		}
		private MD.Options.ColorSelect _csSeparator;
		 internal  virtual MD.Options.ColorSelect csSeparator {
			get { return _csSeparator; }
			set { _csSeparator = value; }
		}
		private System.Windows.Forms.TabPage _TabPage7;
		 internal  virtual System.Windows.Forms.TabPage TabPage7 {
			get { return _TabPage7; }
			set { _TabPage7 = value; }
		}
		/// <summary>
		/// Load and both remote handlers read this property into a local, pass the local by ref and
		/// assign it back, so this setter runs each time. Because it unhooks before hooking,
		/// RunningChanged and ConfigChanged stay subscribed once.
		/// </summary>
		private MD.HttpRemote.RemoteOptions _roRemote;
			 internal  virtual MD.HttpRemote.RemoteOptions roRemote {
			get { return _roRemote; }
			set {
				MD.HttpRemote.RemoteOptions.RunningChangedEventHandler handler = this.roRemote_RunningChanged;
				MD.HttpRemote.RemoteOptions.ConfigChangedEventHandler handler1 = this.roRemote_ConfigChanged;
				if (this._roRemote != null) {
					this._roRemote.RunningChanged -= handler;
					this._roRemote.ConfigChanged -= handler1;
				}
				this._roRemote = value;
				if (this._roRemote != null) {
					this._roRemote.RunningChanged += handler;
					this._roRemote.ConfigChanged += handler1;
				}
			}
		}
		private MD.Options.KeySelect _ksFoulsVisitorMinus1;
		 internal  virtual MD.Options.KeySelect ksFoulsVisitorMinus1 {
			get { return _ksFoulsVisitorMinus1; }
			set { _ksFoulsVisitorMinus1 = value; }
		}
		private MD.Options.KeySelect _ksFoulsHomeMinus1;
		 internal  virtual MD.Options.KeySelect ksFoulsHomeMinus1 {
			get { return _ksFoulsHomeMinus1; }
			set { _ksFoulsHomeMinus1 = value; }
		}
		private MD.Options.KeySelect _ksScoreVisitorMinus1;
		 internal  virtual MD.Options.KeySelect ksScoreVisitorMinus1 {
			get { return _ksScoreVisitorMinus1; }
			set { _ksScoreVisitorMinus1 = value; }
		}
		private MD.Options.KeySelect _ksScoreHomeMinus1;
		 internal  virtual MD.Options.KeySelect ksScoreHomeMinus1 {
			get { return _ksScoreHomeMinus1; }
			set { _ksScoreHomeMinus1 = value; }
		}

		/// <summary>
		/// PageOptionStore is created before the three transfer helpers, because each helper is
		/// handed the store when it is built. All of this happens before InitializeComponent, so
		/// the helpers exist before any control does. The store holds nothing from the program's
		/// options until frmOptions_Load copies them in.
		/// </summary>
		public frmOptions()
		{
			this.Load += this.frmOptions_Load;
			this.FormClosed += this.frmOptions_FormClosed;
			this.FormClosing += this.frmOptions_FormClosing;
			PageOptionStore = new MD.Options.OptionStore();
			KeyT = new MD.Options.KeyTransfer(ref PageOptionStore);
			ColorT = new MD.Options.ColorTransfer(ref PageOptionStore);
			TextT = new MD.Options.TextTransfer(ref PageOptionStore);
			InitializeComponent();
		}

		#region "Windows Form Designer generated code "
		/// <summary>
		/// The component container, and PrintForm1 with it, is released only when disposing is
		/// true. base.Dispose runs in finally, so the form's own cleanup still happens if that
		/// release throws.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing) {
					if ((this.components != null)) {
						this.components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Builds every control and assigns it through its property; this is when the property
		/// setters hook the change handlers. Values set here, such as KeyCode None, Color.Empty, a
		/// zero TimeSpan and null text, are overwritten in frmOptions_Load for the controls it
		/// loads. Tabs are added in the order 1, 2, 3, 4, 6, 5, 7, so Text Settings appears before
		/// Other Settings. The thickness box is capped at a Maximum of 5.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.ksTimeOut = new MD.Options.KeySelect();
			this.btnPrintForm = new System.Windows.Forms.Button();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.ksFoulsVisitorPlus1 = new MD.Options.KeySelect();
			this.ksFoulsHomePlus1 = new MD.Options.KeySelect();
			this.ksScoreVisitorPlus1 = new MD.Options.KeySelect();
			this.ksNewGame = new MD.Options.KeySelect();
			this.ksPeriodPlus1 = new MD.Options.KeySelect();
			this.ksScoreHomePlus1 = new MD.Options.KeySelect();
			this.btnResetKeys = new System.Windows.Forms.Button();
			this.ksBuzzer = new MD.Options.KeySelect();
			this.ksGameClockSwitch = new MD.Options.KeySelect();
			this.ksResetClock = new MD.Options.KeySelect();
			this.Label1 = new System.Windows.Forms.Label();
			this.ksStartStopClock = new MD.Options.KeySelect();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.csTeamNameHome = new MD.Options.ColorSelect();
			this.csTeamNameVisitor = new MD.Options.ColorSelect();
			this.csSeparator = new MD.Options.ColorSelect();
			this.btnResetColors = new System.Windows.Forms.Button();
			this.csPeriodTime = new MD.Options.ColorSelect();
			this.csFouls = new MD.Options.ColorSelect();
			this.csText = new MD.Options.ColorSelect();
			this.csScores = new MD.Options.ColorSelect();
			this.csPeriod = new MD.Options.ColorSelect();
			this.csNumberBackground = new MD.Options.ColorSelect();
			this.Label2 = new System.Windows.Forms.Label();
			this.udSelectedThickness = new MD.Common.NumberBox();
			this.csSelectedElement = new MD.Options.ColorSelect();
			this.csFormBackground = new MD.Options.ColorSelect();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.psTeamLogoVisitor = new MD.Options.PictureSelect();
			this.psTeamLogoHome = new MD.Options.PictureSelect();
			this.tsTeamNameVisitor = new MD.Options.TextSelect();
			this.tsTeamNameHome = new MD.Options.TextSelect();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.ssEndOfTimeout = new MD.Options.SoundSelect();
			this.ssEndOfPeriod = new MD.Options.SoundSelect();
			this.ssBuzzer = new MD.Options.SoundSelect();
			this.TabPage6 = new System.Windows.Forms.TabPage();
			this.tsTitle = new MD.Options.TextSelect();
			this.btnResetAllText = new System.Windows.Forms.Button();
			this.tsFouls = new MD.Options.TextSelect();
			this.tsPeriodHalf = new MD.Options.TextSelect();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this.tsTimeOutLength = new MD.Options.TimeSelect();
			this.chkSaveWindowState = new System.Windows.Forms.CheckBox();
			this.cdsPeriodDirection = new MD.Options.ClockDirectionSelect();
			this.psScoreboard = new MD.Options.PictureSelect();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.tsPeriodLength = new MD.Options.TimeSelect();
			this.chkShowControlScreen = new System.Windows.Forms.CheckBox();
			this.dsDigitType = new MD.Options.DigitTypeSelect();
			this.TabPage7 = new System.Windows.Forms.TabPage();
			this.roRemote = new MD.HttpRemote.RemoteOptions();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.PrintForm1 = new Microsoft.VisualBasic.PowerPacks.Printing.PrintForm(this.components);
			this.ksScoreVisitorMinus1 = new MD.Options.KeySelect();
			this.ksScoreHomeMinus1 = new MD.Options.KeySelect();
			this.ksFoulsVisitorMinus1 = new MD.Options.KeySelect();
			this.ksFoulsHomeMinus1 = new MD.Options.KeySelect();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udSelectedThickness)).BeginInit();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.TabPage6.SuspendLayout();
			this.TabPage5.SuspendLayout();
			this.TabPage7.SuspendLayout();
			this.SuspendLayout();
			//
			//TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.TabPage6);
			this.TabControl1.Controls.Add(this.TabPage5);
			this.TabControl1.Controls.Add(this.TabPage7);
			this.TabControl1.Location = new System.Drawing.Point(12, 12);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(644, 391);
			this.TabControl1.TabIndex = 0;
			//
			//TabPage1
			//
			this.TabPage1.Controls.Add(this.ksFoulsVisitorMinus1);
			this.TabPage1.Controls.Add(this.ksFoulsHomeMinus1);
			this.TabPage1.Controls.Add(this.ksScoreVisitorMinus1);
			this.TabPage1.Controls.Add(this.ksScoreHomeMinus1);
			this.TabPage1.Controls.Add(this.ksTimeOut);
			this.TabPage1.Controls.Add(this.btnPrintForm);
			this.TabPage1.Controls.Add(this.Label11);
			this.TabPage1.Controls.Add(this.Label10);
			this.TabPage1.Controls.Add(this.ksFoulsVisitorPlus1);
			this.TabPage1.Controls.Add(this.ksFoulsHomePlus1);
			this.TabPage1.Controls.Add(this.ksScoreVisitorPlus1);
			this.TabPage1.Controls.Add(this.ksNewGame);
			this.TabPage1.Controls.Add(this.ksPeriodPlus1);
			this.TabPage1.Controls.Add(this.ksScoreHomePlus1);
			this.TabPage1.Controls.Add(this.btnResetKeys);
			this.TabPage1.Controls.Add(this.ksBuzzer);
			this.TabPage1.Controls.Add(this.ksGameClockSwitch);
			this.TabPage1.Controls.Add(this.ksResetClock);
			this.TabPage1.Controls.Add(this.Label1);
			this.TabPage1.Controls.Add(this.ksStartStopClock);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage1.Size = new System.Drawing.Size(636, 365);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Key Settings";
			this.TabPage1.UseVisualStyleBackColor = true;
			//
			//ksTimeOut
			//
			this.ksTimeOut.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTimeOut.BackColor = System.Drawing.Color.Transparent;
			this.ksTimeOut.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTimeOut.BoxWidth = 100;
			this.ksTimeOut.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTimeOut.KeyLabel = "Timeout:";
			this.ksTimeOut.KeyName = "Timeout";
			this.ksTimeOut.LabelWidth = 150;
			this.ksTimeOut.Location = new System.Drawing.Point(345, 67);
			this.ksTimeOut.Name = "ksTimeOut";
			this.ksTimeOut.Size = new System.Drawing.Size(250, 20);
			this.ksTimeOut.TabIndex = 11;
			//
			//btnPrintForm
			//
			this.btnPrintForm.Location = new System.Drawing.Point(31, 320);
			this.btnPrintForm.Name = "btnPrintForm";
			this.btnPrintForm.Size = new System.Drawing.Size(75, 23);
			this.btnPrintForm.TabIndex = 18;
			this.btnPrintForm.Text = "Print Keys";
			this.btnPrintForm.UseVisualStyleBackColor = true;
			//
			//Label11
			//
			this.Label11.AutoSize = true;
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label11.Location = new System.Drawing.Point(333, 168);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(128, 13);
			this.Label11.TabIndex = 13;
			this.Label11.Text = "VISITOR CONTROLS";
			//
			//Label10
			//
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label10.Location = new System.Drawing.Point(28, 168);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(114, 13);
			this.Label10.TabIndex = 5;
			this.Label10.Text = "HOME CONTROLS";
			//
			//ksFoulsVisitorPlus1
			//
			this.ksFoulsVisitorPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksFoulsVisitorPlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksFoulsVisitorPlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksFoulsVisitorPlus1.BoxWidth = 100;
			this.ksFoulsVisitorPlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksFoulsVisitorPlus1.KeyLabel = "Fouls +1:";
			this.ksFoulsVisitorPlus1.KeyName = "Fouls +1";
			this.ksFoulsVisitorPlus1.LabelWidth = 150;
			this.ksFoulsVisitorPlus1.Location = new System.Drawing.Point(345, 247);
			this.ksFoulsVisitorPlus1.Name = "ksFoulsVisitorPlus1";
			this.ksFoulsVisitorPlus1.Size = new System.Drawing.Size(250, 20);
			this.ksFoulsVisitorPlus1.TabIndex = 16;
			//
			//ksFoulsHomePlus1
			//
			this.ksFoulsHomePlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksFoulsHomePlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksFoulsHomePlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksFoulsHomePlus1.BoxWidth = 100;
			this.ksFoulsHomePlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksFoulsHomePlus1.KeyLabel = "Fouls +1:";
			this.ksFoulsHomePlus1.KeyName = "Fouls +1";
			this.ksFoulsHomePlus1.LabelWidth = 150;
			this.ksFoulsHomePlus1.Location = new System.Drawing.Point(43, 247);
			this.ksFoulsHomePlus1.Name = "ksFoulsHomePlus1";
			this.ksFoulsHomePlus1.Size = new System.Drawing.Size(250, 20);
			this.ksFoulsHomePlus1.TabIndex = 8;
			//
			//ksScoreVisitorPlus1
			//
			this.ksScoreVisitorPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksScoreVisitorPlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksScoreVisitorPlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksScoreVisitorPlus1.BoxWidth = 100;
			this.ksScoreVisitorPlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksScoreVisitorPlus1.KeyLabel = "Score +1:";
			this.ksScoreVisitorPlus1.KeyName = "Score +1";
			this.ksScoreVisitorPlus1.LabelWidth = 150;
			this.ksScoreVisitorPlus1.Location = new System.Drawing.Point(345, 193);
			this.ksScoreVisitorPlus1.Name = "ksScoreVisitorPlus1";
			this.ksScoreVisitorPlus1.Size = new System.Drawing.Size(250, 20);
			this.ksScoreVisitorPlus1.TabIndex = 14;
			//
			//ksNewGame
			//
			this.ksNewGame.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksNewGame.BackColor = System.Drawing.Color.Transparent;
			this.ksNewGame.BackColorActive = System.Drawing.Color.Yellow;
			this.ksNewGame.BoxWidth = 100;
			this.ksNewGame.KeyCode = System.Windows.Forms.Keys.None;
			this.ksNewGame.KeyLabel = "New game:";
			this.ksNewGame.KeyName = "New Game";
			this.ksNewGame.LabelWidth = 150;
			this.ksNewGame.Location = new System.Drawing.Point(345, 93);
			this.ksNewGame.Name = "ksNewGame";
			this.ksNewGame.Size = new System.Drawing.Size(250, 20);
			this.ksNewGame.TabIndex = 12;
			//
			//ksPeriodPlus1
			//
			this.ksPeriodPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksPeriodPlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksPeriodPlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksPeriodPlus1.BoxWidth = 100;
			this.ksPeriodPlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksPeriodPlus1.KeyLabel = "Period +1:";
			this.ksPeriodPlus1.KeyName = "Period +1";
			this.ksPeriodPlus1.LabelWidth = 150;
			this.ksPeriodPlus1.Location = new System.Drawing.Point(43, 93);
			this.ksPeriodPlus1.Name = "ksPeriodPlus1";
			this.ksPeriodPlus1.Size = new System.Drawing.Size(250, 20);
			this.ksPeriodPlus1.TabIndex = 3;
			//
			//ksScoreHomePlus1
			//
			this.ksScoreHomePlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksScoreHomePlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksScoreHomePlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksScoreHomePlus1.BoxWidth = 100;
			this.ksScoreHomePlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksScoreHomePlus1.KeyLabel = "Score +1:";
			this.ksScoreHomePlus1.KeyName = "Score +1";
			this.ksScoreHomePlus1.LabelWidth = 150;
			this.ksScoreHomePlus1.Location = new System.Drawing.Point(43, 193);
			this.ksScoreHomePlus1.Name = "ksScoreHomePlus1";
			this.ksScoreHomePlus1.Size = new System.Drawing.Size(250, 20);
			this.ksScoreHomePlus1.TabIndex = 6;
			//
			//btnResetKeys
			//
			this.btnResetKeys.Location = new System.Drawing.Point(500, 320);
			this.btnResetKeys.Name = "btnResetKeys";
			this.btnResetKeys.Size = new System.Drawing.Size(95, 23);
			this.btnResetKeys.TabIndex = 19;
			this.btnResetKeys.Text = "Reset All Keys";
			this.btnResetKeys.UseVisualStyleBackColor = true;
			//
			//ksBuzzer
			//
			this.ksBuzzer.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.ksBuzzer.BackColorActive = System.Drawing.Color.Yellow;
			this.ksBuzzer.BoxWidth = 100;
			this.ksBuzzer.KeyCode = System.Windows.Forms.Keys.None;
			this.ksBuzzer.KeyLabel = "Buzzer sound:";
			this.ksBuzzer.KeyName = "Buzzer Sound";
			this.ksBuzzer.LabelWidth = 150;
			this.ksBuzzer.Location = new System.Drawing.Point(43, 119);
			this.ksBuzzer.Name = "ksBuzzer";
			this.ksBuzzer.Size = new System.Drawing.Size(250, 20);
			this.ksBuzzer.TabIndex = 4;
			//
			//ksGameClockSwitch
			//
			this.ksGameClockSwitch.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksGameClockSwitch.BackColor = System.Drawing.Color.Transparent;
			this.ksGameClockSwitch.BackColorActive = System.Drawing.Color.Yellow;
			this.ksGameClockSwitch.BoxWidth = 100;
			this.ksGameClockSwitch.KeyCode = System.Windows.Forms.Keys.None;
			this.ksGameClockSwitch.KeyLabel = "Game / clock switch:";
			this.ksGameClockSwitch.KeyName = "Gane / Clock Switch";
			this.ksGameClockSwitch.LabelWidth = 150;
			this.ksGameClockSwitch.Location = new System.Drawing.Point(345, 41);
			this.ksGameClockSwitch.Name = "ksGameClockSwitch";
			this.ksGameClockSwitch.Size = new System.Drawing.Size(250, 20);
			this.ksGameClockSwitch.TabIndex = 10;
			//
			//ksResetClock
			//
			this.ksResetClock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksResetClock.BackColor = System.Drawing.Color.Transparent;
			this.ksResetClock.BackColorActive = System.Drawing.Color.Yellow;
			this.ksResetClock.BoxWidth = 100;
			this.ksResetClock.KeyCode = System.Windows.Forms.Keys.None;
			this.ksResetClock.KeyLabel = "Reset period clock:";
			this.ksResetClock.KeyName = "Reset Period Clock";
			this.ksResetClock.LabelWidth = 150;
			this.ksResetClock.Location = new System.Drawing.Point(43, 67);
			this.ksResetClock.Name = "ksResetClock";
			this.ksResetClock.Size = new System.Drawing.Size(250, 20);
			this.ksResetClock.TabIndex = 2;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label1.Location = new System.Drawing.Point(232, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(186, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Click on current key to change.";
			//
			//ksStartStopClock
			//
			this.ksStartStopClock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksStartStopClock.BackColor = System.Drawing.Color.Transparent;
			this.ksStartStopClock.BackColorActive = System.Drawing.Color.Yellow;
			this.ksStartStopClock.BoxWidth = 100;
			this.ksStartStopClock.KeyCode = System.Windows.Forms.Keys.None;
			this.ksStartStopClock.KeyLabel = "Start/stop period clock:";
			this.ksStartStopClock.KeyName = "Start/Stop Period Clock";
			this.ksStartStopClock.LabelWidth = 150;
			this.ksStartStopClock.Location = new System.Drawing.Point(43, 41);
			this.ksStartStopClock.Name = "ksStartStopClock";
			this.ksStartStopClock.Size = new System.Drawing.Size(250, 20);
			this.ksStartStopClock.TabIndex = 1;
			//
			//TabPage2
			//
			this.TabPage2.Controls.Add(this.csTeamNameHome);
			this.TabPage2.Controls.Add(this.csTeamNameVisitor);
			this.TabPage2.Controls.Add(this.csSeparator);
			this.TabPage2.Controls.Add(this.btnResetColors);
			this.TabPage2.Controls.Add(this.csPeriodTime);
			this.TabPage2.Controls.Add(this.csFouls);
			this.TabPage2.Controls.Add(this.csText);
			this.TabPage2.Controls.Add(this.csScores);
			this.TabPage2.Controls.Add(this.csPeriod);
			this.TabPage2.Controls.Add(this.csNumberBackground);
			this.TabPage2.Controls.Add(this.Label2);
			this.TabPage2.Controls.Add(this.udSelectedThickness);
			this.TabPage2.Controls.Add(this.csSelectedElement);
			this.TabPage2.Controls.Add(this.csFormBackground);
			this.TabPage2.Location = new System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new System.Drawing.Size(636, 365);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Color Settings";
			this.TabPage2.UseVisualStyleBackColor = true;
			//
			//csTeamNameHome
			//
			this.csTeamNameHome.BackColor = System.Drawing.Color.Transparent;
			this.csTeamNameHome.ChangeButtonText = "Change";
			this.csTeamNameHome.ColorLabel = "Home team name:";
			this.csTeamNameHome.Location = new System.Drawing.Point(72, 215);
			this.csTeamNameHome.Name = "csTeamNameHome";
			this.csTeamNameHome.SelectedColor = System.Drawing.Color.Empty;
			this.csTeamNameHome.Size = new System.Drawing.Size(108, 39);
			this.csTeamNameHome.TabIndex = 8;
			//
			//csTeamNameVisitor
			//
			this.csTeamNameVisitor.BackColor = System.Drawing.Color.Transparent;
			this.csTeamNameVisitor.ChangeButtonText = "Change";
			this.csTeamNameVisitor.ColorLabel = "Visitor team name:";
			this.csTeamNameVisitor.Location = new System.Drawing.Point(198, 215);
			this.csTeamNameVisitor.Name = "csTeamNameVisitor";
			this.csTeamNameVisitor.SelectedColor = System.Drawing.Color.Empty;
			this.csTeamNameVisitor.Size = new System.Drawing.Size(111, 39);
			this.csTeamNameVisitor.TabIndex = 9;
			//
			//csSeparator
			//
			this.csSeparator.BackColor = System.Drawing.Color.Transparent;
			this.csSeparator.ChangeButtonText = "Change";
			this.csSeparator.ColorLabel = "Period time separator:";
			this.csSeparator.Location = new System.Drawing.Point(466, 139);
			this.csSeparator.Name = "csSeparator";
			this.csSeparator.SelectedColor = System.Drawing.Color.Empty;
			this.csSeparator.Size = new System.Drawing.Size(131, 39);
			this.csSeparator.TabIndex = 7;
			//
			//btnResetColors
			//
			this.btnResetColors.Location = new System.Drawing.Point(500, 320);
			this.btnResetColors.Name = "btnResetColors";
			this.btnResetColors.Size = new System.Drawing.Size(95, 23);
			this.btnResetColors.TabIndex = 12;
			this.btnResetColors.Text = "Reset All Colors";
			this.btnResetColors.UseVisualStyleBackColor = true;
			//
			//csPeriodTime
			//
			this.csPeriodTime.BackColor = System.Drawing.Color.Transparent;
			this.csPeriodTime.ChangeButtonText = "Change";
			this.csPeriodTime.ColorLabel = "Period time:";
			this.csPeriodTime.Location = new System.Drawing.Point(344, 139);
			this.csPeriodTime.Name = "csPeriodTime";
			this.csPeriodTime.SelectedColor = System.Drawing.Color.Empty;
			this.csPeriodTime.Size = new System.Drawing.Size(86, 39);
			this.csPeriodTime.TabIndex = 6;
			//
			//csFouls
			//
			this.csFouls.BackColor = System.Drawing.Color.Transparent;
			this.csFouls.ChangeButtonText = "Change";
			this.csFouls.ColorLabel = "Fouls:";
			this.csFouls.Location = new System.Drawing.Point(198, 139);
			this.csFouls.Name = "csFouls";
			this.csFouls.SelectedColor = System.Drawing.Color.Empty;
			this.csFouls.Size = new System.Drawing.Size(86, 39);
			this.csFouls.TabIndex = 5;
			//
			//csText
			//
			this.csText.BackColor = System.Drawing.Color.Transparent;
			this.csText.ChangeButtonText = "Change";
			this.csText.ColorLabel = "Text and borders:";
			this.csText.Location = new System.Drawing.Point(72, 139);
			this.csText.Name = "csText";
			this.csText.SelectedColor = System.Drawing.Color.Empty;
			this.csText.Size = new System.Drawing.Size(107, 39);
			this.csText.TabIndex = 4;
			//
			//csScores
			//
			this.csScores.BackColor = System.Drawing.Color.Transparent;
			this.csScores.ChangeButtonText = "Change";
			this.csScores.ColorLabel = "Scores:";
			this.csScores.Location = new System.Drawing.Point(466, 66);
			this.csScores.Name = "csScores";
			this.csScores.SelectedColor = System.Drawing.Color.Empty;
			this.csScores.Size = new System.Drawing.Size(86, 39);
			this.csScores.TabIndex = 3;
			//
			//csPeriod
			//
			this.csPeriod.BackColor = System.Drawing.Color.Transparent;
			this.csPeriod.ChangeButtonText = "Change";
			this.csPeriod.ColorLabel = "Period:";
			this.csPeriod.Location = new System.Drawing.Point(344, 66);
			this.csPeriod.Name = "csPeriod";
			this.csPeriod.SelectedColor = System.Drawing.Color.Empty;
			this.csPeriod.Size = new System.Drawing.Size(86, 39);
			this.csPeriod.TabIndex = 2;
			//
			//csNumberBackground
			//
			this.csNumberBackground.BackColor = System.Drawing.Color.Transparent;
			this.csNumberBackground.ChangeButtonText = "Change";
			this.csNumberBackground.ColorLabel = "Number background:";
			this.csNumberBackground.Location = new System.Drawing.Point(198, 66);
			this.csNumberBackground.Name = "csNumberBackground";
			this.csNumberBackground.SelectedColor = System.Drawing.Color.Empty;
			this.csNumberBackground.Size = new System.Drawing.Size(125, 39);
			this.csNumberBackground.TabIndex = 1;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(341, 267);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(59, 13);
			this.Label2.TabIndex = 9;
			this.Label2.Text = "Thickness:";
			//
			//udSelectedThickness
			//
			this.udSelectedThickness.Location = new System.Drawing.Point(406, 265);
			this.udSelectedThickness.Maximum = new decimal(new int[] {
				5,
				0,
				0,
				0
			});
			this.udSelectedThickness.Name = "udSelectedThickness";
			this.udSelectedThickness.Size = new System.Drawing.Size(44, 20);
			this.udSelectedThickness.TabIndex = 11;
			//
			//csSelectedElement
			//
			this.csSelectedElement.BackColor = System.Drawing.Color.Transparent;
			this.csSelectedElement.ChangeButtonText = "Change";
			this.csSelectedElement.ColorLabel = "Selected element:";
			this.csSelectedElement.Location = new System.Drawing.Point(344, 215);
			this.csSelectedElement.Name = "csSelectedElement";
			this.csSelectedElement.SelectedColor = System.Drawing.Color.Empty;
			this.csSelectedElement.Size = new System.Drawing.Size(109, 39);
			this.csSelectedElement.TabIndex = 10;
			//
			//csFormBackground
			//
			this.csFormBackground.BackColor = System.Drawing.Color.Transparent;
			this.csFormBackground.ChangeButtonText = "Change";
			this.csFormBackground.ColorLabel = "Background:";
			this.csFormBackground.Location = new System.Drawing.Point(72, 66);
			this.csFormBackground.Name = "csFormBackground";
			this.csFormBackground.SelectedColor = System.Drawing.Color.Empty;
			this.csFormBackground.Size = new System.Drawing.Size(86, 39);
			this.csFormBackground.TabIndex = 0;
			//
			//TabPage3
			//
			this.TabPage3.Controls.Add(this.psTeamLogoVisitor);
			this.TabPage3.Controls.Add(this.psTeamLogoHome);
			this.TabPage3.Controls.Add(this.tsTeamNameVisitor);
			this.TabPage3.Controls.Add(this.tsTeamNameHome);
			this.TabPage3.Location = new System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(636, 365);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "Team Settings";
			this.TabPage3.UseVisualStyleBackColor = true;
			//
			//psTeamLogoVisitor
			//
			this.psTeamLogoVisitor.BackColor = System.Drawing.Color.Transparent;
			this.psTeamLogoVisitor.ChangeButtonText = "Change";
			this.psTeamLogoVisitor.ClearButtonText = "Clear";
			this.psTeamLogoVisitor.Location = new System.Drawing.Point(350, 93);
			this.psTeamLogoVisitor.Name = "psTeamLogoVisitor";
			this.psTeamLogoVisitor.Picture = null;
			this.psTeamLogoVisitor.PictureLabel = "Picture:";
			this.psTeamLogoVisitor.PictureSize = new System.Drawing.Size(125, 125);
			this.psTeamLogoVisitor.Size = new System.Drawing.Size(188, 141);
			this.psTeamLogoVisitor.TabIndex = 3;
			//
			//psTeamLogoHome
			//
			this.psTeamLogoHome.BackColor = System.Drawing.Color.Transparent;
			this.psTeamLogoHome.ChangeButtonText = "Change";
			this.psTeamLogoHome.ClearButtonText = "Clear";
			this.psTeamLogoHome.Location = new System.Drawing.Point(77, 93);
			this.psTeamLogoHome.Name = "psTeamLogoHome";
			this.psTeamLogoHome.Picture = null;
			this.psTeamLogoHome.PictureLabel = "Picture:";
			this.psTeamLogoHome.PictureSize = new System.Drawing.Size(125, 125);
			this.psTeamLogoHome.Size = new System.Drawing.Size(188, 141);
			this.psTeamLogoHome.TabIndex = 2;
			//
			//tsTeamNameVisitor
			//
			this.tsTeamNameVisitor.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTeamNameVisitor.BackColor = System.Drawing.Color.Transparent;
			this.tsTeamNameVisitor.BoxWidth = 100;
			this.tsTeamNameVisitor.LabelWidth = 110;
			this.tsTeamNameVisitor.Location = new System.Drawing.Point(350, 67);
			this.tsTeamNameVisitor.MaxLength = 30;
			this.tsTeamNameVisitor.Name = "tsTeamNameVisitor";
			this.tsTeamNameVisitor.SelectionLength = 0;
			this.tsTeamNameVisitor.SelectionStart = 0;
			this.tsTeamNameVisitor.Size = new System.Drawing.Size(210, 20);
			this.tsTeamNameVisitor.TabIndex = 1;
			this.tsTeamNameVisitor.Text = null;
			this.tsTeamNameVisitor.TextLabel = "Visitor team name:";
			//
			//tsTeamNameHome
			//
			this.tsTeamNameHome.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTeamNameHome.BackColor = System.Drawing.Color.Transparent;
			this.tsTeamNameHome.BoxWidth = 100;
			this.tsTeamNameHome.LabelWidth = 110;
			this.tsTeamNameHome.Location = new System.Drawing.Point(77, 67);
			this.tsTeamNameHome.MaxLength = 30;
			this.tsTeamNameHome.Name = "tsTeamNameHome";
			this.tsTeamNameHome.SelectionLength = 0;
			this.tsTeamNameHome.SelectionStart = 0;
			this.tsTeamNameHome.Size = new System.Drawing.Size(210, 20);
			this.tsTeamNameHome.TabIndex = 0;
			this.tsTeamNameHome.Text = null;
			this.tsTeamNameHome.TextLabel = "Home team name:";
			//
			//TabPage4
			//
			this.TabPage4.Controls.Add(this.ssEndOfTimeout);
			this.TabPage4.Controls.Add(this.ssEndOfPeriod);
			this.TabPage4.Controls.Add(this.ssBuzzer);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(636, 365);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "Sound Settings";
			this.TabPage4.UseVisualStyleBackColor = true;
			//
			//ssEndOfTimeout
			//
			this.ssEndOfTimeout.BackColor = System.Drawing.Color.Transparent;
			this.ssEndOfTimeout.ChangeButtonText = "Change";
			this.ssEndOfTimeout.ClearButtonText = "Clear";
			this.ssEndOfTimeout.DefaultButtonText = "Default";
			this.ssEndOfTimeout.FileNameWidth = 100;
			this.ssEndOfTimeout.Location = new System.Drawing.Point(147, 246);
			this.ssEndOfTimeout.Name = "ssEndOfTimeout";
			this.ssEndOfTimeout.Size = new System.Drawing.Size(343, 39);
			this.ssEndOfTimeout.Sound = null;
			this.ssEndOfTimeout.SoundLabel = "End of Timeout:";
			this.ssEndOfTimeout.TabIndex = 2;
			//
			//ssEndOfPeriod
			//
			this.ssEndOfPeriod.BackColor = System.Drawing.Color.Transparent;
			this.ssEndOfPeriod.ChangeButtonText = "Change";
			this.ssEndOfPeriod.ClearButtonText = "Clear";
			this.ssEndOfPeriod.DefaultButtonText = "Default";
			this.ssEndOfPeriod.FileNameWidth = 100;
			this.ssEndOfPeriod.Location = new System.Drawing.Point(147, 152);
			this.ssEndOfPeriod.Name = "ssEndOfPeriod";
			this.ssEndOfPeriod.Size = new System.Drawing.Size(343, 39);
			this.ssEndOfPeriod.Sound = null;
			this.ssEndOfPeriod.SoundLabel = "End of period/half:";
			this.ssEndOfPeriod.TabIndex = 1;
			//
			//ssBuzzer
			//
			this.ssBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.ssBuzzer.ChangeButtonText = "Change";
			this.ssBuzzer.ClearButtonText = "Clear";
			this.ssBuzzer.DefaultButtonText = "Default";
			this.ssBuzzer.FileNameWidth = 100;
			this.ssBuzzer.Location = new System.Drawing.Point(147, 58);
			this.ssBuzzer.Name = "ssBuzzer";
			this.ssBuzzer.Size = new System.Drawing.Size(343, 39);
			this.ssBuzzer.Sound = null;
			this.ssBuzzer.SoundLabel = "Buzzer:";
			this.ssBuzzer.TabIndex = 0;
			//
			//TabPage6
			//
			this.TabPage6.Controls.Add(this.tsTitle);
			this.TabPage6.Controls.Add(this.btnResetAllText);
			this.TabPage6.Controls.Add(this.tsFouls);
			this.TabPage6.Controls.Add(this.tsPeriodHalf);
			this.TabPage6.Location = new System.Drawing.Point(4, 22);
			this.TabPage6.Name = "TabPage6";
			this.TabPage6.Size = new System.Drawing.Size(636, 365);
			this.TabPage6.TabIndex = 5;
			this.TabPage6.Text = "Text Settings";
			this.TabPage6.UseVisualStyleBackColor = true;
			//
			//tsTitle
			//
			this.tsTitle.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTitle.BackColor = System.Drawing.Color.Transparent;
			this.tsTitle.BoxWidth = 170;
			this.tsTitle.LabelWidth = 110;
			this.tsTitle.Location = new System.Drawing.Point(178, 69);
			this.tsTitle.MaxLength = 80;
			this.tsTitle.Name = "tsTitle";
			this.tsTitle.SelectionLength = 0;
			this.tsTitle.SelectionStart = 0;
			this.tsTitle.Size = new System.Drawing.Size(280, 20);
			this.tsTitle.TabIndex = 0;
			this.tsTitle.Text = null;
			this.tsTitle.TextLabel = "Scoreboard title:";
			//
			//btnResetAllText
			//
			this.btnResetAllText.Location = new System.Drawing.Point(500, 320);
			this.btnResetAllText.Name = "btnResetAllText";
			this.btnResetAllText.Size = new System.Drawing.Size(95, 23);
			this.btnResetAllText.TabIndex = 3;
			this.btnResetAllText.Text = "Reset All Text";
			this.btnResetAllText.UseVisualStyleBackColor = true;
			//
			//tsFouls
			//
			this.tsFouls.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsFouls.BackColor = System.Drawing.Color.Transparent;
			this.tsFouls.BoxWidth = 100;
			this.tsFouls.LabelWidth = 110;
			this.tsFouls.Location = new System.Drawing.Point(178, 173);
			this.tsFouls.MaxLength = 10;
			this.tsFouls.Name = "tsFouls";
			this.tsFouls.SelectionLength = 0;
			this.tsFouls.SelectionStart = 0;
			this.tsFouls.Size = new System.Drawing.Size(210, 20);
			this.tsFouls.TabIndex = 2;
			this.tsFouls.Text = null;
			this.tsFouls.TextLabel = "Fouls:";
			//
			//tsPeriodHalf
			//
			this.tsPeriodHalf.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsPeriodHalf.BackColor = System.Drawing.Color.Transparent;
			this.tsPeriodHalf.BoxWidth = 100;
			this.tsPeriodHalf.LabelWidth = 110;
			this.tsPeriodHalf.Location = new System.Drawing.Point(178, 121);
			this.tsPeriodHalf.MaxLength = 16;
			this.tsPeriodHalf.Name = "tsPeriodHalf";
			this.tsPeriodHalf.SelectionLength = 0;
			this.tsPeriodHalf.SelectionStart = 0;
			this.tsPeriodHalf.Size = new System.Drawing.Size(210, 20);
			this.tsPeriodHalf.TabIndex = 1;
			this.tsPeriodHalf.Text = null;
			this.tsPeriodHalf.TextLabel = "Period / half:";
			//
			//TabPage5
			//
			this.TabPage5.Controls.Add(this.tsTimeOutLength);
			this.TabPage5.Controls.Add(this.chkSaveWindowState);
			this.TabPage5.Controls.Add(this.cdsPeriodDirection);
			this.TabPage5.Controls.Add(this.psScoreboard);
			this.TabPage5.Controls.Add(this.Label4);
			this.TabPage5.Controls.Add(this.Label3);
			this.TabPage5.Controls.Add(this.tsPeriodLength);
			this.TabPage5.Controls.Add(this.chkShowControlScreen);
			this.TabPage5.Controls.Add(this.dsDigitType);
			this.TabPage5.Location = new System.Drawing.Point(4, 22);
			this.TabPage5.Name = "TabPage5";
			this.TabPage5.Size = new System.Drawing.Size(636, 365);
			this.TabPage5.TabIndex = 4;
			this.TabPage5.Text = "Other Settings";
			this.TabPage5.UseVisualStyleBackColor = true;
			//
			//tsTimeOutLength
			//
			this.tsTimeOutLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTimeOutLength.BackColor = System.Drawing.Color.Transparent;
			this.tsTimeOutLength.BoxWidthHours = 40;
			this.tsTimeOutLength.BoxWidthMinutes = 40;
			this.tsTimeOutLength.BoxWidthSeconds = 40;
			this.tsTimeOutLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this.tsTimeOutLength.LabelWidth = 100;
			this.tsTimeOutLength.Location = new System.Drawing.Point(72, 91);
			this.tsTimeOutLength.MaxHours = 0;
			this.tsTimeOutLength.MaxMinutes = 99;
			this.tsTimeOutLength.MaxSeconds = new decimal(new int[] {
				59,
				0,
				0,
				0
			});
			this.tsTimeOutLength.Name = "tsTimeOutLength";
			this.tsTimeOutLength.SecondsDecimals = 0;
			this.tsTimeOutLength.Size = new System.Drawing.Size(190, 20);
			this.tsTimeOutLength.TabIndex = 1;
			this.tsTimeOutLength.Time = System.TimeSpan.Parse("00:00:00");
			this.tsTimeOutLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.tsTimeOutLength.TimeLabel = "Timeout length:";
			//
			//chkSaveWindowState
			//
			this.chkSaveWindowState.AutoSize = true;
			this.chkSaveWindowState.Location = new System.Drawing.Point(72, 220);
			this.chkSaveWindowState.Name = "chkSaveWindowState";
			this.chkSaveWindowState.Size = new System.Drawing.Size(188, 17);
			this.chkSaveWindowState.TabIndex = 4;
			this.chkSaveWindowState.Text = "Save size and position of windows";
			this.chkSaveWindowState.UseVisualStyleBackColor = true;
			//
			//cdsPeriodDirection
			//
			this.cdsPeriodDirection.BackColor = System.Drawing.Color.Transparent;
			this.cdsPeriodDirection.BoxWidth = 70;
			this.cdsPeriodDirection.ClockDirectionLabel = "Clock direction:";
			this.cdsPeriodDirection.ClockDirectionSetting = MD.Timing.TimeKeeper.CountDirectionEnum.Down;
			this.cdsPeriodDirection.LabelWidth = 100;
			this.cdsPeriodDirection.Location = new System.Drawing.Point(72, 143);
			this.cdsPeriodDirection.Name = "cdsPeriodDirection";
			this.cdsPeriodDirection.Size = new System.Drawing.Size(170, 21);
			this.cdsPeriodDirection.TabIndex = 2;
			//
			//psScoreboard
			//
			this.psScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.psScoreboard.ChangeButtonText = "Change";
			this.psScoreboard.ClearButtonText = "Clear";
			this.psScoreboard.Location = new System.Drawing.Point(377, 49);
			this.psScoreboard.Name = "psScoreboard";
			this.psScoreboard.Picture = null;
			this.psScoreboard.PictureLabel = "Picture:";
			this.psScoreboard.PictureSize = new System.Drawing.Size(125, 125);
			this.psScoreboard.Size = new System.Drawing.Size(188, 141);
			this.psScoreboard.TabIndex = 5;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label4.Location = new System.Drawing.Point(215, 49);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(56, 13);
			this.Label4.TabIndex = 2;
			this.Label4.Text = "Seconds";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label3.Location = new System.Drawing.Point(164, 49);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(51, 13);
			this.Label3.TabIndex = 1;
			this.Label3.Text = "Minutes";
			//
			//tsPeriodLength
			//
			this.tsPeriodLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsPeriodLength.BackColor = System.Drawing.Color.Transparent;
			this.tsPeriodLength.BoxWidthHours = 40;
			this.tsPeriodLength.BoxWidthMinutes = 40;
			this.tsPeriodLength.BoxWidthSeconds = 40;
			this.tsPeriodLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this.tsPeriodLength.LabelWidth = 100;
			this.tsPeriodLength.Location = new System.Drawing.Point(72, 65);
			this.tsPeriodLength.MaxHours = 0;
			this.tsPeriodLength.MaxMinutes = 99;
			this.tsPeriodLength.MaxSeconds = new decimal(new int[] {
				59,
				0,
				0,
				0
			});
			this.tsPeriodLength.Name = "tsPeriodLength";
			this.tsPeriodLength.SecondsDecimals = 0;
			this.tsPeriodLength.Size = new System.Drawing.Size(190, 20);
			this.tsPeriodLength.TabIndex = 0;
			this.tsPeriodLength.Time = System.TimeSpan.Parse("00:00:00");
			this.tsPeriodLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.tsPeriodLength.TimeLabel = "Period duration:";
			//
			//chkShowControlScreen
			//
			this.chkShowControlScreen.AutoSize = true;
			this.chkShowControlScreen.Location = new System.Drawing.Point(72, 197);
			this.chkShowControlScreen.Name = "chkShowControlScreen";
			this.chkShowControlScreen.Size = new System.Drawing.Size(123, 17);
			this.chkShowControlScreen.TabIndex = 3;
			this.chkShowControlScreen.Text = "Show control screen";
			this.chkShowControlScreen.UseVisualStyleBackColor = true;
			//
			//dsDigitType
			//
			this.dsDigitType.BackColor = System.Drawing.Color.Transparent;
			this.dsDigitType.BoxWidth = 120;
			this.dsDigitType.DigitSize = 45;
			this.dsDigitType.DigitTypeLabel = "Digit type:";
			this.dsDigitType.DigitTypeSetting = MD.LED.LEDTypeEnum.Segments;
			this.dsDigitType.Location = new System.Drawing.Point(377, 234);
			this.dsDigitType.Name = "dsDigitType";
			this.dsDigitType.Size = new System.Drawing.Size(158, 55);
			this.dsDigitType.TabIndex = 6;
			//
			//TabPage7
			//
			this.TabPage7.Controls.Add(this.roRemote);
			this.TabPage7.Location = new System.Drawing.Point(4, 22);
			this.TabPage7.Name = "TabPage7";
			this.TabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage7.Size = new System.Drawing.Size(636, 365);
			this.TabPage7.TabIndex = 6;
			this.TabPage7.Text = "Web Remote";
			this.TabPage7.UseVisualStyleBackColor = true;
			//
			//roRemote
			//
			this.roRemote.LocalEndPoint = null;
			this.roRemote.Location = new System.Drawing.Point(142, 71);
			this.roRemote.Name = "roRemote";
			this.roRemote.Password = "";
			this.roRemote.Port = 0;
			this.roRemote.PortAuto = true;
			this.roRemote.Running = false;
			this.roRemote.Size = new System.Drawing.Size(352, 150);
			this.roRemote.TabIndex = 0;
			this.roRemote.Username = "";
			//
			//btnOk
			//
			this.btnOk.Location = new System.Drawing.Point(496, 414);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			//
			//btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point(577, 414);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//PrintDialog1
			//
			this.PrintDialog1.UseEXDialog = true;
			//
			//PrintForm1
			//
			this.PrintForm1.DocumentName = "document";
			this.PrintForm1.Form = this;
			this.PrintForm1.PrintAction = System.Drawing.Printing.PrintAction.PrintToPrinter;
			this.PrintForm1.PrinterSettings = ((System.Drawing.Printing.PrinterSettings)(resources.GetObject("PrintForm1.PrinterSettings")));
			this.PrintForm1.PrintFileName = null;
			//
			//ksScoreVisitorMinus1
			//
			this.ksScoreVisitorMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksScoreVisitorMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksScoreVisitorMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksScoreVisitorMinus1.BoxWidth = 100;
			this.ksScoreVisitorMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksScoreVisitorMinus1.KeyLabel = "Score -1:";
			this.ksScoreVisitorMinus1.KeyName = "Score -1";
			this.ksScoreVisitorMinus1.LabelWidth = 150;
			this.ksScoreVisitorMinus1.Location = new System.Drawing.Point(345, 219);
			this.ksScoreVisitorMinus1.Name = "ksScoreVisitorMinus1";
			this.ksScoreVisitorMinus1.Size = new System.Drawing.Size(250, 20);
			this.ksScoreVisitorMinus1.TabIndex = 15;
			//
			//ksScoreHomeMinus1
			//
			this.ksScoreHomeMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksScoreHomeMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksScoreHomeMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksScoreHomeMinus1.BoxWidth = 100;
			this.ksScoreHomeMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksScoreHomeMinus1.KeyLabel = "Score -1:";
			this.ksScoreHomeMinus1.KeyName = "Score -1";
			this.ksScoreHomeMinus1.LabelWidth = 150;
			this.ksScoreHomeMinus1.Location = new System.Drawing.Point(43, 219);
			this.ksScoreHomeMinus1.Name = "ksScoreHomeMinus1";
			this.ksScoreHomeMinus1.Size = new System.Drawing.Size(250, 20);
			this.ksScoreHomeMinus1.TabIndex = 7;
			//
			//ksFoulsVisitorMinus1
			//
			this.ksFoulsVisitorMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksFoulsVisitorMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksFoulsVisitorMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksFoulsVisitorMinus1.BoxWidth = 100;
			this.ksFoulsVisitorMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksFoulsVisitorMinus1.KeyLabel = "Fouls -1:";
			this.ksFoulsVisitorMinus1.KeyName = "Fouls -1";
			this.ksFoulsVisitorMinus1.LabelWidth = 150;
			this.ksFoulsVisitorMinus1.Location = new System.Drawing.Point(345, 273);
			this.ksFoulsVisitorMinus1.Name = "ksFoulsVisitorMinus1";
			this.ksFoulsVisitorMinus1.Size = new System.Drawing.Size(250, 20);
			this.ksFoulsVisitorMinus1.TabIndex = 17;
			//
			//ksFoulsHomeMinus1
			//
			this.ksFoulsHomeMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksFoulsHomeMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksFoulsHomeMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksFoulsHomeMinus1.BoxWidth = 100;
			this.ksFoulsHomeMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksFoulsHomeMinus1.KeyLabel = "Fouls -1:";
			this.ksFoulsHomeMinus1.KeyName = "Fouls -1";
			this.ksFoulsHomeMinus1.LabelWidth = 150;
			this.ksFoulsHomeMinus1.Location = new System.Drawing.Point(43, 273);
			this.ksFoulsHomeMinus1.Name = "ksFoulsHomeMinus1";
			this.ksFoulsHomeMinus1.Size = new System.Drawing.Size(250, 20);
			this.ksFoulsHomeMinus1.TabIndex = 9;
			//
			//frmOptions
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(664, 449);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.TabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options - Futsal Scoreboard Pro";
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udSelectedThickness)).EndInit();
			this.TabPage3.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.TabPage6.ResumeLayout(false);
			this.TabPage5.ResumeLayout(false);
			this.TabPage5.PerformLayout();
			this.TabPage7.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region "User variable and event handler declarations"
		/// <summary>
		/// Working copy of the program options that the controls on this form edit. It reaches
		/// modScoreboard.SBOptions only on an OK close.
		/// </summary>
		private MD.Options.OptionStore PageOptionStore;
		/// <summary>
		/// Transfer helpers for the key, color and text selectors. Each was given PageOptionStore
		/// in the constructor and receives its controls through AddKey, AddColor and AddText.
		/// </summary>
		private MD.Options.KeyTransfer KeyT;
		private MD.Options.ColorTransfer ColorT;
		private MD.Options.TextTransfer TextT;
		#endregion

		private void TabPage1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Only an OK close commits the working copy. Cancel, or any close that leaves another
		/// DialogResult, drops the edits, but Web Remote changes are already applied by then. The
		/// form disposes itself either way, so a new instance is needed to show the options again.
		/// </summary>
		private void frmOptions_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (this.DialogResult == System.Windows.Forms.DialogResult.OK) {
				modScoreboard.SBOptions.Copy(ref PageOptionStore);//Copy the changes to the program options.
				modScoreboard.SBOptions.SaveToRegistry("Futsal Scoreboard Pro");
			}
			this.Dispose();//Dispose of the form
		}

		private void frmOptions_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		private void frmOptions_Load(object sender, System.EventArgs e)
		{
			// This copy must run first. Every load below reads from PageOptionStore, and later
			// edits must land in this copy rather than in SBOptions.
			PageOptionStore.Copy(ref modScoreboard.SBOptions);//Make a copy of the options
			//****KEYS****
			ksStartStopClock = AddKey(ksStartStopClock, "StartStopClock");
			ksResetClock = AddKey(ksResetClock, "ResetClock");
			ksGameClockSwitch = AddKey(ksGameClockSwitch, "GameClockSwitch");
			ksBuzzer = AddKey(ksBuzzer, "Buzzer");
			ksScoreHomePlus1 = AddKey(ksScoreHomePlus1, "ScoreHomePlus1");
			ksScoreHomeMinus1 = AddKey(ksScoreHomeMinus1, "ScoreHomeMinus1");
			ksScoreVisitorPlus1 = AddKey(ksScoreVisitorPlus1, "ScoreVisitorPlus1");
			ksScoreVisitorMinus1 = AddKey(ksScoreVisitorMinus1, "ScoreVisitorMinus1");
			ksFoulsHomePlus1 = AddKey(ksFoulsHomePlus1, "FoulsHomePlus1");
			ksFoulsHomeMinus1 = AddKey(ksFoulsHomeMinus1, "FoulsHomeMinus1");
			ksFoulsVisitorPlus1 = AddKey(ksFoulsVisitorPlus1, "FoulsVisitorPlus1");
			ksFoulsVisitorMinus1 = AddKey(ksFoulsVisitorMinus1, "FoulsVisitorMinus1");
			ksPeriodPlus1 = AddKey(ksPeriodPlus1, "PeriodPlus1");
			ksNewGame = AddKey(ksNewGame, "NewGame");
			ksTimeOut = AddKey(ksTimeOut, "TimeOut");
			// Every key selector is registered first, then a single LoadFromStore call loads them
			// from the copy. Colors and text use the same two-step order.
			KeyT.LoadFromStore("");
			//****COLORS****
			csFormBackground = AddColor(csFormBackground, "FormBackground");
			csNumberBackground = AddColor(csNumberBackground, "NumberBackground");
			csPeriod = AddColor(csPeriod, "Period");
			csScores = AddColor(csScores, "Scores");
			csText = AddColor(csText, "Text");
			csPeriodTime = AddColor(csPeriodTime, "PeriodTime");
			csFouls = AddColor(csFouls, "Fouls");
			csSeparator = AddColor(csSeparator, "Separator");
			csTeamNameHome = AddColor(csTeamNameHome, "TeamNameHome");
			csTeamNameVisitor = AddColor(csTeamNameVisitor, "TeamNameVisitor");
			csSelectedElement = AddColor(csSelectedElement, "SelectedElement");
			ColorT.LoadFromStore("");
			// Thickness is stored as text under the key SelectedThicknes and converted with the VB
			// conversion. Non-numeric text makes ToDecimal throw InvalidCastException here.
			udSelectedThickness.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(PageOptionStore.get_Text("SelectedThicknes"));
			//****TEAMS****
			tsTeamNameHome.Text = PageOptionStore.get_Text("TeamNameHome");
			tsTeamNameVisitor.Text = PageOptionStore.get_Text("TeamNameVisitor");
			// Logos and the scoreboard picture are set directly from the copy, with no transfer
			// helper.
			psTeamLogoHome.Picture = PageOptionStore.get_Picture("TeamLogoHome");
			psTeamLogoVisitor.Picture = PageOptionStore.get_Picture("TeamLogoVisitor");
			//****OTHER****
			psScoreboard.Picture = PageOptionStore.get_Picture("ScoreboardPicture");
			// Each sound selector is loaded from the copy under the same key its SoundChanged
			// handler writes, for example EndOfTimeOut.
			ssBuzzer.Sound = PageOptionStore.get_Sound("Buzzer");
			ssEndOfPeriod.Sound = PageOptionStore.get_Sound("EndOfPeriod");
			ssEndOfTimeout.Sound = PageOptionStore.get_Sound("EndOfTimeOut");
			//****TEXT****
			tsPeriodHalf = AddText(tsPeriodHalf, "PeriodHalf");
			tsFouls = AddText(tsFouls, "Fouls");
			tsTitle = AddText(tsTitle, "Title");
			TextT.LoadFromStore("");
			// Title is registered with TextT and is also assigned directly from the store after
			// TextT has loaded. Its own TextChanged handler keeps writing edits to the same Title
			// key.
			tsTitle.Text = PageOptionStore.get_Text("Title");
			tsPeriodLength.Time = PageOptionStore.get_Time("PeriodLength");
			tsTimeOutLength.Time = PageOptionStore.get_Time("TimeOutLength");
			cdsPeriodDirection.ClockDirectionSetting = PageOptionStore.get_ClockDirection("PeriodDirection");
			// Check states are stored as the integer text of the CheckState enum. For example, "1"
			// converts to 1 and becomes Checked, and "0" becomes Unchecked.
			chkShowControlScreen.CheckState = (System.Windows.Forms.CheckState)Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(PageOptionStore.get_Text("ShowControlScreen"));
			chkSaveWindowState.CheckState = (System.Windows.Forms.CheckState)Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(PageOptionStore.get_Text("SaveWindowState"));
			dsDigitType.DigitTypeSetting = PageOptionStore.get_DigitType("DigitType");
			//****REMOTE****
			frmScoreboard scoreboardForm = Futsal_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard;
			MD.HttpRemote.HttpRemoteServer remoteServer = scoreboardForm.m_oRemoteServer;
			MD.HttpRemote.RemoteOptions remoteConfig = roRemote;
			RemoteServerToConfig(ref remoteServer, ref remoteConfig);
			roRemote = remoteConfig;
			scoreboardForm.m_oRemoteServer = remoteServer;
		}

		/// <summary>
		/// Wraps AddKeySelect, which takes both arguments by ref. Returning the local lets the
		/// caller store whatever the call left in it back through the property, which also re-runs
		/// that property's handler-hooking setter. AddColor and AddText have the same shape.
		/// </summary>
		private MD.Options.KeySelect AddKey(MD.Options.KeySelect keySelect, string keyName)
		{
			KeyT.AddKeySelect(ref keySelect, ref keyName);
			return keySelect;
		}

		private MD.Options.ColorSelect AddColor(MD.Options.ColorSelect colorSelect, string colorName)
		{
			ColorT.AddColorSelect(ref colorSelect, ref colorName);
			return colorSelect;
		}

		private MD.Options.TextSelect AddText(MD.Options.TextSelect textSelect, string textName)
		{
			TextT.AddTextSelect(ref textSelect, ref textName);
			return textSelect;
		}

		/// <summary>
		/// Sets Cancel before Close, so FormClosed skips the commit.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// DialogResult must be OK before Close, because FormClosed reads it to decide whether to
		/// copy and save the working options.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// After a Yes answer, KeyT reloads the registered key selectors from defaults; No changes
		/// nothing. The shared options are not touched unless the dialog later closes with OK.
		/// </summary>
		private void btnResetKeys_Click(object sender, System.EventArgs e)
		{
			if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to reset all keys?", Microsoft.VisualBasic.MsgBoxStyle.YesNo | Microsoft.VisualBasic.MsgBoxStyle.Question, "Reset All Keys?") == Microsoft.VisualBasic.MsgBoxResult.Yes) {
				KeyT.LoadFromDefaults("");
			}
		}

		/// <summary>
		/// Same confirm-then-reload pattern as the key reset, applied to the registered color
		/// selectors.
		/// </summary>
		private void btnResetColors_Click(object sender, System.EventArgs e)
		{
			if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to reset all colors?", Microsoft.VisualBasic.MsgBoxStyle.YesNo | Microsoft.VisualBasic.MsgBoxStyle.Question, "Reset All Colors?") == Microsoft.VisualBasic.MsgBoxResult.Yes) {
				ColorT.LoadFromDefaults("");
			}
		}

		/// <summary>
		/// Stores the value as text under SelectedThicknes, the key frmOptions_Load reads. For
		/// example, a value of 3 is stored as "3".
		/// </summary>
		private void udSelectedThickness_ValueChanged(object sender, System.EventArgs e)
		{
			PageOptionStore.set_Text("SelectedThicknes", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(udSelectedThickness.Value));
		}

		/// <summary>
		/// Writes each edit of the home name into the working copy as it happens, so nothing needs
		/// to be read from the control on OK.
		/// </summary>
		private void tsTeamNameHome_TextChanged(object sender, System.EventArgs e)
		{
			PageOptionStore.set_Text("TeamNameHome", tsTeamNameHome.Text);
		}

		private void tsTeamNameVisitor_TextChanged(object sender, System.EventArgs e)
		{
			PageOptionStore.set_Text("TeamNameVisitor", tsTeamNameVisitor.Text);
		}

		/// <summary>
		/// NewPicture is stored as given under TeamLogoHome; the sender argument is not used.
		/// </summary>
		private void psTeamLogoHome_PictureChanged(ref MD.Options.PictureSelect sender, string NewPicture)
		{
			PageOptionStore.set_Picture("TeamLogoHome", NewPicture);
		}

		private void psTeamLogoVisitor_PictureChanged(ref MD.Options.PictureSelect sender, string NewPicture)
		{
			PageOptionStore.set_Picture("TeamLogoVisitor", NewPicture);
		}

		/// <summary>
		/// Stores the new buzzer sound as given under the Buzzer key of the working copy.
		/// </summary>
		private void ssBuzzer_SoundChanged(ref MD.Options.SoundSelect sender, string NewSound)
		{
			PageOptionStore.set_Sound("Buzzer", NewSound);
		}

		private void ssEndOfPeriod_SoundChanged(ref MD.Options.SoundSelect sender, string NewSound)
		{
			PageOptionStore.set_Sound("EndOfPeriod", NewSound);
		}

		/// <summary>
		/// Puts the store's default buzzer sound into the selector. This handler does not write the
		/// working copy's Buzzer entry itself.
		/// </summary>
		private void ssBuzzer_DefaultClicked(ref MD.Options.SoundSelect sender)
		{
			ssBuzzer.Sound = PageOptionStore.get_SoundDefault("Buzzer");
		}

		private void ssEndOfPeriod_DefaultClicked(ref MD.Options.SoundSelect sender)
		{
			ssEndOfPeriod.Sound = PageOptionStore.get_SoundDefault("EndOfPeriod");
		}


		private void tsTitle_TextChanged(object sender, System.EventArgs e)
		{
			PageOptionStore.set_Text("Title", tsTitle.Text);
		}

		/// <summary>
		/// Stores the chosen LED digit type in the working copy under DigitType.
		/// </summary>
		private void dsDigitType_DigitTypeChanged(ref MD.Options.DigitTypeSelect sender, MD.LED.LEDTypeEnum NewSetting)
		{
			PageOptionStore.set_DigitType("DigitType", NewSetting);
		}

		/// <summary>
		/// Stores the new period length under PeriodLength, the key frmOptions_Load reads into
		/// tsPeriodLength.
		/// </summary>
		private void tsPeriodLength_TimeChanged(ref MD.Options.TimeSelect sender, System.TimeSpan NewTime)
		{
			PageOptionStore.set_Time("PeriodLength", NewTime);
		}

		/// <summary>
		/// Turning the control screen on depends on the registration check for the feature ID
		/// passed here; if that check returns Disable, the box is cleared again. The resulting
		/// state is stored, not the clicked one. For example, a click to Checked on a disabled
		/// feature stores "0". Unchecking skips the check and stores "0" directly.
		/// </summary>
		private void chkShowControlScreen_Click(object sender, System.EventArgs e)
		{
			if (chkShowControlScreen.CheckState == System.Windows.Forms.CheckState.Checked) {
				string featureName = "Control Screen";
				if (modScoreboard.MyReg.FeatureEnable(1102L, ref featureName) == MD.Registration.RegMain.FeatureStateReturn.Disable) {
					chkShowControlScreen.CheckState = System.Windows.Forms.CheckState.Unchecked;
				}
			}
			PageOptionStore.set_Text("ShowControlScreen", Microsoft.VisualBasic.CompilerServices.Conversions.ToString((int)chkShowControlScreen.CheckState));
		}

		private void ksBuzzer_Load(object sender, System.EventArgs e)
		{
		}

		private void psScoreboard_PictureChanged(ref MD.Options.PictureSelect sender, string NewPicture)
		{
			PageOptionStore.set_Picture("ScoreboardPicture", NewPicture);
		}

		private void cdsPeriodDirection_ClockDirectionChanged(ref MD.Options.ClockDirectionSelect sender, MD.Timing.TimeKeeper.CountDirectionEnum NewSetting)
		{
			PageOptionStore.set_ClockDirection("PeriodDirection", NewSetting);
		}

		/// <summary>
		/// Any result but Cancel from the print dialog prints. The dialog's PrinterSettings object
		/// is handed to PrintForm1 and switched to landscape, so PrintDialog1 keeps the landscape
		/// setting as well. Only the client area is printed; the button sits on Key Settings, so
		/// that tab is the one showing.
		/// </summary>
		private void btnPrintForm_Click(object sender, System.EventArgs e)
		{
			if (PrintDialog1.ShowDialog(this) != System.Windows.Forms.DialogResult.Cancel) {
				PrintForm1.PrinterSettings = PrintDialog1.PrinterSettings;
				PrintForm1.PrinterSettings.DefaultPageSettings.Landscape = true;
				PrintForm1.Print(this, Microsoft.VisualBasic.PowerPacks.Printing.PrintForm.PrintOption.ClientAreaOnly);
			}
		}

		/// <summary>
		/// Stores the check state as integer text, the same format frmOptions_Load reads back.
		/// </summary>
		private void chkSaveWindowState_Click(object sender, System.EventArgs e)
		{
			PageOptionStore.set_Text("SaveWindowState", Microsoft.VisualBasic.CompilerServices.Conversions.ToString((int)chkSaveWindowState.CheckState));
		}

		/// <summary>
		/// Stores the new timeout length under TimeOutLength in the working copy.
		/// </summary>
		private void tsTimeOutLength_TimeChanged(ref MD.Options.TimeSelect sender, System.TimeSpan NewTime)
		{
			PageOptionStore.set_Time("TimeOutLength", NewTime);
		}

		/// <summary>
		/// Puts the store's default end-of-timeout sound into the selector, using the same
		/// EndOfTimeOut key as the loader.
		/// </summary>
		private void ssEndOfTimeout_DefaultClicked(ref MD.Options.SoundSelect sender)
		{
			ssEndOfTimeout.Sound = PageOptionStore.get_SoundDefault("EndOfTimeOut");
		}

		private void ssEndOfTimeout_SoundChanged(ref MD.Options.SoundSelect sender, string NewSound)
		{
			PageOptionStore.set_Sound("EndOfTimeOut", NewSound);
		}

		/// <summary>
		/// Same confirm-then-reload pattern, applied to the text selectors registered with TextT.
		/// </summary>
		private void btnResetAllText_Click(object sender, System.EventArgs e)
		{
			if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to reset all text?", Microsoft.VisualBasic.MsgBoxStyle.YesNo | Microsoft.VisualBasic.MsgBoxStyle.Question, "Reset All Text?") == Microsoft.VisualBasic.MsgBoxResult.Yes) {
				TextT.LoadFromDefaults("");
			}
		}
		
		/// <summary>
		/// Unlike the rest of the dialog, this bypasses PageOptionStore. The remote settings go
		/// into modScoreboard.m_oRemoteOptions, which RemoteConfigToOptions also saves to the
		/// registry, and then straight to the running server. Cancel does not undo them.
		/// </summary>
		private void roRemote_ConfigChanged()
		{
			//Transfers the options to the new server config
			MD.HttpRemote.RemoteOptions remoteConfig = roRemote;
			this.RemoteConfigToOptions(ref remoteConfig, ref modScoreboard.m_oRemoteOptions, "Futsal Scoreboard Pro");
			roRemote = remoteConfig;
			//Transfers the new options to the server immediately
			frmScoreboard scoreboardForm = Futsal_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard;
			MD.HttpRemote.HttpRemoteServer remoteServer = scoreboardForm.m_oRemoteServer;
			// The options must be updated before this call, because the server is reconfigured
			// from them.
			scoreboardForm.RemoteConfigureServerFromOptions(ref remoteServer, ref modScoreboard.m_oRemoteOptions);
			scoreboardForm.m_oRemoteServer = remoteServer;
		}

		/// <summary>
		/// A request to start is turned into a stop when the registration check for the feature ID
		/// passed here returns Disable. A request to stop is applied without any check.
		/// </summary>
		private void roRemote_RunningChanged(bool NewRunning)
		{
			//Check enable running Running
			if (NewRunning == true) {
				//Check to make sure that the server can be started
				string featureName = "Web Remote";
				if (modScoreboard.MyReg.FeatureEnable(1104L, ref featureName) == MD.Registration.RegMain.FeatureStateReturn.Disable) {
					NewRunning = false;
				}
			}
			//Transfers the requested running state to the server
			frmScoreboard scoreboardForm = Futsal_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard;
			MD.HttpRemote.HttpRemoteServer remoteServer = scoreboardForm.m_oRemoteServer;
			string programName = "Futsal Scoreboard Pro";
			// Asks the scoreboard form to apply the running state. The server is passed by ref
			// through a local and written back, since the call may replace it.
			scoreboardForm.RemoteSetServerRunning(NewRunning, ref remoteServer, ref modScoreboard.m_oRemoteOptions, ref programName);
			scoreboardForm.m_oRemoteServer = remoteServer;
			//Transfers the actual running state (and local address) to the config control
			remoteServer = scoreboardForm.m_oRemoteServer;
			MD.HttpRemote.RemoteOptions remoteConfig = roRemote;
			this.RemoteServerToConfigRunningState(ref remoteServer, ref remoteConfig);
			roRemote = remoteConfig;
			scoreboardForm.m_oRemoteServer = remoteServer;
			//Gives an error message if the server failed to start
			if (NewRunning && !Futsal_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.m_oRemoteServer.Running) {
				Microsoft.VisualBasic.Interaction.MsgBox("The server failed to start.  Try changing the port or selecting Auto.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, System.Windows.Forms.Application.ProductName);
			}
		}
		
		/// <summary>
		/// Copies the four connection settings as text: for example, Port 8080 becomes "8080" and
		/// PortAuto true becomes "True". Running and the local endpoint are not stored.
		/// SaveToRegistry then writes the whole store it was given, not only these four entries.
		/// </summary>
		private void RemoteConfigToOptions(ref MD.HttpRemote.RemoteOptions RemoteConfig, ref MD.Options.OptionStore RemoteOptions, string ProgramName)
		{
			RemoteOptions.set_Text("RemoteUsername", RemoteConfig.Username);
			RemoteOptions.set_Text("RemotePassword", RemoteConfig.Password);
			RemoteOptions.set_Text("RemotePort", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(RemoteConfig.Port));
			RemoteOptions.set_Text("RemotePortAuto", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(RemoteConfig.PortAuto));
			RemoteOptions.SaveToRegistry(ProgramName);//Saves all options to the registry
		}

		/// <summary>
		/// Fills the control from the server's current credentials and port settings. It then hands
		/// the running flag and endpoint to RemoteServerToConfigRunningState, which
		/// roRemote_RunningChanged also calls on its own.
		/// </summary>
		private void RemoteServerToConfig(ref MD.HttpRemote.HttpRemoteServer RemoteServer, ref MD.HttpRemote.RemoteOptions RemoteConfig)
		{
			RemoteConfig.Username = RemoteServer.BasicAuthUsername;
			RemoteConfig.Password = RemoteServer.BasicAuthPassword;
			RemoteConfig.PortAuto = RemoteServer.PortAuto;
			RemoteConfig.Port = RemoteServer.Port;
			RemoteServerToConfigRunningState(ref RemoteServer, ref RemoteConfig);
		}

		/// <summary>
		/// Copies only the running flag and the local endpoint, the two values that change when the
		/// server starts or stops.
		/// </summary>
		private void RemoteServerToConfigRunningState(ref MD.HttpRemote.HttpRemoteServer RemoteServer, ref MD.HttpRemote.RemoteOptions RemoteConfig)
		{
			RemoteConfig.Running = RemoteServer.Running;
			RemoteConfig.LocalEndPoint = RemoteServer.LocalEndPoint;
		}
	}
}
