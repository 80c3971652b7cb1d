using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Net;
using System.Threading;
using System.Windows.Forms;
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
		private MenuItem menuTools;
		private MenuItem menuOptions;
		private ContextMenu contextItems;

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
			this.menuTools = new System.Windows.Forms.MenuItem();
			this.menuOptions = new System.Windows.Forms.MenuItem();
			this.contextItems = new System.Windows.Forms.ContextMenu();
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
			this.menuFeeds.Text = "&Feeds";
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
		/// Opens the Options dialog; the settings it saved are put in force when it closes.
		/// </summary>
		private void menuOptions_Click(object sender, EventArgs e)
		{
			FlowManager flow = listFlows.SelectedItems.Count > 0 ? listFlows.SelectedItems[0].Tag as FlowManager : null;
			Configuration config = new Configuration(flow, m_Settings);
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
		/// Subscribes to a feed: keeps it in the settings, lists it and fetches it at once.
		/// </summary>
		public void AddFlow(string url, string label, bool suggest)
		{
			if (m_listFlowsItems.ContainsKey(url))
				return;
			Flow flow = new Flow();
			flow.Url = url;
			flow.Label = label;
			m_Settings.Flows.Add(flow);
			m_Settings.WriteSettings();
			ListFlow(url, label);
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
		/// Raised on the worker thread by a refresh that added or lost items; the list is filled
		/// again when FlowCatcher posts the feed back.
		/// </summary>
		private void flow_NewElement(object sender, EventArgs e)
		{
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
					listItems.Items.Add(ExtendedHtmlUtility.HtmlEntityDecode(item.Title)).Tag = item;
			}
			listItems.EndUpdate();
		}

		private void listFlows_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listFlows.SelectedItems.Count > 0)
				ShowItems(listFlows.SelectedItems[0].Tag as FlowManager);
		}

		private void listItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listItems.SelectedItems.Count > 0)
				textDescription.Text = ((Rss.RssItem)listItems.SelectedItems[0].Tag).Description;
		}

		private void listItems_DoubleClick(object sender, EventArgs e)
		{
			if (listItems.SelectedItems.Count > 0)
				GotoURL(((Rss.RssItem)listItems.SelectedItems[0].Tag).Link.AbsoluteUri);
		}

		/// <summary>
		/// A request with the settings' proxy, timeout and the account login.
		/// </summary>
		public WebRequest Request(string url)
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
