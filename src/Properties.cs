/*
 * Shows a feed's metadata in a Windows Forms dialog, reading it from a FlowManager. The
 * constructor that takes a manager first builds the controls through InitializeComponent, which
 * loads every layout value and caption from the form's resources. It then overwrites the value
 * labels with the feed's data. When an optional channel field is empty, both its caption label and
 * its value label are hidden.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using System.Text;
using System.Timers;
using Rss = NorraBex.Xml;

namespace NorraBex
{
	/// <summary>
	/// Fenêtre affichant les propriétés d'un flux.
	/// </summary>
	public class Properties : System.Windows.Forms.Form
	{
		/// <summary>
		/// Caption labels (labelName*) sit in panel3 and value labels in panel4, so each row is
		/// split across the two panels.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label labelNameVersion;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelNameTitle;
		private System.Windows.Forms.Label labelNameLink;
		private System.Windows.Forms.Label labelNameLanguage;
		private System.Windows.Forms.Label labelNameCopyright;
		private System.Windows.Forms.Label labelNameGenerator;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelLink;
		private System.Windows.Forms.Label labelLanguage;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Label labelGenerator;
		private System.Windows.Forms.Label labelTTL;
		private System.Windows.Forms.Label labelNameWebmaster;
		private System.Windows.Forms.Label labelWebmaster;
		private System.Windows.Forms.Label labelUrl;
		private System.Windows.Forms.Label labelNameUrl;
		private System.Windows.Forms.Label labelNameDescription;
		private System.Windows.Forms.Label labelDescription;
		/// <summary>
		/// Disposed along with the form only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		///-------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		///-------------------------------------------------------
		public Properties()
		{
			// Leaves every label with its resource text, since no feed data is applied.
			InitializeComponent();
		}

		///-------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		///-------------------------------------------------------
		public Properties( FlowManager flow )
		{
			// Must run first, because the label fields are null until it assigns them and its
			// resource texts would overwrite any values set earlier.
			InitializeComponent();

			this.labelVersion.Text      = flow.Version;
			this.labelUrl.Text          = flow.Url;

			this.labelTitle.Text        = flow.Channel.Title;
			// Gives the caption in panel3 the same height as the title value in panel4, so the two
			// sides of the row line up.
			this.labelNameTitle.Height  = labelTitle.Height;

			// TTL
			if( flow.Channel.TimeToLive != -1) {
				// -1 means no TTL, in which case the resource text stays; unlike the other
				// optional fields, the caption is never hidden. A TTL of 60 shows "60".
				this.labelTTL.Text = flow.Channel.TimeToLive.ToString();
			}

			// Copyright
			if( flow.Channel.Copyright.Length > 0 ) {
				this.labelCopyright.Text = flow.Channel.Copyright;
			} else {
				this.labelNameCopyright.Visible = false;
				this.labelCopyright.Visible = false;
			}

			// AbsoluteUri gives the full URI text, so Link must not be null.
			this.labelLink.Text         = flow.Channel.Link.AbsoluteUri;

			// Langue
			if( flow.Channel.Language.Length > 0 ) {
				this.labelLanguage.Text = flow.Channel.Language;
			} else {
				this.labelNameLanguage.Visible = false;
				this.labelLanguage.Visible = false;
			}

			// Générateur
			if( flow.Channel.Generator.Length > 0 ) {
				this.labelGenerator.Text = flow.Channel.Generator;
			} else {
				this.labelNameGenerator.Visible = false;
				this.labelGenerator.Visible = false;
			}

			// WebMaster
			if( flow.Channel.WebMaster.Length > 0 ) {
				this.labelWebmaster.Text = flow.Channel.WebMaster;
			} else {
				this.labelNameWebmaster.Visible = false;
				this.labelWebmaster.Visible = false;
			}

			// Shown even when empty, with no hiding.
			this.labelDescription.Text = flow.Channel.Description;
		}

		///-------------------------------------------------------
		/// <summary>
		/// Libérer les ressources
		/// </summary>
		///-------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			// True only when called through Dispose(); owned components are released only then.
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			// Always called, so the base form releases its own resources.
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form

		///-------------------------------------------------------
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		///-------------------------------------------------------
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( Properties ) );
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelUrl = new System.Windows.Forms.Label();
			this.labelWebmaster = new System.Windows.Forms.Label();
			this.labelTTL = new System.Windows.Forms.Label();
			this.labelGenerator = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelLanguage = new System.Windows.Forms.Label();
			this.labelLink = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelNameDescription = new System.Windows.Forms.Label();
			this.labelNameUrl = new System.Windows.Forms.Label();
			this.labelNameWebmaster = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelNameGenerator = new System.Windows.Forms.Label();
			this.labelNameCopyright = new System.Windows.Forms.Label();
			this.labelNameLanguage = new System.Windows.Forms.Label();
			this.labelNameLink = new System.Windows.Forms.Label();
			this.labelNameTitle = new System.Windows.Forms.Label();
			this.labelNameVersion = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.AccessibleDescription = ((string)(resources.GetObject( "tabControl1.AccessibleDescription" )));
			this.tabControl1.AccessibleName = ((string)(resources.GetObject( "tabControl1.AccessibleName" )));
			this.tabControl1.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject( "tabControl1.Alignment" )));
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "tabControl1.Anchor" )));
			this.tabControl1.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject( "tabControl1.Appearance" )));
			this.tabControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "tabControl1.BackgroundImage" )));
			this.tabControl1.Controls.Add( this.tabPage2 );
			this.tabControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "tabControl1.Dock" )));
			this.tabControl1.Enabled = ((bool)(resources.GetObject( "tabControl1.Enabled" )));
			this.tabControl1.Font = ((System.Drawing.Font)(resources.GetObject( "tabControl1.Font" )));
			this.tabControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "tabControl1.ImeMode" )));
			this.tabControl1.ItemSize = ((System.Drawing.Size)(resources.GetObject( "tabControl1.ItemSize" )));
			this.tabControl1.Location = ((System.Drawing.Point)(resources.GetObject( "tabControl1.Location" )));
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Padding = ((System.Drawing.Point)(resources.GetObject( "tabControl1.Padding" )));
			this.tabControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "tabControl1.RightToLeft" )));
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.ShowToolTips = ((bool)(resources.GetObject( "tabControl1.ShowToolTips" )));
			this.tabControl1.Size = ((System.Drawing.Size)(resources.GetObject( "tabControl1.Size" )));
			this.tabControl1.TabIndex = ((int)(resources.GetObject( "tabControl1.TabIndex" )));
			this.tabControl1.Text = resources.GetString( "tabControl1.Text" );
			this.tabControl1.Visible = ((bool)(resources.GetObject( "tabControl1.Visible" )));
			// 
			// tabPage2
			// 
			this.tabPage2.AccessibleDescription = ((string)(resources.GetObject( "tabPage2.AccessibleDescription" )));
			this.tabPage2.AccessibleName = ((string)(resources.GetObject( "tabPage2.AccessibleName" )));
			this.tabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "tabPage2.Anchor" )));
			this.tabPage2.AutoScroll = ((bool)(resources.GetObject( "tabPage2.AutoScroll" )));
			this.tabPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject( "tabPage2.AutoScrollMargin" )));
			this.tabPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject( "tabPage2.AutoScrollMinSize" )));
			this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "tabPage2.BackgroundImage" )));
			this.tabPage2.Controls.Add( this.panel4 );
			this.tabPage2.Controls.Add( this.panel3 );
			this.tabPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "tabPage2.Dock" )));
			this.tabPage2.Enabled = ((bool)(resources.GetObject( "tabPage2.Enabled" )));
			this.tabPage2.Font = ((System.Drawing.Font)(resources.GetObject( "tabPage2.Font" )));
			this.tabPage2.ImageIndex = ((int)(resources.GetObject( "tabPage2.ImageIndex" )));
			this.tabPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "tabPage2.ImeMode" )));
			this.tabPage2.Location = ((System.Drawing.Point)(resources.GetObject( "tabPage2.Location" )));
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "tabPage2.RightToLeft" )));
			this.tabPage2.Size = ((System.Drawing.Size)(resources.GetObject( "tabPage2.Size" )));
			this.tabPage2.TabIndex = ((int)(resources.GetObject( "tabPage2.TabIndex" )));
			this.tabPage2.Text = resources.GetString( "tabPage2.Text" );
			this.tabPage2.ToolTipText = resources.GetString( "tabPage2.ToolTipText" );
			this.tabPage2.Visible = ((bool)(resources.GetObject( "tabPage2.Visible" )));
			// 
			// panel4
			// 
			this.panel4.AccessibleDescription = ((string)(resources.GetObject( "panel4.AccessibleDescription" )));
			this.panel4.AccessibleName = ((string)(resources.GetObject( "panel4.AccessibleName" )));
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "panel4.Anchor" )));
			this.panel4.AutoScroll = ((bool)(resources.GetObject( "panel4.AutoScroll" )));
			this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject( "panel4.AutoScrollMargin" )));
			this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject( "panel4.AutoScrollMinSize" )));
			this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "panel4.BackgroundImage" )));
			this.panel4.Controls.Add( this.labelDescription );
			this.panel4.Controls.Add( this.labelUrl );
			this.panel4.Controls.Add( this.labelWebmaster );
			this.panel4.Controls.Add( this.labelTTL );
			this.panel4.Controls.Add( this.labelGenerator );
			this.panel4.Controls.Add( this.labelCopyright );
			this.panel4.Controls.Add( this.labelLanguage );
			this.panel4.Controls.Add( this.labelLink );
			this.panel4.Controls.Add( this.labelTitle );
			this.panel4.Controls.Add( this.labelVersion );
			this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "panel4.Dock" )));
			this.panel4.Enabled = ((bool)(resources.GetObject( "panel4.Enabled" )));
			this.panel4.Font = ((System.Drawing.Font)(resources.GetObject( "panel4.Font" )));
			this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "panel4.ImeMode" )));
			this.panel4.Location = ((System.Drawing.Point)(resources.GetObject( "panel4.Location" )));
			this.panel4.Name = "panel4";
			this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "panel4.RightToLeft" )));
			this.panel4.Size = ((System.Drawing.Size)(resources.GetObject( "panel4.Size" )));
			this.panel4.TabIndex = ((int)(resources.GetObject( "panel4.TabIndex" )));
			this.panel4.Text = resources.GetString( "panel4.Text" );
			this.panel4.Visible = ((bool)(resources.GetObject( "panel4.Visible" )));
			// 
			// labelDescription
			// 
			this.labelDescription.AccessibleDescription = ((string)(resources.GetObject( "labelDescription.AccessibleDescription" )));
			this.labelDescription.AccessibleName = ((string)(resources.GetObject( "labelDescription.AccessibleName" )));
			this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelDescription.Anchor" )));
			this.labelDescription.AutoSize = ((bool)(resources.GetObject( "labelDescription.AutoSize" )));
			this.labelDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelDescription.Dock" )));
			this.labelDescription.Enabled = ((bool)(resources.GetObject( "labelDescription.Enabled" )));
			this.labelDescription.Font = ((System.Drawing.Font)(resources.GetObject( "labelDescription.Font" )));
			this.labelDescription.Image = ((System.Drawing.Image)(resources.GetObject( "labelDescription.Image" )));
			this.labelDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelDescription.ImageAlign" )));
			this.labelDescription.ImageIndex = ((int)(resources.GetObject( "labelDescription.ImageIndex" )));
			this.labelDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelDescription.ImeMode" )));
			this.labelDescription.Location = ((System.Drawing.Point)(resources.GetObject( "labelDescription.Location" )));
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelDescription.RightToLeft" )));
			this.labelDescription.Size = ((System.Drawing.Size)(resources.GetObject( "labelDescription.Size" )));
			this.labelDescription.TabIndex = ((int)(resources.GetObject( "labelDescription.TabIndex" )));
			this.labelDescription.Text = resources.GetString( "labelDescription.Text" );
			this.labelDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelDescription.TextAlign" )));
			this.labelDescription.Visible = ((bool)(resources.GetObject( "labelDescription.Visible" )));
			// 
			// labelUrl
			// 
			this.labelUrl.AccessibleDescription = ((string)(resources.GetObject( "labelUrl.AccessibleDescription" )));
			this.labelUrl.AccessibleName = ((string)(resources.GetObject( "labelUrl.AccessibleName" )));
			this.labelUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelUrl.Anchor" )));
			this.labelUrl.AutoSize = ((bool)(resources.GetObject( "labelUrl.AutoSize" )));
			this.labelUrl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelUrl.Dock" )));
			this.labelUrl.Enabled = ((bool)(resources.GetObject( "labelUrl.Enabled" )));
			this.labelUrl.Font = ((System.Drawing.Font)(resources.GetObject( "labelUrl.Font" )));
			this.labelUrl.Image = ((System.Drawing.Image)(resources.GetObject( "labelUrl.Image" )));
			this.labelUrl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelUrl.ImageAlign" )));
			this.labelUrl.ImageIndex = ((int)(resources.GetObject( "labelUrl.ImageIndex" )));
			this.labelUrl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelUrl.ImeMode" )));
			this.labelUrl.Location = ((System.Drawing.Point)(resources.GetObject( "labelUrl.Location" )));
			this.labelUrl.Name = "labelUrl";
			this.labelUrl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelUrl.RightToLeft" )));
			this.labelUrl.Size = ((System.Drawing.Size)(resources.GetObject( "labelUrl.Size" )));
			this.labelUrl.TabIndex = ((int)(resources.GetObject( "labelUrl.TabIndex" )));
			this.labelUrl.Text = resources.GetString( "labelUrl.Text" );
			this.labelUrl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelUrl.TextAlign" )));
			this.labelUrl.Visible = ((bool)(resources.GetObject( "labelUrl.Visible" )));
			// 
			// labelWebmaster
			// 
			this.labelWebmaster.AccessibleDescription = ((string)(resources.GetObject( "labelWebmaster.AccessibleDescription" )));
			this.labelWebmaster.AccessibleName = ((string)(resources.GetObject( "labelWebmaster.AccessibleName" )));
			this.labelWebmaster.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelWebmaster.Anchor" )));
			this.labelWebmaster.AutoSize = ((bool)(resources.GetObject( "labelWebmaster.AutoSize" )));
			this.labelWebmaster.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelWebmaster.Dock" )));
			this.labelWebmaster.Enabled = ((bool)(resources.GetObject( "labelWebmaster.Enabled" )));
			this.labelWebmaster.Font = ((System.Drawing.Font)(resources.GetObject( "labelWebmaster.Font" )));
			this.labelWebmaster.Image = ((System.Drawing.Image)(resources.GetObject( "labelWebmaster.Image" )));
			this.labelWebmaster.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelWebmaster.ImageAlign" )));
			this.labelWebmaster.ImageIndex = ((int)(resources.GetObject( "labelWebmaster.ImageIndex" )));
			this.labelWebmaster.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelWebmaster.ImeMode" )));
			this.labelWebmaster.Location = ((System.Drawing.Point)(resources.GetObject( "labelWebmaster.Location" )));
			this.labelWebmaster.Name = "labelWebmaster";
			this.labelWebmaster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelWebmaster.RightToLeft" )));
			this.labelWebmaster.Size = ((System.Drawing.Size)(resources.GetObject( "labelWebmaster.Size" )));
			this.labelWebmaster.TabIndex = ((int)(resources.GetObject( "labelWebmaster.TabIndex" )));
			this.labelWebmaster.Text = resources.GetString( "labelWebmaster.Text" );
			this.labelWebmaster.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelWebmaster.TextAlign" )));
			this.labelWebmaster.Visible = ((bool)(resources.GetObject( "labelWebmaster.Visible" )));
			// 
			// labelTTL
			// 
			this.labelTTL.AccessibleDescription = ((string)(resources.GetObject( "labelTTL.AccessibleDescription" )));
			this.labelTTL.AccessibleName = ((string)(resources.GetObject( "labelTTL.AccessibleName" )));
			this.labelTTL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelTTL.Anchor" )));
			this.labelTTL.AutoSize = ((bool)(resources.GetObject( "labelTTL.AutoSize" )));
			this.labelTTL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelTTL.Dock" )));
			this.labelTTL.Enabled = ((bool)(resources.GetObject( "labelTTL.Enabled" )));
			this.labelTTL.Font = ((System.Drawing.Font)(resources.GetObject( "labelTTL.Font" )));
			this.labelTTL.Image = ((System.Drawing.Image)(resources.GetObject( "labelTTL.Image" )));
			this.labelTTL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelTTL.ImageAlign" )));
			this.labelTTL.ImageIndex = ((int)(resources.GetObject( "labelTTL.ImageIndex" )));
			this.labelTTL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelTTL.ImeMode" )));
			this.labelTTL.Location = ((System.Drawing.Point)(resources.GetObject( "labelTTL.Location" )));
			this.labelTTL.Name = "labelTTL";
			this.labelTTL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelTTL.RightToLeft" )));
			this.labelTTL.Size = ((System.Drawing.Size)(resources.GetObject( "labelTTL.Size" )));
			this.labelTTL.TabIndex = ((int)(resources.GetObject( "labelTTL.TabIndex" )));
			this.labelTTL.Text = resources.GetString( "labelTTL.Text" );
			this.labelTTL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelTTL.TextAlign" )));
			this.labelTTL.Visible = ((bool)(resources.GetObject( "labelTTL.Visible" )));
			// 
			// labelGenerator
			// 
			this.labelGenerator.AccessibleDescription = ((string)(resources.GetObject( "labelGenerator.AccessibleDescription" )));
			this.labelGenerator.AccessibleName = ((string)(resources.GetObject( "labelGenerator.AccessibleName" )));
			this.labelGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelGenerator.Anchor" )));
			this.labelGenerator.AutoSize = ((bool)(resources.GetObject( "labelGenerator.AutoSize" )));
			this.labelGenerator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelGenerator.Dock" )));
			this.labelGenerator.Enabled = ((bool)(resources.GetObject( "labelGenerator.Enabled" )));
			this.labelGenerator.Font = ((System.Drawing.Font)(resources.GetObject( "labelGenerator.Font" )));
			this.labelGenerator.Image = ((System.Drawing.Image)(resources.GetObject( "labelGenerator.Image" )));
			this.labelGenerator.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelGenerator.ImageAlign" )));
			this.labelGenerator.ImageIndex = ((int)(resources.GetObject( "labelGenerator.ImageIndex" )));
			this.labelGenerator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelGenerator.ImeMode" )));
			this.labelGenerator.Location = ((System.Drawing.Point)(resources.GetObject( "labelGenerator.Location" )));
			this.labelGenerator.Name = "labelGenerator";
			this.labelGenerator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelGenerator.RightToLeft" )));
			this.labelGenerator.Size = ((System.Drawing.Size)(resources.GetObject( "labelGenerator.Size" )));
			this.labelGenerator.TabIndex = ((int)(resources.GetObject( "labelGenerator.TabIndex" )));
			this.labelGenerator.Text = resources.GetString( "labelGenerator.Text" );
			this.labelGenerator.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelGenerator.TextAlign" )));
			this.labelGenerator.Visible = ((bool)(resources.GetObject( "labelGenerator.Visible" )));
			// 
			// labelCopyright
			// 
			this.labelCopyright.AccessibleDescription = ((string)(resources.GetObject( "labelCopyright.AccessibleDescription" )));
			this.labelCopyright.AccessibleName = ((string)(resources.GetObject( "labelCopyright.AccessibleName" )));
			this.labelCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelCopyright.Anchor" )));
			this.labelCopyright.AutoSize = ((bool)(resources.GetObject( "labelCopyright.AutoSize" )));
			this.labelCopyright.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelCopyright.Dock" )));
			this.labelCopyright.Enabled = ((bool)(resources.GetObject( "labelCopyright.Enabled" )));
			this.labelCopyright.Font = ((System.Drawing.Font)(resources.GetObject( "labelCopyright.Font" )));
			this.labelCopyright.Image = ((System.Drawing.Image)(resources.GetObject( "labelCopyright.Image" )));
			this.labelCopyright.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelCopyright.ImageAlign" )));
			this.labelCopyright.ImageIndex = ((int)(resources.GetObject( "labelCopyright.ImageIndex" )));
			this.labelCopyright.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelCopyright.ImeMode" )));
			this.labelCopyright.Location = ((System.Drawing.Point)(resources.GetObject( "labelCopyright.Location" )));
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelCopyright.RightToLeft" )));
			this.labelCopyright.Size = ((System.Drawing.Size)(resources.GetObject( "labelCopyright.Size" )));
			this.labelCopyright.TabIndex = ((int)(resources.GetObject( "labelCopyright.TabIndex" )));
			this.labelCopyright.Text = resources.GetString( "labelCopyright.Text" );
			this.labelCopyright.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelCopyright.TextAlign" )));
			this.labelCopyright.Visible = ((bool)(resources.GetObject( "labelCopyright.Visible" )));
			// 
			// labelLanguage
			// 
			this.labelLanguage.AccessibleDescription = ((string)(resources.GetObject( "labelLanguage.AccessibleDescription" )));
			this.labelLanguage.AccessibleName = ((string)(resources.GetObject( "labelLanguage.AccessibleName" )));
			this.labelLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelLanguage.Anchor" )));
			this.labelLanguage.AutoSize = ((bool)(resources.GetObject( "labelLanguage.AutoSize" )));
			this.labelLanguage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelLanguage.Dock" )));
			this.labelLanguage.Enabled = ((bool)(resources.GetObject( "labelLanguage.Enabled" )));
			this.labelLanguage.Font = ((System.Drawing.Font)(resources.GetObject( "labelLanguage.Font" )));
			this.labelLanguage.Image = ((System.Drawing.Image)(resources.GetObject( "labelLanguage.Image" )));
			this.labelLanguage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelLanguage.ImageAlign" )));
			this.labelLanguage.ImageIndex = ((int)(resources.GetObject( "labelLanguage.ImageIndex" )));
			this.labelLanguage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelLanguage.ImeMode" )));
			this.labelLanguage.Location = ((System.Drawing.Point)(resources.GetObject( "labelLanguage.Location" )));
			this.labelLanguage.Name = "labelLanguage";
			this.labelLanguage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelLanguage.RightToLeft" )));
			this.labelLanguage.Size = ((System.Drawing.Size)(resources.GetObject( "labelLanguage.Size" )));
			this.labelLanguage.TabIndex = ((int)(resources.GetObject( "labelLanguage.TabIndex" )));
			this.labelLanguage.Text = resources.GetString( "labelLanguage.Text" );
			this.labelLanguage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelLanguage.TextAlign" )));
			this.labelLanguage.Visible = ((bool)(resources.GetObject( "labelLanguage.Visible" )));
			// 
			// labelLink
			// 
			this.labelLink.AccessibleDescription = ((string)(resources.GetObject( "labelLink.AccessibleDescription" )));
			this.labelLink.AccessibleName = ((string)(resources.GetObject( "labelLink.AccessibleName" )));
			this.labelLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelLink.Anchor" )));
			this.labelLink.AutoSize = ((bool)(resources.GetObject( "labelLink.AutoSize" )));
			this.labelLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelLink.Dock" )));
			this.labelLink.Enabled = ((bool)(resources.GetObject( "labelLink.Enabled" )));
			this.labelLink.Font = ((System.Drawing.Font)(resources.GetObject( "labelLink.Font" )));
			this.labelLink.Image = ((System.Drawing.Image)(resources.GetObject( "labelLink.Image" )));
			this.labelLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelLink.ImageAlign" )));
			this.labelLink.ImageIndex = ((int)(resources.GetObject( "labelLink.ImageIndex" )));
			this.labelLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelLink.ImeMode" )));
			this.labelLink.Location = ((System.Drawing.Point)(resources.GetObject( "labelLink.Location" )));
			this.labelLink.Name = "labelLink";
			this.labelLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelLink.RightToLeft" )));
			this.labelLink.Size = ((System.Drawing.Size)(resources.GetObject( "labelLink.Size" )));
			this.labelLink.TabIndex = ((int)(resources.GetObject( "labelLink.TabIndex" )));
			this.labelLink.Text = resources.GetString( "labelLink.Text" );
			this.labelLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelLink.TextAlign" )));
			this.labelLink.Visible = ((bool)(resources.GetObject( "labelLink.Visible" )));
			// 
			// labelTitle
			// 
			this.labelTitle.AccessibleDescription = ((string)(resources.GetObject( "labelTitle.AccessibleDescription" )));
			this.labelTitle.AccessibleName = ((string)(resources.GetObject( "labelTitle.AccessibleName" )));
			this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelTitle.Anchor" )));
			this.labelTitle.AutoSize = ((bool)(resources.GetObject( "labelTitle.AutoSize" )));
			this.labelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelTitle.Dock" )));
			this.labelTitle.Enabled = ((bool)(resources.GetObject( "labelTitle.Enabled" )));
			this.labelTitle.Font = ((System.Drawing.Font)(resources.GetObject( "labelTitle.Font" )));
			this.labelTitle.Image = ((System.Drawing.Image)(resources.GetObject( "labelTitle.Image" )));
			this.labelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelTitle.ImageAlign" )));
			this.labelTitle.ImageIndex = ((int)(resources.GetObject( "labelTitle.ImageIndex" )));
			this.labelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelTitle.ImeMode" )));
			this.labelTitle.Location = ((System.Drawing.Point)(resources.GetObject( "labelTitle.Location" )));
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelTitle.RightToLeft" )));
			this.labelTitle.Size = ((System.Drawing.Size)(resources.GetObject( "labelTitle.Size" )));
			this.labelTitle.TabIndex = ((int)(resources.GetObject( "labelTitle.TabIndex" )));
			this.labelTitle.Text = resources.GetString( "labelTitle.Text" );
			this.labelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelTitle.TextAlign" )));
			this.labelTitle.Visible = ((bool)(resources.GetObject( "labelTitle.Visible" )));
			// 
			// labelVersion
			// 
			this.labelVersion.AccessibleDescription = ((string)(resources.GetObject( "labelVersion.AccessibleDescription" )));
			this.labelVersion.AccessibleName = ((string)(resources.GetObject( "labelVersion.AccessibleName" )));
			this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelVersion.Anchor" )));
			this.labelVersion.AutoSize = ((bool)(resources.GetObject( "labelVersion.AutoSize" )));
			this.labelVersion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelVersion.Dock" )));
			this.labelVersion.Enabled = ((bool)(resources.GetObject( "labelVersion.Enabled" )));
			this.labelVersion.Font = ((System.Drawing.Font)(resources.GetObject( "labelVersion.Font" )));
			this.labelVersion.Image = ((System.Drawing.Image)(resources.GetObject( "labelVersion.Image" )));
			this.labelVersion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelVersion.ImageAlign" )));
			this.labelVersion.ImageIndex = ((int)(resources.GetObject( "labelVersion.ImageIndex" )));
			this.labelVersion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelVersion.ImeMode" )));
			this.labelVersion.Location = ((System.Drawing.Point)(resources.GetObject( "labelVersion.Location" )));
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelVersion.RightToLeft" )));
			this.labelVersion.Size = ((System.Drawing.Size)(resources.GetObject( "labelVersion.Size" )));
			this.labelVersion.TabIndex = ((int)(resources.GetObject( "labelVersion.TabIndex" )));
			this.labelVersion.Text = resources.GetString( "labelVersion.Text" );
			this.labelVersion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelVersion.TextAlign" )));
			this.labelVersion.Visible = ((bool)(resources.GetObject( "labelVersion.Visible" )));
			// 
			// panel3
			// 
			this.panel3.AccessibleDescription = ((string)(resources.GetObject( "panel3.AccessibleDescription" )));
			this.panel3.AccessibleName = ((string)(resources.GetObject( "panel3.AccessibleName" )));
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "panel3.Anchor" )));
			this.panel3.AutoScroll = ((bool)(resources.GetObject( "panel3.AutoScroll" )));
			this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject( "panel3.AutoScrollMargin" )));
			this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject( "panel3.AutoScrollMinSize" )));
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "panel3.BackgroundImage" )));
			this.panel3.Controls.Add( this.labelNameDescription );
			this.panel3.Controls.Add( this.labelNameUrl );
			this.panel3.Controls.Add( this.labelNameWebmaster );
			this.panel3.Controls.Add( this.label1 );
			this.panel3.Controls.Add( this.labelNameGenerator );
			this.panel3.Controls.Add( this.labelNameCopyright );
			this.panel3.Controls.Add( this.labelNameLanguage );
			this.panel3.Controls.Add( this.labelNameLink );
			this.panel3.Controls.Add( this.labelNameTitle );
			this.panel3.Controls.Add( this.labelNameVersion );
			this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "panel3.Dock" )));
			this.panel3.Enabled = ((bool)(resources.GetObject( "panel3.Enabled" )));
			this.panel3.Font = ((System.Drawing.Font)(resources.GetObject( "panel3.Font" )));
			this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "panel3.ImeMode" )));
			this.panel3.Location = ((System.Drawing.Point)(resources.GetObject( "panel3.Location" )));
			this.panel3.Name = "panel3";
			this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "panel3.RightToLeft" )));
			this.panel3.Size = ((System.Drawing.Size)(resources.GetObject( "panel3.Size" )));
			this.panel3.TabIndex = ((int)(resources.GetObject( "panel3.TabIndex" )));
			this.panel3.Text = resources.GetString( "panel3.Text" );
			this.panel3.Visible = ((bool)(resources.GetObject( "panel3.Visible" )));
			// 
			// labelNameDescription
			// 
			this.labelNameDescription.AccessibleDescription = ((string)(resources.GetObject( "labelNameDescription.AccessibleDescription" )));
			this.labelNameDescription.AccessibleName = ((string)(resources.GetObject( "labelNameDescription.AccessibleName" )));
			this.labelNameDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameDescription.Anchor" )));
			this.labelNameDescription.AutoSize = ((bool)(resources.GetObject( "labelNameDescription.AutoSize" )));
			this.labelNameDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameDescription.Dock" )));
			this.labelNameDescription.Enabled = ((bool)(resources.GetObject( "labelNameDescription.Enabled" )));
			this.labelNameDescription.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameDescription.Font" )));
			this.labelNameDescription.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameDescription.Image" )));
			this.labelNameDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameDescription.ImageAlign" )));
			this.labelNameDescription.ImageIndex = ((int)(resources.GetObject( "labelNameDescription.ImageIndex" )));
			this.labelNameDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameDescription.ImeMode" )));
			this.labelNameDescription.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameDescription.Location" )));
			this.labelNameDescription.Name = "labelNameDescription";
			this.labelNameDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameDescription.RightToLeft" )));
			this.labelNameDescription.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameDescription.Size" )));
			this.labelNameDescription.TabIndex = ((int)(resources.GetObject( "labelNameDescription.TabIndex" )));
			this.labelNameDescription.Text = resources.GetString( "labelNameDescription.Text" );
			this.labelNameDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameDescription.TextAlign" )));
			this.labelNameDescription.Visible = ((bool)(resources.GetObject( "labelNameDescription.Visible" )));
			// 
			// labelNameUrl
			// 
			this.labelNameUrl.AccessibleDescription = ((string)(resources.GetObject( "labelNameUrl.AccessibleDescription" )));
			this.labelNameUrl.AccessibleName = ((string)(resources.GetObject( "labelNameUrl.AccessibleName" )));
			this.labelNameUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameUrl.Anchor" )));
			this.labelNameUrl.AutoSize = ((bool)(resources.GetObject( "labelNameUrl.AutoSize" )));
			this.labelNameUrl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameUrl.Dock" )));
			this.labelNameUrl.Enabled = ((bool)(resources.GetObject( "labelNameUrl.Enabled" )));
			this.labelNameUrl.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameUrl.Font" )));
			this.labelNameUrl.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameUrl.Image" )));
			this.labelNameUrl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameUrl.ImageAlign" )));
			this.labelNameUrl.ImageIndex = ((int)(resources.GetObject( "labelNameUrl.ImageIndex" )));
			this.labelNameUrl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameUrl.ImeMode" )));
			this.labelNameUrl.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameUrl.Location" )));
			this.labelNameUrl.Name = "labelNameUrl";
			this.labelNameUrl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameUrl.RightToLeft" )));
			this.labelNameUrl.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameUrl.Size" )));
			this.labelNameUrl.TabIndex = ((int)(resources.GetObject( "labelNameUrl.TabIndex" )));
			this.labelNameUrl.Text = resources.GetString( "labelNameUrl.Text" );
			this.labelNameUrl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameUrl.TextAlign" )));
			this.labelNameUrl.Visible = ((bool)(resources.GetObject( "labelNameUrl.Visible" )));
			// 
			// labelNameWebmaster
			// 
			this.labelNameWebmaster.AccessibleDescription = ((string)(resources.GetObject( "labelNameWebmaster.AccessibleDescription" )));
			this.labelNameWebmaster.AccessibleName = ((string)(resources.GetObject( "labelNameWebmaster.AccessibleName" )));
			this.labelNameWebmaster.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameWebmaster.Anchor" )));
			this.labelNameWebmaster.AutoSize = ((bool)(resources.GetObject( "labelNameWebmaster.AutoSize" )));
			this.labelNameWebmaster.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameWebmaster.Dock" )));
			this.labelNameWebmaster.Enabled = ((bool)(resources.GetObject( "labelNameWebmaster.Enabled" )));
			this.labelNameWebmaster.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameWebmaster.Font" )));
			this.labelNameWebmaster.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameWebmaster.Image" )));
			this.labelNameWebmaster.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameWebmaster.ImageAlign" )));
			this.labelNameWebmaster.ImageIndex = ((int)(resources.GetObject( "labelNameWebmaster.ImageIndex" )));
			this.labelNameWebmaster.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameWebmaster.ImeMode" )));
			this.labelNameWebmaster.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameWebmaster.Location" )));
			this.labelNameWebmaster.Name = "labelNameWebmaster";
			this.labelNameWebmaster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameWebmaster.RightToLeft" )));
			this.labelNameWebmaster.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameWebmaster.Size" )));
			this.labelNameWebmaster.TabIndex = ((int)(resources.GetObject( "labelNameWebmaster.TabIndex" )));
			this.labelNameWebmaster.Text = resources.GetString( "labelNameWebmaster.Text" );
			this.labelNameWebmaster.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameWebmaster.TextAlign" )));
			this.labelNameWebmaster.Visible = ((bool)(resources.GetObject( "labelNameWebmaster.Visible" )));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject( "label1.AccessibleDescription" )));
			this.label1.AccessibleName = ((string)(resources.GetObject( "label1.AccessibleName" )));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "label1.Anchor" )));
			this.label1.AutoSize = ((bool)(resources.GetObject( "label1.AutoSize" )));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "label1.Dock" )));
			this.label1.Enabled = ((bool)(resources.GetObject( "label1.Enabled" )));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject( "label1.Font" )));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject( "label1.Image" )));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "label1.ImageAlign" )));
			this.label1.ImageIndex = ((int)(resources.GetObject( "label1.ImageIndex" )));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "label1.ImeMode" )));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject( "label1.Location" )));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "label1.RightToLeft" )));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject( "label1.Size" )));
			this.label1.TabIndex = ((int)(resources.GetObject( "label1.TabIndex" )));
			this.label1.Text = resources.GetString( "label1.Text" );
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "label1.TextAlign" )));
			this.label1.Visible = ((bool)(resources.GetObject( "label1.Visible" )));
			// 
			// labelNameGenerator
			// 
			this.labelNameGenerator.AccessibleDescription = ((string)(resources.GetObject( "labelNameGenerator.AccessibleDescription" )));
			this.labelNameGenerator.AccessibleName = ((string)(resources.GetObject( "labelNameGenerator.AccessibleName" )));
			this.labelNameGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameGenerator.Anchor" )));
			this.labelNameGenerator.AutoSize = ((bool)(resources.GetObject( "labelNameGenerator.AutoSize" )));
			this.labelNameGenerator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameGenerator.Dock" )));
			this.labelNameGenerator.Enabled = ((bool)(resources.GetObject( "labelNameGenerator.Enabled" )));
			this.labelNameGenerator.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameGenerator.Font" )));
			this.labelNameGenerator.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameGenerator.Image" )));
			this.labelNameGenerator.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameGenerator.ImageAlign" )));
			this.labelNameGenerator.ImageIndex = ((int)(resources.GetObject( "labelNameGenerator.ImageIndex" )));
			this.labelNameGenerator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameGenerator.ImeMode" )));
			this.labelNameGenerator.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameGenerator.Location" )));
			this.labelNameGenerator.Name = "labelNameGenerator";
			this.labelNameGenerator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameGenerator.RightToLeft" )));
			this.labelNameGenerator.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameGenerator.Size" )));
			this.labelNameGenerator.TabIndex = ((int)(resources.GetObject( "labelNameGenerator.TabIndex" )));
			this.labelNameGenerator.Text = resources.GetString( "labelNameGenerator.Text" );
			this.labelNameGenerator.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameGenerator.TextAlign" )));
			this.labelNameGenerator.Visible = ((bool)(resources.GetObject( "labelNameGenerator.Visible" )));
			// 
			// labelNameCopyright
			// 
			this.labelNameCopyright.AccessibleDescription = ((string)(resources.GetObject( "labelNameCopyright.AccessibleDescription" )));
			this.labelNameCopyright.AccessibleName = ((string)(resources.GetObject( "labelNameCopyright.AccessibleName" )));
			this.labelNameCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameCopyright.Anchor" )));
			this.labelNameCopyright.AutoSize = ((bool)(resources.GetObject( "labelNameCopyright.AutoSize" )));
			this.labelNameCopyright.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameCopyright.Dock" )));
			this.labelNameCopyright.Enabled = ((bool)(resources.GetObject( "labelNameCopyright.Enabled" )));
			this.labelNameCopyright.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameCopyright.Font" )));
			this.labelNameCopyright.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameCopyright.Image" )));
			this.labelNameCopyright.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameCopyright.ImageAlign" )));
			this.labelNameCopyright.ImageIndex = ((int)(resources.GetObject( "labelNameCopyright.ImageIndex" )));
			this.labelNameCopyright.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameCopyright.ImeMode" )));
			this.labelNameCopyright.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameCopyright.Location" )));
			this.labelNameCopyright.Name = "labelNameCopyright";
			this.labelNameCopyright.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameCopyright.RightToLeft" )));
			this.labelNameCopyright.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameCopyright.Size" )));
			this.labelNameCopyright.TabIndex = ((int)(resources.GetObject( "labelNameCopyright.TabIndex" )));
			this.labelNameCopyright.Text = resources.GetString( "labelNameCopyright.Text" );
			this.labelNameCopyright.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameCopyright.TextAlign" )));
			this.labelNameCopyright.Visible = ((bool)(resources.GetObject( "labelNameCopyright.Visible" )));
			// 
			// labelNameLanguage
			// 
			this.labelNameLanguage.AccessibleDescription = ((string)(resources.GetObject( "labelNameLanguage.AccessibleDescription" )));
			this.labelNameLanguage.AccessibleName = ((string)(resources.GetObject( "labelNameLanguage.AccessibleName" )));
			this.labelNameLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameLanguage.Anchor" )));
			this.labelNameLanguage.AutoSize = ((bool)(resources.GetObject( "labelNameLanguage.AutoSize" )));
			this.labelNameLanguage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameLanguage.Dock" )));
			this.labelNameLanguage.Enabled = ((bool)(resources.GetObject( "labelNameLanguage.Enabled" )));
			this.labelNameLanguage.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameLanguage.Font" )));
			this.labelNameLanguage.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameLanguage.Image" )));
			this.labelNameLanguage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameLanguage.ImageAlign" )));
			this.labelNameLanguage.ImageIndex = ((int)(resources.GetObject( "labelNameLanguage.ImageIndex" )));
			this.labelNameLanguage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameLanguage.ImeMode" )));
			this.labelNameLanguage.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameLanguage.Location" )));
			this.labelNameLanguage.Name = "labelNameLanguage";
			this.labelNameLanguage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameLanguage.RightToLeft" )));
			this.labelNameLanguage.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameLanguage.Size" )));
			this.labelNameLanguage.TabIndex = ((int)(resources.GetObject( "labelNameLanguage.TabIndex" )));
			this.labelNameLanguage.Text = resources.GetString( "labelNameLanguage.Text" );
			this.labelNameLanguage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameLanguage.TextAlign" )));
			this.labelNameLanguage.Visible = ((bool)(resources.GetObject( "labelNameLanguage.Visible" )));
			// 
			// labelNameLink
			// 
			this.labelNameLink.AccessibleDescription = ((string)(resources.GetObject( "labelNameLink.AccessibleDescription" )));
			this.labelNameLink.AccessibleName = ((string)(resources.GetObject( "labelNameLink.AccessibleName" )));
			this.labelNameLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameLink.Anchor" )));
			this.labelNameLink.AutoSize = ((bool)(resources.GetObject( "labelNameLink.AutoSize" )));
			this.labelNameLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameLink.Dock" )));
			this.labelNameLink.Enabled = ((bool)(resources.GetObject( "labelNameLink.Enabled" )));
			this.labelNameLink.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameLink.Font" )));
			this.labelNameLink.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameLink.Image" )));
			this.labelNameLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameLink.ImageAlign" )));
			this.labelNameLink.ImageIndex = ((int)(resources.GetObject( "labelNameLink.ImageIndex" )));
			this.labelNameLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameLink.ImeMode" )));
			this.labelNameLink.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameLink.Location" )));
			this.labelNameLink.Name = "labelNameLink";
			this.labelNameLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameLink.RightToLeft" )));
			this.labelNameLink.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameLink.Size" )));
			this.labelNameLink.TabIndex = ((int)(resources.GetObject( "labelNameLink.TabIndex" )));
			this.labelNameLink.Text = resources.GetString( "labelNameLink.Text" );
			this.labelNameLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameLink.TextAlign" )));
			this.labelNameLink.Visible = ((bool)(resources.GetObject( "labelNameLink.Visible" )));
			// 
			// labelNameTitle
			// 
			this.labelNameTitle.AccessibleDescription = ((string)(resources.GetObject( "labelNameTitle.AccessibleDescription" )));
			this.labelNameTitle.AccessibleName = ((string)(resources.GetObject( "labelNameTitle.AccessibleName" )));
			this.labelNameTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameTitle.Anchor" )));
			this.labelNameTitle.AutoSize = ((bool)(resources.GetObject( "labelNameTitle.AutoSize" )));
			this.labelNameTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameTitle.Dock" )));
			this.labelNameTitle.Enabled = ((bool)(resources.GetObject( "labelNameTitle.Enabled" )));
			this.labelNameTitle.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameTitle.Font" )));
			this.labelNameTitle.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameTitle.Image" )));
			this.labelNameTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameTitle.ImageAlign" )));
			this.labelNameTitle.ImageIndex = ((int)(resources.GetObject( "labelNameTitle.ImageIndex" )));
			this.labelNameTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameTitle.ImeMode" )));
			this.labelNameTitle.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameTitle.Location" )));
			this.labelNameTitle.Name = "labelNameTitle";
			this.labelNameTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameTitle.RightToLeft" )));
			this.labelNameTitle.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameTitle.Size" )));
			this.labelNameTitle.TabIndex = ((int)(resources.GetObject( "labelNameTitle.TabIndex" )));
			this.labelNameTitle.Text = resources.GetString( "labelNameTitle.Text" );
			this.labelNameTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameTitle.TextAlign" )));
			this.labelNameTitle.Visible = ((bool)(resources.GetObject( "labelNameTitle.Visible" )));
			// 
			// labelNameVersion
			// 
			this.labelNameVersion.AccessibleDescription = ((string)(resources.GetObject( "labelNameVersion.AccessibleDescription" )));
			this.labelNameVersion.AccessibleName = ((string)(resources.GetObject( "labelNameVersion.AccessibleName" )));
			this.labelNameVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "labelNameVersion.Anchor" )));
			this.labelNameVersion.AutoSize = ((bool)(resources.GetObject( "labelNameVersion.AutoSize" )));
			this.labelNameVersion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "labelNameVersion.Dock" )));
			this.labelNameVersion.Enabled = ((bool)(resources.GetObject( "labelNameVersion.Enabled" )));
			this.labelNameVersion.Font = ((System.Drawing.Font)(resources.GetObject( "labelNameVersion.Font" )));
			this.labelNameVersion.Image = ((System.Drawing.Image)(resources.GetObject( "labelNameVersion.Image" )));
			this.labelNameVersion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameVersion.ImageAlign" )));
			this.labelNameVersion.ImageIndex = ((int)(resources.GetObject( "labelNameVersion.ImageIndex" )));
			this.labelNameVersion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "labelNameVersion.ImeMode" )));
			this.labelNameVersion.Location = ((System.Drawing.Point)(resources.GetObject( "labelNameVersion.Location" )));
			this.labelNameVersion.Name = "labelNameVersion";
			this.labelNameVersion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "labelNameVersion.RightToLeft" )));
			this.labelNameVersion.Size = ((System.Drawing.Size)(resources.GetObject( "labelNameVersion.Size" )));
			this.labelNameVersion.TabIndex = ((int)(resources.GetObject( "labelNameVersion.TabIndex" )));
			this.labelNameVersion.Text = resources.GetString( "labelNameVersion.Text" );
			this.labelNameVersion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "labelNameVersion.TextAlign" )));
			this.labelNameVersion.Visible = ((bool)(resources.GetObject( "labelNameVersion.Visible" )));
			// 
			// Properties
			// 
			this.AccessibleDescription = ((string)(resources.GetObject( "$this.AccessibleDescription" )));
			this.AccessibleName = ((string)(resources.GetObject( "$this.AccessibleName" )));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject( "$this.AutoScaleBaseSize" )));
			this.AutoScroll = ((bool)(resources.GetObject( "$this.AutoScroll" )));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject( "$this.AutoScrollMargin" )));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject( "$this.AutoScrollMinSize" )));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "$this.BackgroundImage" )));
			this.CausesValidation = false;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject( "$this.ClientSize" )));
			this.Controls.Add( this.tabControl1 );
			this.Enabled = ((bool)(resources.GetObject( "$this.Enabled" )));
			this.Font = ((System.Drawing.Font)(resources.GetObject( "$this.Font" )));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "$this.ImeMode" )));
			this.Location = ((System.Drawing.Point)(resources.GetObject( "$this.Location" )));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject( "$this.MaximumSize" )));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject( "$this.MinimumSize" )));
			this.Name = "Properties";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "$this.RightToLeft" )));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject( "$this.StartPosition" )));
			this.Text = resources.GetString( "$this.Text" );
			this.TopMost = true;
			this.tabControl1.ResumeLayout( false );
			this.tabPage2.ResumeLayout( false );
			this.panel4.ResumeLayout( false );
			this.panel3.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion
	}
}
