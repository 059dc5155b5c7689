using System.Net;
using System.Windows.Forms;

namespace MD.HttpRemote
{
	// PLACEHOLDER: members only; the Web Remote issue writes the control.
	public class RemoteOptions : UserControl
	{
		public delegate void RunningChangedEventHandler(bool NewRunning);
		public delegate void ConfigChangedEventHandler();
		public event RunningChangedEventHandler RunningChanged;
		public event ConfigChangedEventHandler ConfigChanged;
		public string Username { get; set; }
		public string Password { get; set; }
		public int Port { get; set; }
		public bool PortAuto { get; set; }
		public bool Running { get; set; }
		public IPEndPoint LocalEndPoint { get; set; }
	}
}
