using System.Net;

namespace MD.HttpRemote
{
	// PLACEHOLDER: members only; the Web Remote issue writes the server.
	public class HttpRemoteServer
	{
		/// <summary>Raised for each request; Html left null answers 404.</summary>
		public delegate void RequestReceivedEventHandler(HttpRemoteServer sender, string Path, ref string Html);
		public event RequestReceivedEventHandler RequestReceived;
		public string BasicAuthUsername { get; set; } = "";
		public string BasicAuthPassword { get; set; } = "";
		public string Realm { get; set; } = "";
		public int Port { get; set; }
		public bool PortAuto { get; set; }
		public bool Running { get; private set; }
		public IPEndPoint LocalEndPoint { get; private set; }
		public void Start() { }
		public void Stop() { }
	}
}
