using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CustomUIControls;
using Microsoft.Win32;
using NorraBex.Classes;
using Rss = NorraBex.Xml;

namespace NorraBex
{
	/// <summary>
	/// The main window: the subscribed feeds, the selected feed's items and the selected item's
	/// description.
	/// </summary>
	public class bulleMain : Form
	{
		public static OperatingSystem osInfo = Environment.OSVersion;
		public static string OSversion = osInfo.VersionString;
		/// <summary>
		/// The browser chosen in the settings; empty for the system's default browser.
		/// </summary>
		public static string browser = "";

		public Settings m_Settings;
		/// <summary>
		/// The account login: UserName and the user password of the settings.
		/// </summary>
		public NetworkCredential m_Credentials;
		/// <summary>
		/// The subscribed feeds keyed by address: each one's row of listFlows, whose Tag holds the
		/// feed's FlowManager once it has been fetched.
		/// </summary>
		public Hashtable m_listFlowsItems = new Hashtable();

		delegate void FlowDelegate(FlowManager flow);
		delegate void PopUpDelegate(PopUpSpooler spooler, string title, string text, string url, FlowManager flow);
		delegate void PopUpClosedDelegate(string url);

		/// <summary>
		/// Shared by every feed's PopUpSpooler, so that one feed's pop-ups wait for the other's.
		/// </summary>
		private AutoResetEvent m_PopUpEvent = new AutoResetEvent(true);
		/// <summary>
		/// The links of the items that arrived with a refresh and are not read yet.
		/// </summary>
		private List<string> m_Unread = new List<string>();

		private System.ComponentModel.IContainer components;
		private ListView listFlows;
		private ColumnHeader columnFlow;
		private Splitter splitterFlows;
		private ListView listItems;
		private ColumnHeader columnItem;
		private Splitter splitterDescription;
		private TextBox textDescription;
		private System.Windows.Forms.Timer timerRefresh;
		private MainMenu mainMenu;
		private MenuItem menuFeeds;
		private MenuItem menuAddFeeds;
		private MenuItem menuProperties;
		private MenuItem menuTools;
		private MenuItem menuOptions;
		private ContextMenu contextItems;
		private MenuItem menuDownload;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			if (!System.IO.File.Exists(Settings.SettingsFile))
				new Configuration().ShowInitialDialog();
			Application.Run(new bulleMain());
		}

		public bulleMain()
		{
			InitializeComponent();
			m_Settings = Settings.ReadSettings();
			ApplySettings();
			if (m_Settings.StartMini)
				WindowState = FormWindowState.Minimized;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.listFlows = new System.Windows.Forms.ListView();
			this.columnFlow = new System.Windows.Forms.ColumnHeader();
			this.splitterFlows = new System.Windows.Forms.Splitter();
			this.listItems = new System.Windows.Forms.ListView();
			this.columnItem = new System.Windows.Forms.ColumnHeader();
			this.splitterDescription = new System.Windows.Forms.Splitter();
			this.textDescription = new System.Windows.Forms.TextBox();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.menuFeeds = new System.Windows.Forms.MenuItem();
			this.menuAddFeeds = new System.Windows.Forms.MenuItem();
			this.menuProperties = new System.Windows.Forms.MenuItem();
			this.menuTools = new System.Windows.Forms.MenuItem();
			this.menuOptions = new System.Windows.Forms.MenuItem();
			this.contextItems = new System.Windows.Forms.ContextMenu();
			this.menuDownload = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuFeeds,
			this.menuTools});
			// 
			// menuFeeds
			// 
			this.menuFeeds.Index = 0;
			this.menuFeeds.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuAddFeeds,
			this.menuProperties});
			this.menuFeeds.Text = "&Feeds";
			// 
			// menuAddFeeds
			// 
			this.menuAddFeeds.Index = 0;
			this.menuAddFeeds.Text = "&Add feeds...";
			this.menuAddFeeds.Click += new System.EventHandler(this.menuAddFeeds_Click);
			// 
			// menuProperties
			// 
			this.menuProperties.Index = 1;
			this.menuProperties.Text = "&Properties";
			this.menuProperties.Click += new System.EventHandler(this.menuProperties_Click);
			// 
			// menuTools
			// 
			this.menuTools.Index = 1;
			this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuOptions});
			this.menuTools.Text = "&Tools";
			// 
			// menuOptions
			// 
			this.menuOptions.Index = 0;
			this.menuOptions.Text = "&Options...";
			this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
			// 
			// contextItems
			// 
			this.contextItems.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuDownload});
			this.contextItems.Popup += new System.EventHandler(this.contextItems_Popup);
			// 
			// menuDownload
			// 
			this.menuDownload.Index = 0;
			this.menuDownload.Text = "&Download enclosure";
			this.menuDownload.Click += new System.EventHandler(this.menuDownload_Click);
			// 
			// listFlows
			// 
			this.listFlows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnFlow});
			this.listFlows.Dock = System.Windows.Forms.DockStyle.Left;
			this.listFlows.FullRowSelect = true;
			this.listFlows.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listFlows.HideSelection = false;
			this.listFlows.Location = new System.Drawing.Point(0, 0);
			this.listFlows.MultiSelect = false;
			this.listFlows.Name = "listFlows";
			this.listFlows.Size = new System.Drawing.Size(200, 466);
			this.listFlows.TabIndex = 0;
			this.listFlows.View = System.Windows.Forms.View.Details;
			this.listFlows.SelectedIndexChanged += new System.EventHandler(this.listFlows_SelectedIndexChanged);
			// 
			// columnFlow
			// 
			this.columnFlow.Text = "Feeds";
			this.columnFlow.Width = 180;
			// 
			// splitterFlows
			// 
			this.splitterFlows.Location = new System.Drawing.Point(200, 0);
			this.splitterFlows.Name = "splitterFlows";
			this.splitterFlows.Size = new System.Drawing.Size(3, 466);
			this.splitterFlows.TabIndex = 1;
			this.splitterFlows.TabStop = false;
			// 
			// listItems
			// 
			this.listItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnItem});
			this.listItems.ContextMenu = this.contextItems;
			this.listItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listItems.FullRowSelect = true;
			this.listItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listItems.HideSelection = false;
			this.listItems.Location = new System.Drawing.Point(203, 0);
			this.listItems.MultiSelect = false;
			this.listItems.Name = "listItems";
			this.listItems.Size = new System.Drawing.Size(489, 313);
			this.listItems.TabIndex = 2;
			this.listItems.View = System.Windows.Forms.View.Details;
			this.listItems.SelectedIndexChanged += new System.EventHandler(this.listItems_SelectedIndexChanged);
			this.listItems.DoubleClick += new System.EventHandler(this.listItems_DoubleClick);
			// 
			// columnItem
			// 
			this.columnItem.Text = "Items";
			this.columnItem.Width = 460;
			// 
			// splitterDescription
			// 
			this.splitterDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterDescription.Location = new System.Drawing.Point(203, 313);
			this.splitterDescription.Name = "splitterDescription";
			this.splitterDescription.Size = new System.Drawing.Size(489, 3);
			this.splitterDescription.TabIndex = 3;
			this.splitterDescription.TabStop = false;
			// 
			// textDescription
			// 
			this.textDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.textDescription.Location = new System.Drawing.Point(203, 316);
			this.textDescription.Multiline = true;
			this.textDescription.Name = "textDescription";
			this.textDescription.ReadOnly = true;
			this.textDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textDescription.Size = new System.Drawing.Size(489, 150);
			this.textDescription.TabIndex = 4;
			// 
			// timerRefresh
			// 
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// bulleMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(692, 466);
			this.Controls.Add(this.listItems);
			this.Controls.Add(this.splitterDescription);
			this.Controls.Add(this.textDescription);
			this.Controls.Add(this.splitterFlows);
			this.Controls.Add(this.listFlows);
			this.Menu = this.mainMenu;
			this.Name = "bulleMain";
			this.Text = "NorraBex";
			this.Load += new System.EventHandler(this.bulleMain_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Puts the settings in force: fonts, browser, account login and refresh rate.
		/// </summary>
		private void ApplySettings()
		{
			listFlows.Font = m_Settings.FontLeft;
			listItems.Font = m_Settings.FontRight;
			textDescription.Font = m_Settings.FontPreview;
			browser = m_Settings.DefaultBrowser;
			m_Credentials = new NetworkCredential(m_Settings.UserName, m_Settings.GetUserPass());
			timerRefresh.Interval = Math.Max(1, m_Settings.RefreshRate) * 60000;
		}

		/// <summary>
		/// Opens the Options dialog on the settings of the file, with the logins saved there since
		/// the start; the settings it saved are put in force when it closes.
		/// </summary>
		private void menuOptions_Click(object sender, EventArgs e)
		{
			FlowManager flow = listFlows.SelectedItems.Count > 0 ? listFlows.SelectedItems[0].Tag as FlowManager : null;
			Configuration config = new Configuration(flow, Settings.ReadSettings());
			config.Closed += new EventHandler(config_Closed);
			config.Show();
		}

		private void config_Closed(object sender, EventArgs e)
		{
			m_Settings = Settings.ReadSettings();
			ApplySettings();
		}

		private void bulleMain_Load(object sender, EventArgs e)
		{
			foreach (Flow flow in m_Settings.Flows)
				ListFlow(flow.Url, flow.Label);
			timerRefresh.Start();
		}

		/// <summary>
		/// Subscribes to a feed: keeps it in the settings, lists it and fetches it at once. With
		/// suggest, the feed is also suggested to the feed search site.
		/// </summary>
		public void AddFlow(string url, string label, bool suggest)
		{
			if (m_listFlowsItems.ContainsKey(url))
				return;
			Flow flow = new Flow();
			flow.Url = url;
			flow.Label = label;
			m_Settings.Flows.Add(flow);
			// Keeps the logins the prompt saved in the file meanwhile (FlowManager.pass).
			Settings saved = Settings.ReadSettings();
			m_Settings.Accesses = saved.Accesses;
			m_Settings.UserName = saved.UserName;
			m_Settings.UserPass = saved.UserPass;
			m_Settings.WriteSettings();
			ListFlow(url, label);
			if (suggest)
			{
				HttpWebRequest request = Request("http://www.feedsearch.example/rss/suggest?url="
					+ System.Web.HttpUtility.UrlEncode(url) + "&title=" + System.Web.HttpUtility.UrlEncode(label));
				StartThread(delegate { Suggest(request); });
			}
		}

		/// <summary>
		/// Sends a suggestion to the feed search site; a failure is only logged.
		/// </summary>
		private static void Suggest(HttpWebRequest request)
		{
			try
			{
				request.GetResponse().Close();
			}
			catch (Exception e)
			{
				Logs.Log(e.Message);
			}
		}

		private void ListFlow(string url, string label)
		{
			ListViewItem row = listFlows.Items.Add(label.Length > 0 ? label : url);
			m_listFlowsItems[url] = row;
			FlowCatcher catcher = new FlowCatcher(this, new FlowDelegate(FlowCaught), url,
				m_Settings.GetAccess(new Uri(url).Host), m_Settings.GetProxy(), m_Settings.Timeout);
			StartThread(new ThreadStart(catcher.Catch));
		}

		private static void StartThread(ThreadStart start)
		{
			Thread thread = new Thread(start);
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// What FlowCatcher posts back after each fetch or refresh, on the window's thread.
		/// </summary>
		private void FlowCaught(FlowManager flow)
		{
			ListViewItem row = flow == null ? null : (ListViewItem)m_listFlowsItems[flow.Url];
			if (row == null)
				return;
			if (row.Tag != flow)
			{
				flow.NewElement += new EventHandler(flow_NewElement);
				flow.MasterLabel = row.Text;
				row.Tag = flow;
			}
			if (row.Selected)
				ShowItems(flow);
		}

		/// <summary>
		/// Raised on the worker thread by a refresh that added or lost items: the new items are
		/// unread, and pop up unless Discret.
		/// </summary>
		private void flow_NewElement(object sender, EventArgs e)
		{
			FlowManager flow = (FlowManager)sender;
			lock (m_Unread)
			{
				foreach (Rss.RssItem item in flow.NewElements.Items)
					m_Unread.Add(item.Link.AbsoluteUri);
			}
			if (m_Settings.Discret)
				return;
			PopUpSpooler spooler = new PopUpSpooler(this, new PopUpDelegate(ShowPopUp), new PopUpClosedDelegate(PopUpClosed), flow, m_PopUpEvent);
			StartThread(delegate { spooler.Start(null); });
		}

		/// <summary>
		/// Shows a spooler's item in its own pop-up, in the skin and with the timings of the settings.
		/// </summary>
		private void ShowPopUp(PopUpSpooler spooler, string title, string text, string url, FlowManager flow)
		{
			if (spooler.TBN == null)
			{
				spooler.TBN = new TaskbarNotifier();
				Skin.ReadSkin(m_Settings.Skin).SetTaskbarNotifier(spooler.TBN);
				spooler.TBN.TitleClick += new EventHandler(PopUpClick);
				spooler.TBN.ContentClick += new EventHandler(PopUpClick);
				spooler.TBN.CloseClick += new EventHandler(spooler.Closed);
				spooler.TBN.Vanished += new EventHandler(spooler.Show);
			}
			spooler.TBN.Url = url;
			spooler.TBN.FlowUrl = flow.Url;
			spooler.TBN.Show(title, text, m_Settings.AnimationTime, m_Settings.AppearTime * 1000, m_Settings.AnimationTime, m_Settings.Opacity, m_Settings.Ghost);
			if (m_Settings.SoundEnabled)
				PlayAudioFile(m_Settings.AudioFileName);
		}

		private void PopUpClick(object url, EventArgs e)
		{
			GotoURL((string)url);
			if (m_Settings.MarkOnClick)
				MarkRead((string)url);
		}

		private void PopUpClosed(string url)
		{
			if (m_Settings.MarkOnClose)
				MarkRead(url);
		}

		private void MarkRead(string url)
		{
			lock (m_Unread)
				m_Unread.Remove(url);
			foreach (ListViewItem row in listItems.Items)
			{
				if (((Rss.RssItem)row.Tag).Link.AbsoluteUri == url)
					row.Font = listItems.Font;
			}
		}

		/// <summary>
		/// Asks for a page's or a feed's address, or keywords, and lists the feeds found in Parse.
		/// </summary>
		private void menuAddFeeds_Click(object sender, EventArgs e)
		{
			string text = AskText("Add feeds", "A page's or a feed's address, or keywords:");
			if (text.Length > 0)
				new Parse(this, text);
		}

		/// <summary>
		/// A small box asking for a line of text: what was typed, or "" when cancelled.
		/// </summary>
		private string AskText(string title, string prompt)
		{
			using (Form box = new Form())
			{
				Label label = new Label();
				label.Text = prompt;
				label.SetBounds(8, 8, 344, 16);
				TextBox text = new TextBox();
				text.Name = "text";
				text.SetBounds(8, 28, 344, 20);
				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.SetBounds(196, 58, 75, 23);
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(277, 58, 75, 23);
				box.Text = title;
				box.ClientSize = new Size(360, 90);
				box.FormBorderStyle = FormBorderStyle.FixedDialog;
				box.StartPosition = FormStartPosition.CenterParent;
				box.MinimizeBox = box.MaximizeBox = box.ShowInTaskbar = false;
				box.Controls.AddRange(new Control[] { label, text, ok, cancel });
				box.AcceptButton = ok;
				box.CancelButton = cancel;
				return box.ShowDialog(this) == DialogResult.OK ? text.Text.Trim() : "";
			}
		}

		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			foreach (ListViewItem row in listFlows.Items)
			{
				FlowManager flow = row.Tag as FlowManager;
				if (flow != null)
					StartThread(new ThreadStart(new FlowCatcher(this, new FlowDelegate(FlowCaught), flow, m_Settings.Timeout).Refresh));
			}
		}

		private void ShowItems(FlowManager flow)
		{
			listItems.BeginUpdate();
			listItems.Items.Clear();
			textDescription.Text = "";
			if (flow != null && flow.Channel != null)
			{
				foreach (Rss.RssItem item in flow.Channel.Items)
				{
					ListViewItem row = listItems.Items.Add(ExtendedHtmlUtility.HtmlEntityDecode(item.Title));
					row.Tag = item;
					lock (m_Unread)
					{
						if (m_Unread.Contains(item.Link.AbsoluteUri))
							row.Font = new Font(listItems.Font, FontStyle.Bold);
					}
				}
			}
			listItems.EndUpdate();
		}

		private void listFlows_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listFlows.SelectedItems.Count > 0)
				ShowItems(listFlows.SelectedItems[0].Tag as FlowManager);
		}

		private void menuProperties_Click(object sender, EventArgs e)
		{
			FlowManager flow = listFlows.SelectedItems.Count > 0 ? listFlows.SelectedItems[0].Tag as FlowManager : null;
			if (flow != null && flow.Channel != null)
				new Properties(flow).Show();
		}

		private void listItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listItems.SelectedItems.Count > 0)
				textDescription.Text = ((Rss.RssItem)listItems.SelectedItems[0].Tag).Description;
		}

		private void listItems_DoubleClick(object sender, EventArgs e)
		{
			if (listItems.SelectedItems.Count > 0)
			{
				string url = ((Rss.RssItem)listItems.SelectedItems[0].Tag).Link.AbsoluteUri;
				GotoURL(url);
				MarkRead(url);
			}
		}

		private void contextItems_Popup(object sender, EventArgs e)
		{
			Rss.RssEnclosure enclosure = listItems.SelectedItems.Count > 0 ? ((Rss.RssItem)listItems.SelectedItems[0].Tag).Enclosure : null;
			menuDownload.Enabled = enclosure != null && enclosure.Url != null;
		}

		/// <summary>
		/// Downloads the selected item's enclosure into Attach\ and opens it (at once when it is there).
		/// </summary>
		private void menuDownload_Click(object sender, EventArgs e)
		{
			if (listItems.SelectedItems.Count > 0)
				new Download(((Rss.RssItem)listItems.SelectedItems[0].Tag).Enclosure.Url);
		}

		/// <summary>
		/// A request with the settings' proxy, timeout and the account login.
		/// </summary>
		public HttpWebRequest Request(string url)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			IWebProxy proxy = m_Settings.GetProxy();
			if (proxy != null)
				request.Proxy = proxy;
			request.Timeout = m_Settings.Timeout * 1000;
			request.Credentials = m_Credentials;
			return request;
		}

		/// <summary>
		/// The browser of the settings when there is one, else the system's default browser.
		/// </summary>
		public static string getDefaultBrowser()
		{
			if (browser != null && browser.Length > 0)
				return browser;
			return getDefaultBrowser(true);
		}

		/// <summary>
		/// With true, the system's default browser: the program of the registry's http open
		/// command, without quotes or arguments ("" when there is none).
		/// </summary>
		public static string getDefaultBrowser(bool systemDefault)
		{
			if (!systemDefault)
				return getDefaultBrowser();
			using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
			{
				string command = key == null ? "" : Convert.ToString(key.GetValue(null)).Trim();
				if (command.StartsWith("\""))
					return command.Substring(1, command.IndexOf('"', 1) - 1);
				int end = command.ToLower().IndexOf(".exe");
				if (end >= 0)
					return command.Substring(0, end + 4);
				end = command.IndexOf(' ');
				return end >= 0 ? command.Substring(0, end) : command;
			}
		}

		/// <summary>
		/// Opens the address in the browser.
		/// </summary>
		public static void GotoURL(string url)
		{
			try
			{
				Process.Start(getDefaultBrowser(), url);
			}
			catch (Exception e)
			{
				Logs.Log(e.Message + " (" + url + ")");
			}
		}

		public static void PlayAudioFile(string path)
		{
			try
			{
				new SoundPlayer(path).Play();
			}
			catch (Exception e)
			{
				Logs.Log(e.Message + " (" + path + ")");
			}
		}
	}
}
