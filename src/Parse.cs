/*
 * Shows a tool window that looks for RSS feeds at an address or for keywords and lets the user
 * pick which ones to hand to the parent form. The constructor starts a background thread that
 * cycles the logo images, then sends an asynchronous web request. The response callback moves
 * itself onto the form's thread and fills listFeeds. It scans an HTML answer for feed link tags
 * through HTMLParser, and loads any other answer as a feed through FlowManager. Each row's state
 * image index records its check state: 0 unchecked, 1 checked, 2 for an address already present in
 * the parent's feed list. Setting m_SearchDone ends the logo loop, and closing the form stops the
 * feed loader, the request and the thread.
 */
namespace NorraBex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Drawing;
    using NorraBex.Classes;

    using System.Diagnostics;

    /// <summary>
    /// objet server pour traiter le parse d'un document html
    /// </summary>
    public class Parse : System.Windows.Forms.Form
    {
      
        #region variables d'instances
        // parent
        bulleMain parentForm = null;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Panel panelResults;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.ListView listFeeds;
        private System.Windows.Forms.Button AddBtn;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.Label labelSearching;
        private System.Windows.Forms.Label labelFound;
        private System.Windows.Forms.Label labelResults;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.ImageList imageListLogos;
        private System.ComponentModel.IContainer components;
        
        #endregion
        // thread d'animation du logo
        Thread m_LogoRotateThread = null;
        private System.Windows.Forms.ColumnHeader columnHeaderTitle;
        private System.Windows.Forms.ColumnHeader columnHeaderRSS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuSelectAll;
        private System.Windows.Forms.MenuItem menuDeselectAll;
        private System.Windows.Forms.Panel panelSuggest;
        private System.Windows.Forms.CheckBox checkSuggest;
        private System.Windows.Forms.ImageList imageListCheckBoxes;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuCopyLink;

        // search state !
        bool m_SearchDone = false;

        // Request
        HttpWebRequest req = null;

        // flow 
        FlowManager flow = null;

        // results count
        private int ResultsCount = 0;

        // parser
        HTMLParser parser = new HTMLParser();
        
        // uri
        private Uri uri = null;

        // constructeur
        public Parse(object sender,string url)
        {
            // get a reference to the parent
            parentForm = (bulleMain)sender;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // start the thread
            m_LogoRotateThread = new Thread(new ThreadStart(LogoRotate));
            m_LogoRotateThread.Name="Animation du logo";
            // A background thread does not keep the process alive; it runs LogoRotate until
            // m_SearchDone is set or it is aborted.
            m_LogoRotateThread.IsBackground = true;
            m_LogoRotateThread.Start();

            // mettre searching..
            labelResults.Text = labelSearching.Text;

            // display form
            this.Show();

            // request state
            RequestState rs = new RequestState();

            // Every setup failure is caught here, so the form stays open and shows the error in
            // labelResults.
            try
            {
                if (url.IndexOf("http://")<0 && url.IndexOf("https://")<0)
                {
                    panelSuggest.Visible = false;
                    // The keywords are encoded with code page 1251 and read back as ASCII, so each
                    // byte above 127 becomes a question mark before URL encoding; "café" turns
                    // into "caf?" and then "caf%3f".
                    byte[] keywordBytes = Encoding.GetEncoding(1251).GetBytes(url);                    
                    string asciiKeywords = Encoding.ASCII.GetString(keywordBytes);
                    url = "http://www.feedsearch.example/rss/?q=" + System.Web.HttpUtility.UrlEncode(asciiKeywords);
                }

                // url
                uri = new Uri(url);

                // request
                req = parentForm.Request(uri.AbsoluteUri);

                // add properties to request state
                rs.Request = req;
                // FlowUrl keeps the absolute form of the address; when the answer is not HTML, the
                // callback uses it as the feed address and as the key checked against the parent's
                // list.
                rs.FlowUrl = uri.AbsoluteUri;

                //start the asynchronous request
                req.BeginGetResponse(new AsyncCallback(HTTPResponseCallback), rs);
            }
            catch (System.Net.WebException exc)
            {
                // A failure before the request is sent, such as an address Uri rejects, ends the
                // search here: the callback never runs, so the label and the logo thread are
                // settled at this point.
                labelResults.Text = exc.Message;
                m_SearchDone = true;
                m_LogoRotateThread.Abort();
            }
            catch (Exception exc)
            {
                labelResults.Text = exc.Message;
                m_SearchDone = true;
                m_LogoRotateThread.Abort();
            }
        }

        // disposer
        protected override void Dispose( bool disposing )
        {
            // Only a disposing call releases the designer's component container, which owns the
            // two image lists.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        // installer designer
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Parse));
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.listFeeds = new System.Windows.Forms.ListView();
            this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRSS = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuSelectAll = new System.Windows.Forms.MenuItem();
            this.menuDeselectAll = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuCopyLink = new System.Windows.Forms.MenuItem();
            this.imageListCheckBoxes = new System.Windows.Forms.ImageList(this.components);
            this.panelResults = new System.Windows.Forms.Panel();
            this.labelFound = new System.Windows.Forms.Label();
            this.labelSearching = new System.Windows.Forms.Label();
            this.labelResults = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.logo = new System.Windows.Forms.PictureBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.AddBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.panelSuggest = new System.Windows.Forms.Panel();
            this.checkSuggest = new System.Windows.Forms.CheckBox();
            this.imageListLogos = new System.Windows.Forms.ImageList(this.components);
            this.outputGroupBox.SuspendLayout();
            this.panelResults.SuspendLayout();
            this.panelLogo.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelSuggest.SuspendLayout();
            this.SuspendLayout();
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.AccessibleDescription = resources.GetString("outputGroupBox.AccessibleDescription");
            this.outputGroupBox.AccessibleName = resources.GetString("outputGroupBox.AccessibleName");
            this.outputGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("outputGroupBox.Anchor")));
            this.outputGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outputGroupBox.BackgroundImage")));
            this.outputGroupBox.Controls.Add(this.listFeeds);
            this.outputGroupBox.Controls.Add(this.panelResults);
            this.outputGroupBox.Controls.Add(this.panelButtons);
            this.outputGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("outputGroupBox.Dock")));
            this.outputGroupBox.Enabled = ((bool)(resources.GetObject("outputGroupBox.Enabled")));
            this.outputGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("outputGroupBox.Font")));
            this.outputGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("outputGroupBox.ImeMode")));
            this.outputGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("outputGroupBox.Location")));
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("outputGroupBox.RightToLeft")));
            this.outputGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("outputGroupBox.Size")));
            this.outputGroupBox.TabIndex = ((int)(resources.GetObject("outputGroupBox.TabIndex")));
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = resources.GetString("outputGroupBox.Text");
            this.outputGroupBox.Visible = ((bool)(resources.GetObject("outputGroupBox.Visible")));
            // 
            // listFeeds
            // 
            this.listFeeds.AccessibleDescription = resources.GetString("listFeeds.AccessibleDescription");
            this.listFeeds.AccessibleName = resources.GetString("listFeeds.AccessibleName");
            this.listFeeds.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listFeeds.Alignment")));
            this.listFeeds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listFeeds.Anchor")));
            this.listFeeds.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listFeeds.BackgroundImage")));
            this.listFeeds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                         this.columnHeaderTitle,
                                                                                         this.columnHeaderRSS});
            this.listFeeds.ContextMenu = this.contextMenu1;
            this.listFeeds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listFeeds.Dock")));
            this.listFeeds.Enabled = ((bool)(resources.GetObject("listFeeds.Enabled")));
            this.listFeeds.Font = ((System.Drawing.Font)(resources.GetObject("listFeeds.Font")));
            this.listFeeds.FullRowSelect = true;
            this.listFeeds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listFeeds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listFeeds.ImeMode")));
            this.listFeeds.LabelWrap = ((bool)(resources.GetObject("listFeeds.LabelWrap")));
            this.listFeeds.LargeImageList = this.imageListCheckBoxes;
            this.listFeeds.Location = ((System.Drawing.Point)(resources.GetObject("listFeeds.Location")));
            this.listFeeds.Name = "listFeeds";
            this.listFeeds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listFeeds.RightToLeft")));
            this.listFeeds.Size = ((System.Drawing.Size)(resources.GetObject("listFeeds.Size")));
            this.listFeeds.SmallImageList = this.imageListCheckBoxes;
            this.listFeeds.StateImageList = this.imageListCheckBoxes;
            this.listFeeds.TabIndex = ((int)(resources.GetObject("listFeeds.TabIndex")));
            this.listFeeds.Text = resources.GetString("listFeeds.Text");
            this.listFeeds.View = System.Windows.Forms.View.Details;
            this.listFeeds.Visible = ((bool)(resources.GetObject("listFeeds.Visible")));
            this.listFeeds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listFeeds_KeyDown);
            this.listFeeds.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listFeeds_MouseDown);
            // 
            // columnHeaderTitle
            // 
            this.columnHeaderTitle.Text = resources.GetString("columnHeaderTitle.Text");
            this.columnHeaderTitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderTitle.TextAlign")));
            this.columnHeaderTitle.Width = ((int)(resources.GetObject("columnHeaderTitle.Width")));
            // 
            // columnHeaderRSS
            // 
            this.columnHeaderRSS.Text = resources.GetString("columnHeaderRSS.Text");
            this.columnHeaderRSS.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderRSS.TextAlign")));
            this.columnHeaderRSS.Width = ((int)(resources.GetObject("columnHeaderRSS.Width")));
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.menuSelectAll,
                                                                                          this.menuDeselectAll,
                                                                                          this.menuItem1,
                                                                                          this.menuCopyLink});
            this.contextMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenu1.RightToLeft")));
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // menuSelectAll
            // 
            this.menuSelectAll.Enabled = ((bool)(resources.GetObject("menuSelectAll.Enabled")));
            this.menuSelectAll.Index = 0;
            this.menuSelectAll.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuSelectAll.Shortcut")));
            this.menuSelectAll.ShowShortcut = ((bool)(resources.GetObject("menuSelectAll.ShowShortcut")));
            this.menuSelectAll.Text = resources.GetString("menuSelectAll.Text");
            this.menuSelectAll.Visible = ((bool)(resources.GetObject("menuSelectAll.Visible")));
            this.menuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Click);
            // 
            // menuDeselectAll
            // 
            this.menuDeselectAll.Enabled = ((bool)(resources.GetObject("menuDeselectAll.Enabled")));
            this.menuDeselectAll.Index = 1;
            this.menuDeselectAll.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuDeselectAll.Shortcut")));
            this.menuDeselectAll.ShowShortcut = ((bool)(resources.GetObject("menuDeselectAll.ShowShortcut")));
            this.menuDeselectAll.Text = resources.GetString("menuDeselectAll.Text");
            this.menuDeselectAll.Visible = ((bool)(resources.GetObject("menuDeselectAll.Visible")));
            this.menuDeselectAll.Click += new System.EventHandler(this.menuDeselectAll_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
            this.menuItem1.Index = 2;
            this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
            this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
            this.menuItem1.Text = resources.GetString("menuItem1.Text");
            this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
            // 
            // menuCopyLink
            // 
            this.menuCopyLink.Enabled = ((bool)(resources.GetObject("menuCopyLink.Enabled")));
            this.menuCopyLink.Index = 3;
            this.menuCopyLink.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuCopyLink.Shortcut")));
            this.menuCopyLink.ShowShortcut = ((bool)(resources.GetObject("menuCopyLink.ShowShortcut")));
            this.menuCopyLink.Text = resources.GetString("menuCopyLink.Text");
            this.menuCopyLink.Visible = ((bool)(resources.GetObject("menuCopyLink.Visible")));
            this.menuCopyLink.Click += new System.EventHandler(this.menuCopyLink_Click);
            // 
            // imageListCheckBoxes
            // 
            this.imageListCheckBoxes.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageListCheckBoxes.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageListCheckBoxes.ImageSize")));
            this.imageListCheckBoxes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCheckBoxes.ImageStream")));
            this.imageListCheckBoxes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelResults
            // 
            this.panelResults.AccessibleDescription = resources.GetString("panelResults.AccessibleDescription");
            this.panelResults.AccessibleName = resources.GetString("panelResults.AccessibleName");
            this.panelResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelResults.Anchor")));
            this.panelResults.AutoScroll = ((bool)(resources.GetObject("panelResults.AutoScroll")));
            this.panelResults.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelResults.AutoScrollMargin")));
            this.panelResults.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelResults.AutoScrollMinSize")));
            this.panelResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelResults.BackgroundImage")));
            this.panelResults.Controls.Add(this.labelFound);
            this.panelResults.Controls.Add(this.labelSearching);
            this.panelResults.Controls.Add(this.labelResults);
            this.panelResults.Controls.Add(this.panel1);
            this.panelResults.Controls.Add(this.panelLogo);
            this.panelResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelResults.Dock")));
            this.panelResults.Enabled = ((bool)(resources.GetObject("panelResults.Enabled")));
            this.panelResults.Font = ((System.Drawing.Font)(resources.GetObject("panelResults.Font")));
            this.panelResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelResults.ImeMode")));
            this.panelResults.Location = ((System.Drawing.Point)(resources.GetObject("panelResults.Location")));
            this.panelResults.Name = "panelResults";
            this.panelResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelResults.RightToLeft")));
            this.panelResults.Size = ((System.Drawing.Size)(resources.GetObject("panelResults.Size")));
            this.panelResults.TabIndex = ((int)(resources.GetObject("panelResults.TabIndex")));
            this.panelResults.Text = resources.GetString("panelResults.Text");
            this.panelResults.Visible = ((bool)(resources.GetObject("panelResults.Visible")));
            // 
            // labelFound
            // 
            this.labelFound.AccessibleDescription = resources.GetString("labelFound.AccessibleDescription");
            this.labelFound.AccessibleName = resources.GetString("labelFound.AccessibleName");
            this.labelFound.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelFound.Anchor")));
            this.labelFound.AutoSize = ((bool)(resources.GetObject("labelFound.AutoSize")));
            this.labelFound.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelFound.Dock")));
            this.labelFound.Enabled = ((bool)(resources.GetObject("labelFound.Enabled")));
            this.labelFound.Font = ((System.Drawing.Font)(resources.GetObject("labelFound.Font")));
            this.labelFound.Image = ((System.Drawing.Image)(resources.GetObject("labelFound.Image")));
            this.labelFound.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFound.ImageAlign")));
            this.labelFound.ImageIndex = ((int)(resources.GetObject("labelFound.ImageIndex")));
            this.labelFound.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelFound.ImeMode")));
            this.labelFound.Location = ((System.Drawing.Point)(resources.GetObject("labelFound.Location")));
            this.labelFound.Name = "labelFound";
            this.labelFound.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelFound.RightToLeft")));
            this.labelFound.Size = ((System.Drawing.Size)(resources.GetObject("labelFound.Size")));
            this.labelFound.TabIndex = ((int)(resources.GetObject("labelFound.TabIndex")));
            this.labelFound.Text = resources.GetString("labelFound.Text");
            this.labelFound.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFound.TextAlign")));
            this.labelFound.Visible = ((bool)(resources.GetObject("labelFound.Visible")));
            // 
            // labelSearching
            // 
            this.labelSearching.AccessibleDescription = resources.GetString("labelSearching.AccessibleDescription");
            this.labelSearching.AccessibleName = resources.GetString("labelSearching.AccessibleName");
            this.labelSearching.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSearching.Anchor")));
            this.labelSearching.AutoSize = ((bool)(resources.GetObject("labelSearching.AutoSize")));
            this.labelSearching.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSearching.Dock")));
            this.labelSearching.Enabled = ((bool)(resources.GetObject("labelSearching.Enabled")));
            this.labelSearching.Font = ((System.Drawing.Font)(resources.GetObject("labelSearching.Font")));
            this.labelSearching.Image = ((System.Drawing.Image)(resources.GetObject("labelSearching.Image")));
            this.labelSearching.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSearching.ImageAlign")));
            this.labelSearching.ImageIndex = ((int)(resources.GetObject("labelSearching.ImageIndex")));
            this.labelSearching.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSearching.ImeMode")));
            this.labelSearching.Location = ((System.Drawing.Point)(resources.GetObject("labelSearching.Location")));
            this.labelSearching.Name = "labelSearching";
            this.labelSearching.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSearching.RightToLeft")));
            this.labelSearching.Size = ((System.Drawing.Size)(resources.GetObject("labelSearching.Size")));
            this.labelSearching.TabIndex = ((int)(resources.GetObject("labelSearching.TabIndex")));
            this.labelSearching.Text = resources.GetString("labelSearching.Text");
            this.labelSearching.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSearching.TextAlign")));
            this.labelSearching.Visible = ((bool)(resources.GetObject("labelSearching.Visible")));
            // 
            // labelResults
            // 
            this.labelResults.AccessibleDescription = resources.GetString("labelResults.AccessibleDescription");
            this.labelResults.AccessibleName = resources.GetString("labelResults.AccessibleName");
            this.labelResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelResults.Anchor")));
            this.labelResults.AutoSize = ((bool)(resources.GetObject("labelResults.AutoSize")));
            this.labelResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelResults.Dock")));
            this.labelResults.Enabled = ((bool)(resources.GetObject("labelResults.Enabled")));
            this.labelResults.Font = ((System.Drawing.Font)(resources.GetObject("labelResults.Font")));
            this.labelResults.Image = ((System.Drawing.Image)(resources.GetObject("labelResults.Image")));
            this.labelResults.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelResults.ImageAlign")));
            this.labelResults.ImageIndex = ((int)(resources.GetObject("labelResults.ImageIndex")));
            this.labelResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelResults.ImeMode")));
            this.labelResults.Location = ((System.Drawing.Point)(resources.GetObject("labelResults.Location")));
            this.labelResults.Name = "labelResults";
            this.labelResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelResults.RightToLeft")));
            this.labelResults.Size = ((System.Drawing.Size)(resources.GetObject("labelResults.Size")));
            this.labelResults.TabIndex = ((int)(resources.GetObject("labelResults.TabIndex")));
            this.labelResults.Text = resources.GetString("labelResults.Text");
            this.labelResults.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelResults.TextAlign")));
            this.labelResults.Visible = ((bool)(resources.GetObject("labelResults.Visible")));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // panelLogo
            // 
            this.panelLogo.AccessibleDescription = resources.GetString("panelLogo.AccessibleDescription");
            this.panelLogo.AccessibleName = resources.GetString("panelLogo.AccessibleName");
            this.panelLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelLogo.Anchor")));
            this.panelLogo.AutoScroll = ((bool)(resources.GetObject("panelLogo.AutoScroll")));
            this.panelLogo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelLogo.AutoScrollMargin")));
            this.panelLogo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelLogo.AutoScrollMinSize")));
            this.panelLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLogo.BackgroundImage")));
            this.panelLogo.Controls.Add(this.logo);
            this.panelLogo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelLogo.Dock")));
            this.panelLogo.Enabled = ((bool)(resources.GetObject("panelLogo.Enabled")));
            this.panelLogo.Font = ((System.Drawing.Font)(resources.GetObject("panelLogo.Font")));
            this.panelLogo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelLogo.ImeMode")));
            this.panelLogo.Location = ((System.Drawing.Point)(resources.GetObject("panelLogo.Location")));
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelLogo.RightToLeft")));
            this.panelLogo.Size = ((System.Drawing.Size)(resources.GetObject("panelLogo.Size")));
            this.panelLogo.TabIndex = ((int)(resources.GetObject("panelLogo.TabIndex")));
            this.panelLogo.Text = resources.GetString("panelLogo.Text");
            this.panelLogo.Visible = ((bool)(resources.GetObject("panelLogo.Visible")));
            // 
            // logo
            // 
            this.logo.AccessibleDescription = resources.GetString("logo.AccessibleDescription");
            this.logo.AccessibleName = resources.GetString("logo.AccessibleName");
            this.logo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("logo.Anchor")));
            this.logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logo.BackgroundImage")));
            this.logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("logo.Dock")));
            this.logo.Enabled = ((bool)(resources.GetObject("logo.Enabled")));
            this.logo.Font = ((System.Drawing.Font)(resources.GetObject("logo.Font")));
            this.logo.Image = ((System.Drawing.Image)(resources.GetObject("logo.Image")));
            this.logo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("logo.ImeMode")));
            this.logo.Location = ((System.Drawing.Point)(resources.GetObject("logo.Location")));
            this.logo.Name = "logo";
            this.logo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("logo.RightToLeft")));
            this.logo.Size = ((System.Drawing.Size)(resources.GetObject("logo.Size")));
            this.logo.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("logo.SizeMode")));
            this.logo.TabIndex = ((int)(resources.GetObject("logo.TabIndex")));
            this.logo.TabStop = false;
            this.logo.Text = resources.GetString("logo.Text");
            this.logo.Visible = ((bool)(resources.GetObject("logo.Visible")));
            // 
            // panelButtons
            // 
            this.panelButtons.AccessibleDescription = resources.GetString("panelButtons.AccessibleDescription");
            this.panelButtons.AccessibleName = resources.GetString("panelButtons.AccessibleName");
            this.panelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelButtons.Anchor")));
            this.panelButtons.AutoScroll = ((bool)(resources.GetObject("panelButtons.AutoScroll")));
            this.panelButtons.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelButtons.AutoScrollMargin")));
            this.panelButtons.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelButtons.AutoScrollMinSize")));
            this.panelButtons.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelButtons.BackgroundImage")));
            this.panelButtons.Controls.Add(this.panel2);
            this.panelButtons.Controls.Add(this.panelSuggest);
            this.panelButtons.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelButtons.Dock")));
            this.panelButtons.Enabled = ((bool)(resources.GetObject("panelButtons.Enabled")));
            this.panelButtons.Font = ((System.Drawing.Font)(resources.GetObject("panelButtons.Font")));
            this.panelButtons.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelButtons.ImeMode")));
            this.panelButtons.Location = ((System.Drawing.Point)(resources.GetObject("panelButtons.Location")));
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelButtons.RightToLeft")));
            this.panelButtons.Size = ((System.Drawing.Size)(resources.GetObject("panelButtons.Size")));
            this.panelButtons.TabIndex = ((int)(resources.GetObject("panelButtons.TabIndex")));
            this.panelButtons.Text = resources.GetString("panelButtons.Text");
            this.panelButtons.Visible = ((bool)(resources.GetObject("panelButtons.Visible")));
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
            this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
            this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
            this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
            this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.AddBtn);
            this.panel2.Controls.Add(this.CancelBtn);
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
            this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
            this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
            this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
            this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
            this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
            this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
            this.panel2.Text = resources.GetString("panel2.Text");
            this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
            // 
            // AddBtn
            // 
            this.AddBtn.AccessibleDescription = resources.GetString("AddBtn.AccessibleDescription");
            this.AddBtn.AccessibleName = resources.GetString("AddBtn.AccessibleName");
            this.AddBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("AddBtn.Anchor")));
            this.AddBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddBtn.BackgroundImage")));
            this.AddBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("AddBtn.Dock")));
            this.AddBtn.Enabled = ((bool)(resources.GetObject("AddBtn.Enabled")));
            this.AddBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("AddBtn.FlatStyle")));
            this.AddBtn.Font = ((System.Drawing.Font)(resources.GetObject("AddBtn.Font")));
            this.AddBtn.Image = ((System.Drawing.Image)(resources.GetObject("AddBtn.Image")));
            this.AddBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("AddBtn.ImageAlign")));
            this.AddBtn.ImageIndex = ((int)(resources.GetObject("AddBtn.ImageIndex")));
            this.AddBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("AddBtn.ImeMode")));
            this.AddBtn.Location = ((System.Drawing.Point)(resources.GetObject("AddBtn.Location")));
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("AddBtn.RightToLeft")));
            this.AddBtn.Size = ((System.Drawing.Size)(resources.GetObject("AddBtn.Size")));
            this.AddBtn.TabIndex = ((int)(resources.GetObject("AddBtn.TabIndex")));
            this.AddBtn.Text = resources.GetString("AddBtn.Text");
            this.AddBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("AddBtn.TextAlign")));
            this.AddBtn.Visible = ((bool)(resources.GetObject("AddBtn.Visible")));
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.AccessibleDescription = resources.GetString("CancelBtn.AccessibleDescription");
            this.CancelBtn.AccessibleName = resources.GetString("CancelBtn.AccessibleName");
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CancelBtn.Anchor")));
            this.CancelBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CancelBtn.BackgroundImage")));
            this.CancelBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CancelBtn.Dock")));
            this.CancelBtn.Enabled = ((bool)(resources.GetObject("CancelBtn.Enabled")));
            this.CancelBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("CancelBtn.FlatStyle")));
            this.CancelBtn.Font = ((System.Drawing.Font)(resources.GetObject("CancelBtn.Font")));
            this.CancelBtn.Image = ((System.Drawing.Image)(resources.GetObject("CancelBtn.Image")));
            this.CancelBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CancelBtn.ImageAlign")));
            this.CancelBtn.ImageIndex = ((int)(resources.GetObject("CancelBtn.ImageIndex")));
            this.CancelBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CancelBtn.ImeMode")));
            this.CancelBtn.Location = ((System.Drawing.Point)(resources.GetObject("CancelBtn.Location")));
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CancelBtn.RightToLeft")));
            this.CancelBtn.Size = ((System.Drawing.Size)(resources.GetObject("CancelBtn.Size")));
            this.CancelBtn.TabIndex = ((int)(resources.GetObject("CancelBtn.TabIndex")));
            this.CancelBtn.Text = resources.GetString("CancelBtn.Text");
            this.CancelBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CancelBtn.TextAlign")));
            this.CancelBtn.Visible = ((bool)(resources.GetObject("CancelBtn.Visible")));
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // panelSuggest
            // 
            this.panelSuggest.AccessibleDescription = resources.GetString("panelSuggest.AccessibleDescription");
            this.panelSuggest.AccessibleName = resources.GetString("panelSuggest.AccessibleName");
            this.panelSuggest.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelSuggest.Anchor")));
            this.panelSuggest.AutoScroll = ((bool)(resources.GetObject("panelSuggest.AutoScroll")));
            this.panelSuggest.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelSuggest.AutoScrollMargin")));
            this.panelSuggest.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelSuggest.AutoScrollMinSize")));
            this.panelSuggest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelSuggest.BackgroundImage")));
            this.panelSuggest.Controls.Add(this.checkSuggest);
            this.panelSuggest.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelSuggest.Dock")));
            this.panelSuggest.Enabled = ((bool)(resources.GetObject("panelSuggest.Enabled")));
            this.panelSuggest.Font = ((System.Drawing.Font)(resources.GetObject("panelSuggest.Font")));
            this.panelSuggest.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelSuggest.ImeMode")));
            this.panelSuggest.Location = ((System.Drawing.Point)(resources.GetObject("panelSuggest.Location")));
            this.panelSuggest.Name = "panelSuggest";
            this.panelSuggest.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelSuggest.RightToLeft")));
            this.panelSuggest.Size = ((System.Drawing.Size)(resources.GetObject("panelSuggest.Size")));
            this.panelSuggest.TabIndex = ((int)(resources.GetObject("panelSuggest.TabIndex")));
            this.panelSuggest.Text = resources.GetString("panelSuggest.Text");
            this.panelSuggest.Visible = ((bool)(resources.GetObject("panelSuggest.Visible")));
            // 
            // checkSuggest
            // 
            this.checkSuggest.AccessibleDescription = resources.GetString("checkSuggest.AccessibleDescription");
            this.checkSuggest.AccessibleName = resources.GetString("checkSuggest.AccessibleName");
            this.checkSuggest.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkSuggest.Anchor")));
            this.checkSuggest.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkSuggest.Appearance")));
            this.checkSuggest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkSuggest.BackgroundImage")));
            this.checkSuggest.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkSuggest.CheckAlign")));
            this.checkSuggest.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkSuggest.Dock")));
            this.checkSuggest.Enabled = ((bool)(resources.GetObject("checkSuggest.Enabled")));
            this.checkSuggest.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkSuggest.FlatStyle")));
            this.checkSuggest.Font = ((System.Drawing.Font)(resources.GetObject("checkSuggest.Font")));
            this.checkSuggest.Image = ((System.Drawing.Image)(resources.GetObject("checkSuggest.Image")));
            this.checkSuggest.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkSuggest.ImageAlign")));
            this.checkSuggest.ImageIndex = ((int)(resources.GetObject("checkSuggest.ImageIndex")));
            this.checkSuggest.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkSuggest.ImeMode")));
            this.checkSuggest.Location = ((System.Drawing.Point)(resources.GetObject("checkSuggest.Location")));
            this.checkSuggest.Name = "checkSuggest";
            this.checkSuggest.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkSuggest.RightToLeft")));
            this.checkSuggest.Size = ((System.Drawing.Size)(resources.GetObject("checkSuggest.Size")));
            this.checkSuggest.TabIndex = ((int)(resources.GetObject("checkSuggest.TabIndex")));
            this.checkSuggest.Text = resources.GetString("checkSuggest.Text");
            this.checkSuggest.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkSuggest.TextAlign")));
            this.checkSuggest.Visible = ((bool)(resources.GetObject("checkSuggest.Visible")));
            // 
            // imageListLogos
            // 
            this.imageListLogos.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLogos.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageListLogos.ImageSize")));
            this.imageListLogos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLogos.ImageStream")));
            this.imageListLogos.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Parse
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.outputGroupBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "Parse";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Parse_Closing);
            this.SizeChanged += new System.EventHandler(this.Parse_SizeChanged);
            this.outputGroupBox.ResumeLayout(false);
            this.panelResults.ResumeLayout(false);
            this.panelLogo.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelSuggest.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        // recherche des liens RSS via l'entete 'alternate'
        private bool SearchForAlternateLinks(string htmlContent)
        {
            // set le source
            parser.Source = htmlContent;

            // while pas fin du doc, parser
            while (!parser.Eof())
            {
                // parse
                parser.Parse();

                // test
                if (parser.m_tag != null && parser.m_tag.Length > 0)
                {
                    // fin du head
                    if (parser.m_tag.ToLower() == "body")
                        return false;
                    // link tag ?
                    if (parser.m_tag.ToLower() == "link")
                    {

                        // get the attributes
                        AttributeList attrs = parser.GetTag();

                        // isRSS ?
                        if (attrs["rel"] != null
                            && attrs["rel"].Value.ToLower() == "alternate"
                            && attrs["type"] != null
                            && attrs["type"].Value.ToLower() == "application/rss+xml"
                            && attrs["href"] != null)
                        {
                            // The href is resolved against the page's own address, so a relative
                            // href such as feed.xml points into the page's directory.
                            Uri url = new System.Uri(this.uri, attrs["href"].Value);
                            // A link without a title is listed under its address.
                            ListViewItem lwi = new ListViewItem(new string[]{attrs["title"] != null ? ExtendedHtmlUtility.HtmlEntityDecode(attrs["title"].Value) : url.AbsoluteUri,url.AbsoluteUri});
                            // New rows start unchecked (state 0).
                            lwi.StateImageIndex = 0;

                            // test
                            if (parentForm.m_listFlowsItems.ContainsKey(url.AbsoluteUri))
                            {

                                // An address already in the parent's list is shown in italics with
                                // state 2, which the toggle handlers keep and AddBtn_Click skips.
                                lwi.Font = new Font(lwi.Font, FontStyle.Italic);
                                lwi.StateImageIndex = 2;
                            }
                            // Each matching link adds one row and bumps the running count, so a
                            // page that lists the same feed twice shows it twice.
                            this.listFeeds.Items.Add(lwi);
                            ResultsCount++;
                            labelResults.Text = labelFound.Text + " " + ResultsCount.ToString();
                        }
                        parser.m_tag = "";
                    }
                }
            }
            // Reached when the source ends without a body tag; the result is the same as when the
            // body tag is found.
            return false;

        }

        /// <summary>
        /// Rotates the server logo
        /// </summary>
        /// 
        private void LogoRotate()
        {
            // count grows on every frame and is taken modulo the number of images, so with 4
            // images the frames run 0, 1, 2, 3, 0, and so on.
            int count = 0;
            int frame = 0;
            do
            {
                // With an empty image list the loop ends at once, so the modulo below never
                // divides by zero.
                if (imageListLogos.Images.Count <= 0)
                    break;

                frame = count % imageListLogos.Images.Count;
                count++;

                SetLogo(imageListLogos.Images[frame]);
                // About 30 ms per frame. m_SearchDone is read only after the sleep, so one more
                // frame can be drawn after it is set.
                Thread.Sleep(30);
            } while (!m_SearchDone);

            // When the loop ends normally, the logo is left on the first image.
            if (imageListLogos.Images.Count > 0)
                SetLogo(imageListLogos.Images[0]);
        }

        /// <summary>
        /// The logo belongs to the form's thread: once the form has its window, the image is set
        /// there.
        /// </summary>
        private void SetLogo(Image image)
        {
            // Invoke blocks the logo thread until the form's thread has set the image.
            if (logo.InvokeRequired)
                logo.Invoke(new MethodInvoker(delegate { logo.Image = image; }));
            else
                logo.Image = image;
        }
	
        #region Evenements
        // click sur le btn Cancel
        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            // Closing raises Parse_Closing, which stops the request, the feed loader and the logo
            // thread.
            this.Close();
        }
        // response callback
        private void HTTPResponseCallback(IAsyncResult ar)
        {
            // The outer try catches anything the code below throws, so a failure on the form's
            // thread is logged instead of escaping the callback.
            try
            {
                // The answer comes on a pool thread; the rest runs on the form's thread, which owns
                // the controls it changes.
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues this same callback with the same result. On the form's
                    // thread InvokeRequired is false, so the second call carries on below.
                    this.BeginInvoke(new AsyncCallback(HTTPResponseCallback), ar);
                    return;
                }

                // request state
                RequestState rs = (RequestState)ar.AsyncState;

                // request
                HttpWebRequest request = rs.Request;

                // response
                HttpWebResponse response = null;
                // s stays null if EndGetResponse throws, and the finally block closes it only when
                // it was opened.
                Stream s = null;


                try
                {
                    // Ends the response for the asynchronous request.
                    response = (HttpWebResponse)request.EndGetResponse(ar);
                    s = response.GetResponseStream();
                }
                catch (System.Exception exc)
                {
                    labelResults.Text = exc.Message;
                    m_SearchDone = true;
                    m_LogoRotateThread.Abort();
                    // The label keeps the error: the count below is not shown.
                    return;
                }
                finally
                {
                    // A content type containing "html" (for example "text/html; charset=utf-8",
                    // where the match is at index 5) is scanned as a page for feed links. Any
                    // other type is treated as a feed address and loaded directly. With no
                    // answer, there is nothing to read.
                    if (response != null && response.ContentType.IndexOf("html") > 0)
                    {
                        // page search for alternate links
                        string line = "";
                        string content = "";

                        // lecture du stream par ligne
                        StreamReader reader = null;

                        // The page is decoded as ISO-8859-1 and its lines are joined with line
                        // breaks, so a tag split across lines keeps its parts apart.
                        reader = new StreamReader(s, Encoding.GetEncoding("iso-8859-1"));

                        // look up all lines
                        while ((line = reader.ReadLine()) != null)
                        {
                            content += line + "\n";
                        }

                        // The scan adds rows to listFeeds and updates ResultsCount itself; its
                        // return value is not used here.
                        SearchForAlternateLinks(content);
                    }
                    else if (response != null)
                    {
                        // get the url
                        flow = new FlowManager(rs.FlowUrl, parentForm.m_Credentials, parentForm.m_Settings.GetProxy(), parentForm.m_Settings.Timeout, false);
                        // FlowManager is built from the same address with the parent's
                        // credentials, proxy and timeout. RefreshNow is called before Channel is
                        // read, and the response stream s is not read on this path.
                        flow.RefreshNow();

                        // With a null Channel no row is added and the count stays as it was.
                        if (flow.Channel != null)
                        {
                            ListViewItem lwi = new ListViewItem(new string[]{flow.Channel.Title,rs.FlowUrl});
                            lwi.StateImageIndex =0;
                            // test
                            if (parentForm.m_listFlowsItems.ContainsKey(rs.FlowUrl))
                            {

                                lwi.Font = new Font(lwi.Font, FontStyle.Italic);
                                lwi.StateImageIndex=2;
                            }
                            this.listFeeds.Items.Add(
                                lwi);
                            ResultsCount++;
                            labelResults.Text = labelFound.Text + " " + ResultsCount.ToString();
                        }
                    }
                    // Close the stream object
                    if (s != null)
                        s.Close();
                }
                // This runs once the answer is read, so the label ends up showing the final count,
                // including 0.
                labelResults.Text = labelFound.Text + " " + ResultsCount.ToString();
                // The Add button and the suggest checkbox are enabled only when at least one row
                // was found.
                if (ResultsCount > 0)
                {
                    AddBtn.Enabled = true;
                    checkSuggest.Enabled = true;
                    // autre largeur ?
                    if (this.listFeeds.Width >= columnHeaderTitle.Width + SystemInformation.VerticalScrollBarWidth + 5)
                    {
                        // The RSS column takes the width that the title column and a scrollbar
                        // leave, less 5 pixels: a 400-pixel list, a 200-pixel title column and a
                        // 17-pixel scrollbar give 178.
                        columnHeaderRSS.Width = this.listFeeds.Width - columnHeaderTitle.Width - SystemInformation.VerticalScrollBarWidth - 5;
                    }
                }

                // Ends the logo loop; on this path the thread is not aborted, so it finishes its
                // last frame and resets the image.
                m_SearchDone = true;
            }
            catch (System.Exception exc)
            {
                // Any other failure is logged with its stack trace and shown in the label; the
                // logo thread is left to stop through m_SearchDone.
                Logs.Log(exc.Message + " " + exc.StackTrace);
                labelResults.Text = exc.Message;
                m_SearchDone = true;
            }
        }

        

        // sizechanged
        private void Parse_SizeChanged(object sender, System.EventArgs e)
        {
            // The same width rule as after the search keeps the RSS column filling the list on
            // resize; when the list is too narrow, the column keeps its width.
            if (this.listFeeds.Width >= columnHeaderTitle.Width + SystemInformation.VerticalScrollBarWidth + 5)
            {
                columnHeaderRSS.Width = this.listFeeds.Width - columnHeaderTitle.Width - SystemInformation.VerticalScrollBarWidth - 5;
            }
        }
        #endregion

        // closing
        private void Parse_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each step is skipped when its object was never created, for example flow when the
            // answer was HTML.
            if (flow != null)
                flow.Stop();

            if (req != null)
                req.Abort();

            if (m_LogoRotateThread != null)
                m_LogoRotateThread.Abort();
        }

        /// <summary>
        /// Only rows in state 1 are handed to the parent, as address then title, along with the
        /// suggest checkbox's value; rows in state 0 or 2 are skipped.
        /// </summary>
        private void AddBtn_Click(object sender, System.EventArgs e)
        {
            foreach(ListViewItem lwi in this.listFeeds.Items)
            {
                if(lwi.StateImageIndex ==1)
                {
                    parentForm.AddFlow(lwi.SubItems[1].Text,lwi.SubItems[0].Text,checkSuggest.Checked);
                }
            }
            this.Close();
        }

        /// <summary>
        /// The row under the last mouse press, or null when the press hit empty space;
        /// contextMenu1_Popup uses it to enable menuCopyLink.
        /// </summary>
        private ListViewItem selectedLwi=null;

        /// <summary>
        /// Checks every row except those in state 2, and selects every row, including those in
        /// state 2.
        /// </summary>
        private void menuSelectAll_Click(object sender, System.EventArgs e)
        {
            foreach(ListViewItem lwi in this.listFeeds.Items)
            {
                if(lwi.StateImageIndex !=2)
                    lwi.StateImageIndex = 1;
                lwi.Selected =true;
            }
        }

        /// <summary>
        /// Flips each row not in state 2 between 0 and 1 and inverts its selection; rows in state 2
        /// are left as they are.
        /// </summary>
        private void menuDeselectAll_Click(object sender, System.EventArgs e)
        {
            foreach(ListViewItem lwi in this.listFeeds.Items)
            {
                if(lwi.StateImageIndex !=2)
                {
                    if(lwi.StateImageIndex ==1)
                        lwi.StateImageIndex = 0;
                    else
                        lwi.StateImageIndex = 1;
                    lwi.Selected = !lwi.Selected;
                }
            }
        }

        /// <summary>
        /// Only a press with a button other than the right one toggles a row; a right press just
        /// records the row for the context menu.
        /// </summary>
        private void listFeeds_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ListViewItem lwi = this.listFeeds.GetItemAt(e.X,e.Y);
            selectedLwi = lwi;

            if (e.Button !=MouseButtons.Right)
            {
                if(lwi != null)
                {
                    // The state cycles 1 to 0 and 0 to 1; any other value becomes 2.
                    if(lwi.StateImageIndex == 1)
                        lwi.StateImageIndex = 0;
                    else
                        if(lwi.StateImageIndex == 0)
                            lwi.StateImageIndex = 1;
                        else
                            lwi.StateImageIndex = 2;

                    if(lwi.StateImageIndex !=2)
                    {
                        // When several rows are selected, the clicked row's new state is copied to
                        // the other selected rows that are not in state 2, so the group toggles
                        // together.
                        if(this.listFeeds.SelectedItems.Count>1)
                        {
                            foreach(ListViewItem lw2 in this.listFeeds.SelectedItems)
                            {
                                if(lwi != lw2)
                                {
                                    if(lw2.StateImageIndex !=2)
                                        lw2.StateImageIndex = lwi.StateImageIndex;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void menuCopyLink_Click(object sender, System.EventArgs e)
        {
            // set to clipboard
            if(this.listFeeds.SelectedItems.Count>0)
            {
                // Copies the address column of the first selected row; the second argument keeps
                // the text on the clipboard after the program exits.
                Clipboard.SetDataObject(this.listFeeds.SelectedItems[0].SubItems[1].Text,true);
            }

        }

        /// <summary>
        /// KeyData includes modifiers, so only a bare Enter or Space matches; Shift+Space does not.
        /// </summary>
        private void listFeeds_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // enter or spacebar
            if(e.KeyData == Keys.Enter || e.KeyData ==Keys.Space)
            {
                if(this.listFeeds.SelectedItems.Count>0)
                {
                    // The first selected row drives the toggle, with the same cycle and spreading
                    // to other selected rows as a mouse click.
                    ListViewItem lwi = this.listFeeds.SelectedItems[0];
                    if(lwi.StateImageIndex == 1)
                        lwi.StateImageIndex = 0;
                    else
                        if(lwi.StateImageIndex == 0)
                            lwi.StateImageIndex = 1;
                        else
                            lwi.StateImageIndex = 2;

                    if(lwi.StateImageIndex !=2)
                    {
                        if(this.listFeeds.SelectedItems.Count>1)
                        {
                            foreach(ListViewItem lw2 in this.listFeeds.SelectedItems)
                            {
                                if(lwi != lw2)
                                {
                                    if(lw2.StateImageIndex !=2)
                                        lw2.StateImageIndex = lwi.StateImageIndex;
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Enables menuCopyLink only when the last mouse press hit a row. menuCopyLink_Click copies
        /// from the first selected row, which can be a different row.
        /// </summary>
        private void contextMenu1_Popup(object sender, System.EventArgs e)
        {
            if(selectedLwi != null)
                this.menuCopyLink.Enabled=true;
            else
                this.menuCopyLink.Enabled=false;
        }
    }
}
