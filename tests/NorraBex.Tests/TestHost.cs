/*
 * Gives the tests shared support. A static constructor copies the skins and sound file next to
 * Application.StartupPath, and NewSettings gives each test its own settings file. Pump runs the
 * WinForms message loop until a condition holds or time runs out, and reflection helpers reach
 * nested controls and non-public methods. FeedSource serves test-set feed text over HTTP on a
 * loopback port chosen when it starts.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NorraBex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorraBex.Tests
{
	/// <summary>
	/// What the tests share: the stand-in server's feeds, a settings file of their own, and
	/// waiting on the window's messages.
	/// </summary>
	static class TestHost
	{
		/// <summary>
		/// The program reads skins\ and bulle.wav beside itself: under dotnet test, beside the test host.
		/// </summary>
		static TestHost()
		{
			string from = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string file in Directory.GetFiles(Path.Combine(from, "skins"), "*", SearchOption.AllDirectories))
			{
				// Takes the path relative to the base directory: base C:\t\ and file
				// C:\t\skins\X\skin.xml give skins\X\skin.xml once the leading separator is
				// trimmed.
				string to = Path.Combine(Application.StartupPath, file.Substring(from.Length).TrimStart('/', '\\'));
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Copy(file, to, true);
			}
			File.Copy(Path.Combine(from, "bulle.wav"), Path.Combine(Application.StartupPath, "bulle.wav"), true);
		}

		/// <summary>
		/// The port comes from FEED_PORT and falls back to 8088 when that variable is not set.
		/// </summary>
		public static readonly string Server = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("FEED_PORT") ?? "8088") + "/";

		public static Settings NewSettings()
		{
			// A new GUID on each call gives every test its own temporary file, which stays current
			// until the next call.
			Settings.SettingsFile = Path.Combine(Path.GetTempPath(), "norrabex-test-" + Guid.NewGuid().ToString("N") + ".xml");
			return new Settings();
		}

		/// <summary>
		/// The main window, shown, started on the settings with these feeds subscribed.
		/// </summary>
		public static bulleMain StartMain(Settings settings, params Flow[] flows)
		{
			settings.Flows.AddRange(flows);
			settings.WriteSettings();
			bulleMain main = new bulleMain();
			main.Show();
			return main;
		}

		public static bool Pump(Func<bool> done, int seconds = 20)
		{
			// The condition is checked before any waiting, so one that is already true returns at
			// once. Otherwise DoEvents runs every 20 ms so timers and animations advance on this
			// thread, and false is returned once the seconds have passed.
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done())
			{
				if (DateTime.Now > end)
					return false;
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return true;
		}

		public static T Find<T>(Control form, string name) where T : Control
		{
			// The search is recursive, and indexing [0] throws when no control has that name.
			return (T)form.Controls.Find(name, true)[0];
		}

		public static object Call(object target, string method, params object[] args)
		{
			// Only non-public instance methods are looked up; a name with several overloads makes
			// GetMethod throw AmbiguousMatchException.
			return target.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(target, args);
		}

		public static string Rss20(params string[] titles)
		{
			StringBuilder items = new StringBuilder();
			foreach (string title in titles)
				items.AppendFormat("<item><title>{0}</title><link>http://127.0.0.1/{0}</link><description>About {0}</description></item>", title);
			return "<rss version=\"2.0\"><channel><title>Test feed</title><link>http://127.0.0.1/</link><description>d</description>" + items + "</channel></rss>";
		}
	}

	/// <summary>
	/// A feed whose text the test sets, served on this machine.
	/// </summary>
	sealed class FeedSource : IDisposable
	{
		readonly HttpListener m_Listener = new HttpListener();
		/// <summary>
		/// Marked volatile so that a test's change to Body or Type is seen by the serving thread on
		/// its next request.
		/// </summary>
		public volatile string Body = TestHost.Rss20(), Type = "application/rss+xml";
		public string Url;

		public FeedSource()
		{
			// Binding to port 0 lets the system pick a free port, which is read and released for
			// HttpListener to take.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/feed.xml";
			m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			m_Listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		void Serve()
		{
			try
			{
				while (true)
				{
					// Blocks until a request arrives, then answers with the current Body and its
					// exact UTF-8 byte count as the length.
					HttpListenerContext context = m_Listener.GetContext();
					byte[] data = Encoding.UTF8.GetBytes(Body);
					context.Response.ContentType = Type;
					context.Response.ContentLength64 = data.Length;
					context.Response.OutputStream.Write(data, 0, data.Length);
					context.Response.Close();
				}
			}
			catch (Exception)
			{
			}
		}

		public void Dispose()
		{
			// Closing the listener makes the blocked GetContext throw, which ends the serving loop
			// and its thread.
			m_Listener.Close();
		}
	}
}
