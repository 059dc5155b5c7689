using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MD.HttpRemote
{
	/// <summary>
	/// A small HTTP/1.x server on all local addresses. Each authorised request's path is handed to
	/// RequestReceived on a worker thread; the Html it gives back is answered with 200, none with 404.
	/// With a BasicAuthUsername set, a request without those credentials gets a 401 Basic challenge.
	/// </summary>
	public class HttpRemoteServer
	{
		/// <summary>Raised for each request; Html left null answers 404.</summary>
		public delegate void RequestReceivedEventHandler(HttpRemoteServer sender, string Path, ref string Html);

		public event RequestReceivedEventHandler RequestReceived;

		private TcpListener m_oListener;

		public string BasicAuthUsername { get; set; } = "";

		public string BasicAuthPassword { get; set; } = "";

		public string Realm { get; set; } = "";

		public int Port { get; set; }

		public bool PortAuto { get; set; }

		public bool Running { get; private set; }

		public IPEndPoint LocalEndPoint { get; private set; }

		/// <summary>
		/// Listens at Port, or at a port the system picks when PortAuto. A running server restarts;
		/// a port that cannot be had leaves Running false.
		/// </summary>
		public void Start()
		{
			Stop();
			TcpListener listener = new TcpListener(IPAddress.Any, PortAuto ? 0 : Port);
			try
			{
				listener.Start();
			}
			catch (SocketException)
			{
				return;
			}
			m_oListener = listener;
			IPAddress address = Array.Find(Dns.GetHostAddresses(Dns.GetHostName()), a => a.AddressFamily == AddressFamily.InterNetwork) ?? IPAddress.Loopback;
			LocalEndPoint = new IPEndPoint(address, ((IPEndPoint)listener.LocalEndpoint).Port);
			Running = true;
			Thread thread = new Thread(() => Listen(listener));
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>Closes the port.</summary>
		public void Stop()
		{
			if (m_oListener != null)
			{
				m_oListener.Stop();
				m_oListener = null;
			}
			Running = false;
			LocalEndPoint = null;
		}

		private void Listen(TcpListener listener)
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					ThreadPool.QueueUserWorkItem(o => Answer(client));
				}
			}
			catch (SocketException)
			{
				// Stop closed the listener.
			}
			catch (InvalidOperationException)
			{
				// Stop came before the first accept.
			}
		}

		private void Answer(TcpClient client)
		{
			try
			{
				client.ReceiveTimeout = 10000;
				NetworkStream stream = client.GetStream();
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				string[] request = (reader.ReadLine() ?? "").Split(' ');
				string authorization = "";
				string line = reader.ReadLine();
				while (!string.IsNullOrEmpty(line))
				{
					if (line.StartsWith("Authorization: Basic ", StringComparison.OrdinalIgnoreCase))
					{
						authorization = line.Substring(21).Trim();
					}
					line = reader.ReadLine();
				}
				string status;
				string headers = "";
				string html = null;
				if (BasicAuthUsername != "" && authorization != Convert.ToBase64String(Encoding.UTF8.GetBytes(BasicAuthUsername + ":" + BasicAuthPassword)))
				{
					status = "401 Unauthorized";
					headers = "WWW-Authenticate: Basic realm=\"" + Realm + "\"\r\n";
					html = "<html><body>401 Unauthorized</body></html>";
				}
				else
				{
					if (request.Length > 1)
					{
						RequestReceived?.Invoke(this, request[1], ref html);
					}
					status = html == null ? "404 Not Found" : "200 OK";
					html = html ?? "<html><body>404 Not Found</body></html>";
				}
				byte[] body = Encoding.UTF8.GetBytes(html);
				byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + headers + "Content-Type: text/html; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				stream.Write(body, 0, body.Length);
			}
			catch (Exception)
			{
				// A client that goes away, or an owner that cannot answer, gets no answer.
			}
			finally
			{
				client.Close();
			}
		}
	}
}
