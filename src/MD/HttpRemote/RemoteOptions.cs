/*
 * Lays out the web remote's settings at fixed positions and reports the user's edits to the owner.
 * Each box is wired through a property whose setter moves the change handler to the new box. Every
 * handler leads to Config_Changed, which stays silent while m_bSetting is on, and the public
 * setters turn it on around their writes. Start/Stop only asks for a change: RunningChanged
 * carries the wanted state, and the button text and address change when the owner sets Running and
 * LocalEndPoint.
 */
using System;
using System.Drawing;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MD.HttpRemote
{
	/// <summary>
	/// The web remote's settings: user name, password, port with Auto, a Start/Stop button and the
	/// address while running. ConfigChanged and RunningChanged come only from the user; setting the
	/// properties from code raises neither.
	/// </summary>
	public class RemoteOptions : UserControl
	{
		public delegate void RunningChangedEventHandler(bool NewRunning);

		public delegate void ConfigChangedEventHandler();

		public event RunningChangedEventHandler RunningChanged;

		public event ConfigChangedEventHandler ConfigChanged;

		private TextBox _txtUsername;

		private TextBox _txtPassword;

		private NumericUpDown _nudPort;

		private CheckBox _chkAuto;

		private Button _btnStartStop;

		private Label lblAddress;

		private bool m_bRunning;

		private IPEndPoint m_oLocalEndPoint;

		/// <summary>
		/// True only inside a public setter, so the box events that the setter causes raise no
		/// ConfigChanged.
		/// </summary>
		private bool m_bSetting;

		public RemoteOptions()
		{
			txtUsername = new TextBox();
			txtPassword = new TextBox();
			// A NumberBox, so a one-character port edit made after a value set from code still
			// counts as the user's.
			nudPort = new MD.Common.NumberBox();
			chkAuto = new CheckBox();
			btnStartStop = new Button();
			lblAddress = new Label();
			txtPassword.PasswordChar = '*';
			// Caps the port at 65535, the highest TCP port.
			nudPort.Maximum = IPEndPoint.MaxPort;
			chkAuto.Text = "Auto";
			lblAddress.AutoSize = true;
			AddRow("User name:", txtUsername, 3);
			AddRow("Password:", txtPassword, 30);
			AddRow("Port:", nudPort, 57);
			nudPort.Width = 70;
			chkAuto.Location = new Point(170, 57);
			btnStartStop.Location = new Point(90, 87);
			lblAddress.Location = new Point(3, 122);
			Controls.AddRange(new Control[] { chkAuto, btnStartStop, lblAddress });
			Size = new Size(352, 150);
			// Shows Start and an empty address, as m_bRunning starts false.
			ShowState();
		}

		internal virtual TextBox txtUsername
		{
			get
			{
				return _txtUsername;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler is unhooked from the old box before it is hooked to the new one, so
				// each box holds one handler and a replaced box raises nothing here.
				EventHandler handler = Config_Changed;
				if (_txtUsername != null)
				{
					_txtUsername.TextChanged -= handler;
				}
				_txtUsername = value;
				if (_txtUsername != null)
				{
					_txtUsername.TextChanged += handler;
				}
			}
		}

		internal virtual TextBox txtPassword
		{
			get
			{
				return _txtPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Config_Changed;
				if (_txtPassword != null)
				{
					_txtPassword.TextChanged -= handler;
				}
				_txtPassword = value;
				if (_txtPassword != null)
				{
					_txtPassword.TextChanged += handler;
				}
			}
		}

		internal virtual NumericUpDown nudPort
		{
			get
			{
				return _nudPort;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Config_Changed;
				if (_nudPort != null)
				{
					_nudPort.ValueChanged -= handler;
				}
				_nudPort = value;
				if (_nudPort != null)
				{
					_nudPort.ValueChanged += handler;
				}
			}
		}

		internal virtual CheckBox chkAuto
		{
			get
			{
				return _chkAuto;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = chkAuto_CheckedChanged;
				if (_chkAuto != null)
				{
					_chkAuto.CheckedChanged -= handler;
				}
				_chkAuto = value;
				if (_chkAuto != null)
				{
					_chkAuto.CheckedChanged += handler;
				}
			}
		}

		internal virtual Button btnStartStop
		{
			get
			{
				return _btnStartStop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnStartStop_Click;
				if (_btnStartStop != null)
				{
					_btnStartStop.Click -= handler;
				}
				_btnStartStop = value;
				if (_btnStartStop != null)
				{
					_btnStartStop.Click += handler;
				}
			}
		}

		public string Username
		{
			get
			{
				return txtUsername.Text;
			}
			set
			{
				m_bSetting = true;
				txtUsername.Text = value;
				m_bSetting = false;
			}
		}

		public string Password
		{
			get
			{
				return txtPassword.Text;
			}
			set
			{
				m_bSetting = true;
				txtPassword.Text = value;
				m_bSetting = false;
			}
		}

		public int Port
		{
			get
			{
				return decimal.ToInt32(nudPort.Value);
			}
			set
			{
				m_bSetting = true;
				nudPort.Value = value;
				m_bSetting = false;
			}
		}

		public bool PortAuto
		{
			get
			{
				return chkAuto.Checked;
			}
			set
			{
				m_bSetting = true;
				chkAuto.Checked = value;
				m_bSetting = false;
			}
		}

		public bool Running
		{
			get
			{
				return m_bRunning;
			}
			set
			{
				// Setting this from code raises no event; it only refreshes the button and the
				// address.
				m_bRunning = value;
				ShowState();
			}
		}

		public IPEndPoint LocalEndPoint
		{
			get
			{
				return m_oLocalEndPoint;
			}
			set
			{
				m_oLocalEndPoint = value;
				ShowState();
			}
		}

		private void AddRow(string label, Control box, int top)
		{
			Label lbl = new Label();
			lbl.Text = label;
			// The label sits 3 px below the top of its box and takes x 3 to 88; the box starts at
			// x 90.
			lbl.Location = new Point(3, top + 3);
			lbl.Width = 85;
			box.Location = new Point(90, top);
			box.Width = 150;
			Controls.Add(lbl);
			Controls.Add(box);
		}

		private void ShowState()
		{
			btnStartStop.Text = m_bRunning ? "Stop" : "Start";
			lblAddress.Text = m_bRunning && m_oLocalEndPoint != null ? "http://" + m_oLocalEndPoint.Address + ":" + m_oLocalEndPoint.Port + "/" : "";
		}

		private void Config_Changed(object sender, EventArgs e)
		{
			if (!m_bSetting)
			{
				ConfigChanged?.Invoke();
			}
		}

		private void chkAuto_CheckedChanged(object sender, EventArgs e)
		{
			// This also runs when PortAuto is set from code, so Auto disables the port box either
			// way, while Config_Changed still drops the event.
			nudPort.Enabled = !chkAuto.Checked;
			Config_Changed(sender, e);
		}

		private void btnStartStop_Click(object sender, EventArgs e)
		{
			// Asks for the opposite of the shown state without changing it; the owner confirms the
			// change through Running.
			RunningChanged?.Invoke(!m_bRunning);
		}
	}
}
