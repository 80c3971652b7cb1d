using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NorraBex
{
	/// <summary>
	/// A login kept for one host; Pass holds the stored form of the password.
	/// </summary>
	public class Access
	{
		public string Host = "";
		public string User = "";
		public string Pass = "";
	}

	/// <summary>
	/// A subscribed feed: its address and the label shown in the main window.
	/// </summary>
	public class Flow
	{
		public string Url = "";
		public string Label = "";
	}

	/// <summary>
	/// The program's settings, kept as XML by XmlSerializer in SettingsFile beside the program.
	/// </summary>
	public class Settings
	{
		public static string SettingsFile = Path.Combine(Application.StartupPath, "Settings.xml");

		public int AnimationTime = 500;
		public int AppearTime = 5;
		public string AudioFileName = "";
		public bool SoundEnabled = false;
		public bool CheckUpdates = false;
		public string Culture = "en";
		public bool Discret = false;
		public string DefaultBrowser = "";
		public bool Ghost = false;
		public bool Secured = false;
		public bool IconAlways = false;
		public bool IeProxy = false;
		public bool MarkOnClick = true;
		public bool MarkOnClose = false;
		public double Opacity = 0.9;
		public bool ProxyAuthentification = false;
		public string ProxyName = "";
		public int ProxyPort = 8080;
		public string ProxyUser = "";
		public string ProxyPass = "";
		public int RefreshMasterRate = 30;
		public int RefreshRate = 10;
		public string Skin = "Default";
		public bool StartMini = false;
		public int Timeout = 15;
		public bool UseProxy = false;
		public string UserName = "";
		public string UserPass = "";
		public string MasterUrl = "http://www.accounts.example/rss/rss_master";
		public string MainListFontName = "Microsoft Sans Serif";
		public float MainListFontSize = 8;
		public string NewsListFontName = "Microsoft Sans Serif";
		public float NewsListFontSize = 8;
		public string PreviewFontName = "Microsoft Sans Serif";
		public float PreviewFontSize = 8;
		public List<Access> Accesses = new List<Access>();
		public List<Flow> Flows = new List<Flow>();

		[XmlIgnore]
		public Font FontLeft
		{
			get { return new Font(MainListFontName, MainListFontSize); }
			set { MainListFontName = value.FontFamily.Name; MainListFontSize = value.Size; }
		}
		[XmlIgnore]
		public Font FontRight
		{
			get { return new Font(NewsListFontName, NewsListFontSize); }
			set { NewsListFontName = value.FontFamily.Name; NewsListFontSize = value.Size; }
		}
		[XmlIgnore]
		public Font FontPreview
		{
			get { return new Font(PreviewFontName, PreviewFontSize); }
			set { PreviewFontName = value.FontFamily.Name; PreviewFontSize = value.Size; }
		}

		/// <summary>
		/// The settings of SettingsFile, or the defaults when there is none or it can't be read.
		/// </summary>
		public static Settings ReadSettings()
		{
			if (!File.Exists(SettingsFile))
				return new Settings();
			try
			{
				using (FileStream fs = new FileStream(SettingsFile, FileMode.Open, FileAccess.Read))
				{
					XmlSerializer xs = new XmlSerializer(typeof(Settings));
					xs.UnknownNode += new XmlNodeEventHandler(serializer_UnknownNode);
					xs.UnknownAttribute += new XmlAttributeEventHandler(serializer_UnknownAttribute);
					return (Settings)xs.Deserialize(fs);
				}
			}
			catch (Exception e)
			{
				NorraBex.Classes.Logs.Log(e.Message);
				return new Settings();
			}
		}

		public void WriteSettings()
		{
			using (FileStream fs = new FileStream(SettingsFile, FileMode.Create))
				new XmlSerializer(typeof(Settings)).Serialize(fs, this);
		}

		public static void serializer_UnknownNode(object sender, XmlNodeEventArgs e)
		{
			NorraBex.Classes.Logs.Log("Unknown node in the settings: " + e.Name);
		}

		public static void serializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
		{
			NorraBex.Classes.Logs.Log("Unknown attribute in the settings: " + e.Attr.Name);
		}

		/// <summary>
		/// Keeps the login for the host, replacing the one it had.
		/// </summary>
		public void SetAccess(string host, string user, string password)
		{
			Accesses.RemoveAll(delegate(Access a) { return a.Host == host; });
			Access access = new Access();
			access.Host = host;
			access.User = user;
			access.Pass = Protect(password);
			Accesses.Add(access);
		}

		/// <summary>
		/// The login kept for the host, or null.
		/// </summary>
		public NetworkCredential GetAccess(string host)
		{
			Access access = Accesses.Find(delegate(Access a) { return a.Host == host; });
			return access == null ? null : new NetworkCredential(access.User, Unprotect(access.Pass));
		}

		/// <summary>
		/// The user kept for the host in the settings file, or "".
		/// </summary>
		public static string GetUserByDomain(string host)
		{
			NetworkCredential access = ReadSettings().GetAccess(host);
			return access == null ? "" : access.UserName;
		}

		public string GetUserPass() { return Unprotect(UserPass); }
		public void SetUserPass(string password) { UserPass = Protect(password); }
		public string GetProxyPass() { return Unprotect(ProxyPass); }
		public void SetProxyPass(string password) { ProxyPass = Protect(password); }

		/// <summary>
		/// None unless UseProxy; the system's proxy when IeProxy; else ProxyName:ProxyPort.
		/// </summary>
		public IWebProxy GetProxy()
		{
			if (!UseProxy)
				return null;
			if (IeProxy)
				return WebRequest.GetSystemWebProxy();
			WebProxy proxy = new WebProxy(ProxyName, ProxyPort);
			if (ProxyAuthentification)
				proxy.Credentials = new NetworkCredential(ProxyUser, GetProxyPass());
			return proxy;
		}

		/// <summary>
		/// A password is kept protected for the current user (DPAPI), in base 64.
		/// </summary>
		static string Protect(string password)
		{
			if (string.IsNullOrEmpty(password))
				return "";
			return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
		}

		static string Unprotect(string stored)
		{
			if (string.IsNullOrEmpty(stored))
				return "";
			try
			{
				return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
			}
			catch (Exception e)
			{
				NorraBex.Classes.Logs.Log(e.Message);
				return "";
			}
		}
	}
}
