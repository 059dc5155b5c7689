/*
 * Tests the scoreboard's HTTP remote by calling the form's own members to start, stop and
 * configure its `HttpRemoteServer`, then sending raw HTTP requests to it over TCP. `SetRunning`
 * writes the four remote options (user name, password, port, automatic port) into
 * `modScoreboard.m_oRemoteOptions`, then passes the server by reference and stores back whatever
 * server the form returns. Requests run on a worker thread while the test thread calls
 * `Application.DoEvents`, so the scoreboard can answer during the wait. Each test gets a fresh,
 * shown scoreboard, and the server is stopped and the board disposed afterwards.
 */
using Futsal_Scoreboard_Pro;
using Futsal_Scoreboard_Pro.My;
using MD.HttpRemote;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace FutsalScoreboardPro.Tests
{
	/// <summary>The web remote, started behind the licence check through the scoreboard's own members.</summary>
	public class RemoteTests : IDisposable
	{
		private readonly frmScoreboard m_oBoard;

		public RemoteTests()
		{
			modScoreboard.LoadOptions();
			// Disposing the current default instance makes the next `MyProject.Forms` access build
			// a fresh scoreboard, so no server or score carries over between tests.
			MyProject.Forms.frmScoreboard.Dispose();
			m_oBoard = MyProject.Forms.frmScoreboard;
			m_oBoard.Show();
		}

		public void Dispose()
		{
			// The server is stopped before the board that owns it is disposed.
			SetRunning(false);
			m_oBoard.Dispose();
		}

		private void SetRunning(bool running, string username = "", string port = "8080", string auto = "True")
		{
			modScoreboard.m_oRemoteOptions.set_Text("RemoteUsername", username);
			modScoreboard.m_oRemoteOptions.set_Text("RemotePassword", "pw");
			modScoreboard.m_oRemoteOptions.set_Text("RemotePort", port);
			modScoreboard.m_oRemoteOptions.set_Text("RemotePortAuto", auto);
			// The server goes in by reference and is written back afterwards, because the call may
			// hand back a different server object.
			HttpRemoteServer server = m_oBoard.m_oRemoteServer;
			string programName = modScoreboard.ProgramName;
			m_oBoard.RemoteSetServerRunning(running, ref server, ref modScoreboard.m_oRemoteOptions, ref programName);
			m_oBoard.m_oRemoteServer = server;
		}

		/// <summary>Sends one GET on another thread while this one pumps the scoreboard's messages.</summary>
		private static string Get(int port, string path, string credentials = null)
		{
			Task<string> request = Task.Run(() =>
			{
				using (TcpClient client = new TcpClient("127.0.0.1", port))
				{
					client.ReceiveTimeout = 10000;
					// Basic authentication: the "user:password" string is Base64-encoded from
					// UTF-8, and the header is left out entirely when no credentials are given.
					string auth = credentials == null ? "" : "Authorization: Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials)) + "\r\n";
					// HTTP/1.0 and a blank line end the request, and `ReadToEnd` below returns
					// once the server closes the connection or the 10-second receive timeout fails
					// the read.
					byte[] head = Encoding.ASCII.GetBytes("GET " + path + " HTTP/1.0\r\nHost: 127.0.0.1\r\n" + auth + "\r\n");
					client.GetStream().Write(head, 0, head.Length);
					return new StreamReader(client.GetStream()).ReadToEnd();
				}
			});
			// Pumps messages for up to 1000 × 10 ms, about 10 seconds, matching the receive
			// timeout. `Result` then waits for the task if needed and rethrows its failure wrapped
			// in an `AggregateException`.
			for (int i = 0; i < 1000 && !request.IsCompleted; i++)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return request.Result;
		}

		private static int FreePort(out TcpListener holder)
		{
			// Port 0 lets the operating system choose a free port. While the returned listener
			// runs, the port stays taken; stopping it frees the port for the caller.
			holder = new TcpListener(IPAddress.Any, 0);
			holder.Start();
			return ((IPEndPoint)holder.LocalEndpoint).Port;
		}

		[Fact]
		public void CommandChangesTheScoreAndThePageShowsIt()
		{
			// Forty presses bring the home score to 40, so the remote command must produce 41.
			for (int i = 0; i < 40; i++)
			{
				m_oBoard.ScoreHomePlus1();
			}
			SetRunning(true);
			// The bound port is read from `LocalEndPoint` rather than assumed to be the 8080
			// option, since automatic port choice is on.
			int port = m_oBoard.m_oRemoteServer.LocalEndPoint.Port;
			string page = Get(port, "/ScoreHomePlus1");
			Assert.StartsWith("HTTP/1.1 200", page);
			// The command's response page already shows the new score, and the board's LED shows
			// it too.
			Assert.Contains("41", page);
			Assert.Equal("41", m_oBoard.lednScoreHome.Text.Trim());
			Assert.Contains("Home", Get(port, "/"));
			Assert.StartsWith("HTTP/1.1 404", Get(port, "/NoSuchCommand"));
		}

		[Fact]
		public void UserNameAsksForCredentialsAndStopClosesThePort()
		{
			SetRunning(true, "coach");
			int port = m_oBoard.m_oRemoteServer.LocalEndPoint.Port;
			string refused = Get(port, "/");
			Assert.StartsWith("HTTP/1.1 401", refused);
			// The realm in the challenge is the program name passed to `RemoteSetServerRunning`.
			Assert.Contains("WWW-Authenticate: Basic realm=\"" + modScoreboard.ProgramName + "\"", refused);
			Assert.StartsWith("HTTP/1.1 401", Get(port, "/", "coach:wrong"));
			Assert.StartsWith("HTTP/1.1 200", Get(port, "/", "coach:pw"));
			SetRunning(false);
			// Stopping clears `LocalEndPoint`, and connecting to the old port is refused with a
			// `SocketException`.
			Assert.Null(m_oBoard.m_oRemoteServer.LocalEndPoint);
			Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
		}

		[Fact]
		public void TakenPortLeavesRunningFalse()
		{
			TcpListener holder;
			int port = FreePort(out holder);
			try
			{
				// With automatic port choice off ("False"), the server cannot move away from the
				// port the holder occupies.
				SetRunning(true, "", port.ToString(), "False");
				Assert.False(m_oBoard.m_oRemoteServer.Running);
				Assert.Null(m_oBoard.m_oRemoteServer.LocalEndPoint);
			}
			finally
			{
				holder.Stop();
			}
		}

		[Fact]
		public void ConfigureServerFromOptionsAppliesTheFourOptionsAndLeavesARunningServerWhereItIs()
		{
			SetRunning(true);
			int running = m_oBoard.m_oRemoteServer.LocalEndPoint.Port;
			TcpListener holder;
			// The chosen port is freed right away, so it is free but different from the running
			// one.
			int port = FreePort(out holder);
			holder.Stop();
			modScoreboard.m_oRemoteOptions.set_Text("RemoteUsername", "coach");
			modScoreboard.m_oRemoteOptions.set_Text("RemotePassword", "secret");
			modScoreboard.m_oRemoteOptions.set_Text("RemotePort", port.ToString());
			modScoreboard.m_oRemoteOptions.set_Text("RemotePortAuto", "False");
			HttpRemoteServer server = m_oBoard.m_oRemoteServer;
			// Configuring from options sets `Port` and `PortAuto`, but the server keeps listening
			// on its old port. The new user name and password apply at once, as the 401 and 200
			// answers on that old port show.
			m_oBoard.RemoteConfigureServerFromOptions(ref server, ref modScoreboard.m_oRemoteOptions);
			Assert.Equal(port, server.Port);
			Assert.False(server.PortAuto);
			Assert.Equal(running, server.LocalEndPoint.Port);
			Assert.StartsWith("HTTP/1.1 401", Get(running, "/"));
			Assert.StartsWith("HTTP/1.1 200", Get(running, "/", "coach:secret"));
		}

		[Fact]
		public void UserEditInTheWebRemoteTabIsSavedAndReachesTheServer()
		{
			frmOptions options = MyProject.Forms.frmOptions;
			try
			{
				options.Show();
				// On opening, the Web Remote tab shows the port of the server that is running.
				Assert.Equal(m_oBoard.m_oRemoteServer.Port, options.roRemote.Port);
				// Typing into the user name box writes through at once, with no OK: to the remote
				// options, to the running server's Basic user name, and to the registry, as the
				// reload below shows.
				options.roRemote.txtUsername.Text = "coach";
				Assert.Equal("coach", modScoreboard.m_oRemoteOptions.get_Text("RemoteUsername"));
				Assert.Equal("coach", m_oBoard.m_oRemoteServer.BasicAuthUsername);
				modScoreboard.LoadOptions();
				Assert.Equal("coach", modScoreboard.m_oRemoteOptions.get_Text("RemoteUsername"));
				// Setting the `Username` property in code does not reach the store; only edits
				// made in the box do.
				options.roRemote.Username = "";
				Assert.Equal("coach", modScoreboard.m_oRemoteOptions.get_Text("RemoteUsername"));
			}
			finally
			{
				options.Dispose();
				// This class's `Dispose` does not touch the registry, so the saved user name is
				// removed here.
				Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + modScoreboard.ProgramName, false);
			}
		}
	}
}
