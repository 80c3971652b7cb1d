/*
 * A Windows Forms settings dialog that works on its own Settings object, m_Settings, which the
 * form's Read methods use to fill the pages. The parameterless constructor loads that object from
 * the XML file at Settings.SettingsFile when the file exists. The two-argument constructor builds
 * a new Settings from a caller's one, property by property. ShowInitialDialog turns the form into
 * a modal step-by-step wizard: it fills every page, locks the tree and rewires Apply so each press
 * advances one tree node until the last node shows a Finish button. Show instead refreshes the
 * controls and opens the form non-modally.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Xml.Serialization;
using System.IO;

namespace NorraBex
{
	/// <summary>
	/// Description résumée de Configuration.
	/// </summary>
	public partial class Configuration : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.Panel panelLan;
		private System.Windows.Forms.TextBox textProxyPass;

		Hashtable flowItems = new Hashtable();
		private System.Windows.Forms.TextBox textProxyUser;
		private System.Windows.Forms.CheckBox checkAuthentification;
		private System.Windows.Forms.TextBox textProxyPort;
		private System.Windows.Forms.CheckBox checkIELike;
		private System.Windows.Forms.TextBox textProxyName;
		private System.Windows.Forms.CheckBox checkProxy;
		private System.Windows.Forms.Panel panelRefresh;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button Ok;
		private System.Windows.Forms.Button Apply;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.Panel panelGui;
		private System.Windows.Forms.Panel panelTree;
		private System.Windows.Forms.TreeView treeConfig;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboLanguage;
		private System.Windows.Forms.ComboBox comboSkin;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numRefresh;
		private System.Windows.Forms.Label labProxyAdress;
		private System.Windows.Forms.Label labProxyPort;
		private System.Windows.Forms.Label labProxyUser;
		private System.Windows.Forms.Label labProxyPass;
		private System.Windows.Forms.TextBox textUser;
		private System.Windows.Forms.TextBox textPass;
		private System.Windows.Forms.NumericUpDown numAppearTime;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numAnimationTime;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkMini;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TrackBar opacity;
		private System.Windows.Forms.Label labelOpacity;
		private System.Windows.Forms.CheckBox checkWinStartUp;
		private System.Windows.Forms.CheckBox checkUpdates;
		private CustomUIControls.TaskbarNotifier m_TBN;
		private System.Windows.Forms.Panel panelCategories;
		/// <summary>
		/// Stays null when the settings file is missing or cannot be deserialized;
		/// ShowInitialDialog replaces a null value with a fresh Settings before reading from it.
		/// </summary>
		public Settings m_Settings = null;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboCategories;
		private System.Windows.Forms.Panel panelCatList;
		private System.Windows.Forms.Label labelNoCategory;
		private System.Windows.Forms.ComboBox comboSkinCat;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.CheckBox checkBoxGhost;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.Label labelRefresh;
		private System.Windows.Forms.Label labelTimeout;
		private System.Windows.Forms.NumericUpDown numTimeout;
		private System.Windows.Forms.CheckBox checkIcon;
		private System.Windows.Forms.CheckBox checkBoxSecured;
		private System.Windows.Forms.CheckBox checkMarkItemOnClose;
		private System.Windows.Forms.CheckBox checkMarkItemOnClick;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label labelLanguageMessage;
		private System.Windows.Forms.Label labelOpacityTitle;
		private System.Windows.Forms.Panel panelEvents;
		private System.Windows.Forms.GroupBox groupBoxMessageMarking;
		private System.Windows.Forms.GroupBox groupBoxBrowser;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.TextBox textBoxFile;
		private System.Windows.Forms.Button buttonFileOK;
		private System.Windows.Forms.Button buttonBrowserReset;
		private System.Windows.Forms.Button buttonFontLeft;
		private System.Windows.Forms.Button buttonFontRight;
		private System.Windows.Forms.Label labelFontLeft;
		private System.Windows.Forms.FontDialog fntDlg;
		private System.Windows.Forms.Label labelFontRight;
		private System.Windows.Forms.Panel panelDisplay;
		private System.Windows.Forms.GroupBox groupBoxNewsListFont;
		private System.Windows.Forms.GroupBox groupBoxMainListFont;
		private System.Windows.Forms.GroupBox groupBoxPreviewFont;
		private System.Windows.Forms.Label labelFontPreview;
		private System.Windows.Forms.Button buttonFontPreview;
		private System.Windows.Forms.Button buttonFontLeftReset;
		private System.Windows.Forms.Button buttonFontRightReset;
		private System.Windows.Forms.Button buttonFontPreviewReset;
		private System.Windows.Forms.CheckBox checkDiscrete;
		private System.Windows.Forms.GroupBox groupBoxPopUp;
		private System.Windows.Forms.GroupBox groupBoxSound;
		private System.Windows.Forms.CheckBox checkSound;
		private System.Windows.Forms.ComboBox comboSounds;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label labelAudioFile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonListen;
		private System.ComponentModel.Container components = null;
		Microsoft.Win32.RegistryKey schemeKey;
		Microsoft.Win32.RegistryKey soundKey;


		private System.Windows.Forms.TextBox textBoxAudioFileName;
		private System.Windows.Forms.OpenFileDialog audioFileDialog;
		private System.Windows.Forms.Button buttonAudioReset;
		string selectedSkin = "";

		private System.Data.PropertyCollection events;

		public Configuration()
		{

			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			// Without this check, FileMode.Open would throw for a missing file; a first run
			// therefore leaves m_Settings null.
			FileInfo fi = new FileInfo(Settings.SettingsFile);
			if (fi.Exists)
			{
				FileStream fs = new FileStream(Settings.SettingsFile, FileMode.Open);
				try
				{
					XmlSerializer xs = new XmlSerializer(typeof(Settings));
					// These handlers let the file hold elements and attributes that Settings does
					// not declare, so deserialization goes on instead of stopping at them.
					xs.UnknownNode += new System.Xml.Serialization.XmlNodeEventHandler(Settings.serializer_UnknownNode); 
					xs.UnknownAttribute += new System.Xml.Serialization.XmlAttributeEventHandler(Settings.serializer_UnknownAttribute);				
					m_Settings = (Settings)xs.Deserialize(fs);
										
				}
				catch (Exception e)
				{
					// Any read or format error only prints its message, and m_Settings keeps its
					// null value.
					Console.WriteLine(e.Message);
				}
				finally
				{
					// The stream is closed in finally, so a failed deserialization does not leave
					// the settings file open.
					fs.Close();
				}
			}		

			
		}

		/// <summary>
		/// The dialog edits a separate Settings object rather than the caller's instance; every
		/// listed property is set from settings on the new object, and the flow argument is not
		/// used here.
		/// </summary>
		public Configuration(FlowManager flow, Settings settings)
		{
      
			InitializeComponent();
			
			m_Settings = new Settings();
			m_Settings.AnimationTime = settings.AnimationTime;
			m_Settings.AudioFileName = settings.AudioFileName;
			m_Settings.SoundEnabled = settings.SoundEnabled;
			
			m_Settings.AppearTime = settings.AppearTime;
			m_Settings.CheckUpdates = settings.CheckUpdates;
			m_Settings.Culture = settings.Culture;
			m_Settings.Discret = settings.Discret;
			m_Settings.DefaultBrowser = settings.DefaultBrowser;
			m_Settings.Ghost = settings.Ghost;
			m_Settings.Secured = settings.Secured;

			m_Settings.IconAlways = settings.IconAlways ;
			m_Settings.IeProxy = settings.IeProxy ;
			m_Settings.MarkOnClick = settings.MarkOnClick ;
			m_Settings.MarkOnClose = settings.MarkOnClose ;
			m_Settings.Opacity = settings.Opacity ;
			m_Settings.ProxyAuthentification = settings.ProxyAuthentification ;
			m_Settings.ProxyName = settings.ProxyName ;
			m_Settings.ProxyPass = settings.ProxyPass ;
			m_Settings.ProxyPort = settings.ProxyPort ;
			m_Settings.ProxyUser = settings.ProxyUser ;
			m_Settings.RefreshMasterRate = settings.RefreshMasterRate ;
			m_Settings.RefreshRate = settings.RefreshRate ;
			
			m_Settings.Skin = settings.Skin ;
			m_Settings.StartMini = settings.StartMini ;
			m_Settings.Timeout = settings.Timeout ;
			m_Settings.UseProxy = settings.UseProxy ;
			m_Settings.UserName = settings.UserName ;
			m_Settings.UserPass= settings.UserPass;

			
			m_Settings.MainListFontName = settings.MainListFontName ;
			m_Settings.MainListFontSize = settings.MainListFontSize ;
			m_Settings.NewsListFontName = settings.NewsListFontName ;
			m_Settings.NewsListFontSize = settings.NewsListFontSize ;
			m_Settings.PreviewFontName = settings.PreviewFontName ;
			m_Settings.PreviewFontSize = settings.PreviewFontSize ;
			// Flows and Accesses are assigned directly as whole values, unlike the scalar fields
			// above them.
			m_Settings.Flows = settings.Flows;
			m_Settings.Accesses = settings.Accesses;
			

		}

		/// <summary>
		/// Runs the first-use wizard; it must be called instead of Show, because it fills the pages
		/// itself and then blocks in ShowDialog until the form closes.
		/// </summary>
		public void ShowInitialDialog()
		{
			if (m_Settings == null)
				m_Settings = new Settings();

			
			// All four pages are filled before the form appears, so every wizard step already
			// shows values from m_Settings.
			ReadFlow();
			ReadGui();
			ReadLan();
			ReadDisplay();
			
			Cancel.Visible = true;
			Ok.Visible = false;
			Apply.Visible = true;
			// The wizard always starts at the first tree node, whatever node the designer
			// selected.
			treeConfig.SelectedNode = treeConfig.Nodes[0];
			Apply.Text = ">>";
			AcceptButton = Apply;
			// Apply_Click is detached first; otherwise a press would both apply settings and
			// advance, because both handlers would run.
			Apply.Click -= new EventHandler(this.Apply_Click);
			Apply.Click += new EventHandler(this.next_click);
			Apply.CausesValidation = true;
			// The browser box starts from the system default browser rather than from a stored
			// setting.
			textBoxFile.Text = bulleMain.getDefaultBrowser(true);
			comboLanguage.SelectedItem = System.Globalization.CultureInfo.CurrentCulture;
			// Mono clears the selection for a culture that is not listed: the settings' one then.
			if (comboLanguage.SelectedIndex < 0)
				comboLanguage.SelectedItem = new CultureInfo(m_Settings.Culture);
			// With the tree disabled, the user can move between pages only through the >> button,
			// so no step is skipped.
			this.treeConfig.Enabled = false;

		// Each subfolder of the skins directory beside the executable is one skin choice.
		String[] skins = System.IO.Directory.GetDirectories(System.Windows.Forms.Application.StartupPath+"\\skins");
		for(int i=0;i<skins.Length;i++)
		{
			// Only the last path segment is kept, so a path ending in skins\Default is listed as
			// Default.
			skins[i] = System.IO.Path.GetFileName(skins[i]);
		}
		comboSkin.DataSource = skins;

			ShowDialog();
		}

		/// <summary>
		/// This hides Form.Show with new, so ReadSettings runs only when the call is made through a
		/// Configuration reference; a call through a Form reference skips the refresh.
		/// </summary>
		public new void Show()
		{
			this.ReadSettings();
			base.Show();
			

		}

		

		
		/// <summary>
		/// Handles &gt;&gt; presses after ShowInitialDialog has attached it. Example: with four
		/// top-level nodes, the first press selects node 1 and the second selects node 2. The third
		/// press selects node 3, the last one, so Apply is hidden and Ok becomes Finish.
		/// </summary>
		public void next_click(object sender, EventArgs e)
		{
			
			// NextNode moves only among siblings, so the wizard steps through top-level nodes and
			// never enters child nodes.
			treeConfig.SelectedNode = treeConfig.SelectedNode.NextNode;
			
			// Apply is hidden once the last node is reached, so NextNode is never taken past the
			// end.
			if(treeConfig.SelectedNode == treeConfig.Nodes[treeConfig.Nodes.Count-1])
			{
				this.Ok.Visible = true;
				this.Apply.Visible = false;
				Ok.Text = "Finish";
				// Enter now triggers Finish, because Apply is hidden and can no longer be the
				// accept button.
				AcceptButton = Ok;

			}
		}
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization; the base call runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				} 
			} 
			base.Dispose( disposing );
		}


	}
}
