#region Imports

using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Principal;
using System.Web;
using Microsoft.Win32;

#endregion

namespace NorraBex
{
	public partial class Configuration : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Properties load from localized resources keyed by control name, so renaming a control
		/// means renaming its resource keys too.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Configuration));
			this.panelRight = new System.Windows.Forms.Panel();
			this.panelButton = new System.Windows.Forms.Panel();
			this.Ok = new System.Windows.Forms.Button();
			this.Apply = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.panelEvents = new System.Windows.Forms.Panel();
			this.groupBoxSound = new System.Windows.Forms.GroupBox();
			this.buttonAudioReset = new System.Windows.Forms.Button();
			this.buttonListen = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.labelAudioFile = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.textBoxAudioFileName = new System.Windows.Forms.TextBox();
			this.comboSounds = new System.Windows.Forms.ComboBox();
			this.groupBoxBrowser = new System.Windows.Forms.GroupBox();
			this.buttonBrowserReset = new System.Windows.Forms.Button();
			this.buttonFileOK = new System.Windows.Forms.Button();
			this.textBoxFile = new System.Windows.Forms.TextBox();
			this.groupBoxMessageMarking = new System.Windows.Forms.GroupBox();
			this.checkMarkItemOnClick = new System.Windows.Forms.CheckBox();
			this.checkMarkItemOnClose = new System.Windows.Forms.CheckBox();
			this.checkSound = new System.Windows.Forms.CheckBox();
			this.panelDisplay = new System.Windows.Forms.Panel();
			this.groupBoxPreviewFont = new System.Windows.Forms.GroupBox();
			this.buttonFontPreviewReset = new System.Windows.Forms.Button();
			this.labelFontPreview = new System.Windows.Forms.Label();
			this.buttonFontPreview = new System.Windows.Forms.Button();
			this.groupBoxNewsListFont = new System.Windows.Forms.GroupBox();
			this.buttonFontRightReset = new System.Windows.Forms.Button();
			this.labelFontRight = new System.Windows.Forms.Label();
			this.buttonFontRight = new System.Windows.Forms.Button();
			this.groupBoxMainListFont = new System.Windows.Forms.GroupBox();
			this.buttonFontLeftReset = new System.Windows.Forms.Button();
			this.labelFontLeft = new System.Windows.Forms.Label();
			this.buttonFontLeft = new System.Windows.Forms.Button();
			this.panelGui = new System.Windows.Forms.Panel();
			this.checkDiscrete = new System.Windows.Forms.CheckBox();
			this.labelLanguageMessage = new System.Windows.Forms.Label();
			this.groupBoxPopUp = new System.Windows.Forms.GroupBox();
			this.checkBoxGhost = new System.Windows.Forms.CheckBox();
			this.labelOpacity = new System.Windows.Forms.Label();
			this.labelOpacityTitle = new System.Windows.Forms.Label();
			this.opacity = new System.Windows.Forms.TrackBar();
			this.button1 = new System.Windows.Forms.Button();
			this.numAnimationTime = new System.Windows.Forms.NumericUpDown();
			this.numAppearTime = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboSkin = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.checkIcon = new System.Windows.Forms.CheckBox();
			this.checkUpdates = new System.Windows.Forms.CheckBox();
			this.checkWinStartUp = new System.Windows.Forms.CheckBox();
			this.checkMini = new System.Windows.Forms.CheckBox();
			this.comboLanguage = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.panelRefresh = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.checkBoxSecured = new System.Windows.Forms.CheckBox();
			this.numTimeout = new System.Windows.Forms.NumericUpDown();
			this.labelTimeout = new System.Windows.Forms.Label();
			this.textPass = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.textUser = new System.Windows.Forms.TextBox();
			this.labelUserName = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelRefresh = new System.Windows.Forms.Label();
			this.numRefresh = new System.Windows.Forms.NumericUpDown();
			this.panelLan = new System.Windows.Forms.Panel();
			this.textProxyPass = new System.Windows.Forms.TextBox();
			this.textProxyUser = new System.Windows.Forms.TextBox();
			this.checkAuthentification = new System.Windows.Forms.CheckBox();
			this.textProxyPort = new System.Windows.Forms.TextBox();
			this.labProxyAdress = new System.Windows.Forms.Label();
			this.checkIELike = new System.Windows.Forms.CheckBox();
			this.textProxyName = new System.Windows.Forms.TextBox();
			this.checkProxy = new System.Windows.Forms.CheckBox();
			this.labProxyPort = new System.Windows.Forms.Label();
			this.labProxyUser = new System.Windows.Forms.Label();
			this.labProxyPass = new System.Windows.Forms.Label();
			this.panelCategories = new System.Windows.Forms.Panel();
			this.panelCatList = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button2 = new System.Windows.Forms.Button();
			this.comboSkinCat = new System.Windows.Forms.ComboBox();
			this.comboCategories = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.labelNoCategory = new System.Windows.Forms.Label();
			this.panelTree = new System.Windows.Forms.Panel();
			this.treeConfig = new System.Windows.Forms.TreeView();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.fntDlg = new System.Windows.Forms.FontDialog();
			this.audioFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.panelRight.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.panelEvents.SuspendLayout();
			this.groupBoxSound.SuspendLayout();
			this.groupBoxBrowser.SuspendLayout();
			this.groupBoxMessageMarking.SuspendLayout();
			this.panelDisplay.SuspendLayout();
			this.groupBoxPreviewFont.SuspendLayout();
			this.groupBoxNewsListFont.SuspendLayout();
			this.groupBoxMainListFont.SuspendLayout();
			this.panelGui.SuspendLayout();
			this.groupBoxPopUp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.opacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnimationTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAppearTime)).BeginInit();
			this.panelRefresh.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRefresh)).BeginInit();
			this.panelLan.SuspendLayout();
			this.panelCategories.SuspendLayout();
			this.panelCatList.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panelTree.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelRight
			// 
			this.panelRight.AccessibleDescription = resources.GetString("panelRight.AccessibleDescription");
			this.panelRight.AccessibleName = resources.GetString("panelRight.AccessibleName");
			this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRight.Anchor")));
			this.panelRight.AutoScroll = ((bool)(resources.GetObject("panelRight.AutoScroll")));
			this.panelRight.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRight.AutoScrollMargin")));
			this.panelRight.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRight.AutoScrollMinSize")));
			this.panelRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRight.BackgroundImage")));
			this.panelRight.Controls.Add(this.panelButton);
			this.panelRight.Controls.Add(this.panelEvents);
			this.panelRight.Controls.Add(this.panelDisplay);
			this.panelRight.Controls.Add(this.panelGui);
			this.panelRight.Controls.Add(this.panelRefresh);
			this.panelRight.Controls.Add(this.panelLan);
			this.panelRight.Controls.Add(this.panelCategories);
			this.panelRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRight.Dock")));
			this.panelRight.Enabled = ((bool)(resources.GetObject("panelRight.Enabled")));
			this.panelRight.Font = ((System.Drawing.Font)(resources.GetObject("panelRight.Font")));
			this.panelRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRight.ImeMode")));
			this.panelRight.Location = ((System.Drawing.Point)(resources.GetObject("panelRight.Location")));
			this.panelRight.Name = "panelRight";
			this.panelRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRight.RightToLeft")));
			this.panelRight.Size = ((System.Drawing.Size)(resources.GetObject("panelRight.Size")));
			this.panelRight.TabIndex = ((int)(resources.GetObject("panelRight.TabIndex")));
			this.panelRight.Text = resources.GetString("panelRight.Text");
			this.panelRight.Visible = ((bool)(resources.GetObject("panelRight.Visible")));
			// 
			// panelButton
			// 
			this.panelButton.AccessibleDescription = resources.GetString("panelButton.AccessibleDescription");
			this.panelButton.AccessibleName = resources.GetString("panelButton.AccessibleName");
			this.panelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelButton.Anchor")));
			this.panelButton.AutoScroll = ((bool)(resources.GetObject("panelButton.AutoScroll")));
			this.panelButton.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelButton.AutoScrollMargin")));
			this.panelButton.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelButton.AutoScrollMinSize")));
			this.panelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelButton.BackgroundImage")));
			this.panelButton.Controls.Add(this.Ok);
			this.panelButton.Controls.Add(this.Apply);
			this.panelButton.Controls.Add(this.Cancel);
			this.panelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelButton.Dock")));
			this.panelButton.Enabled = ((bool)(resources.GetObject("panelButton.Enabled")));
			this.panelButton.Font = ((System.Drawing.Font)(resources.GetObject("panelButton.Font")));
			this.panelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelButton.ImeMode")));
			this.panelButton.Location = ((System.Drawing.Point)(resources.GetObject("panelButton.Location")));
			this.panelButton.Name = "panelButton";
			this.panelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelButton.RightToLeft")));
			this.panelButton.Size = ((System.Drawing.Size)(resources.GetObject("panelButton.Size")));
			this.panelButton.TabIndex = ((int)(resources.GetObject("panelButton.TabIndex")));
			this.panelButton.Text = resources.GetString("panelButton.Text");
			this.panelButton.Visible = ((bool)(resources.GetObject("panelButton.Visible")));
			// 
			// Ok
			// 
			this.Ok.AccessibleDescription = resources.GetString("Ok.AccessibleDescription");
			this.Ok.AccessibleName = resources.GetString("Ok.AccessibleName");
			this.Ok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Ok.Anchor")));
			this.Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Ok.BackgroundImage")));
			this.Ok.CausesValidation = false;
			this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Ok.Dock")));
			this.Ok.Enabled = ((bool)(resources.GetObject("Ok.Enabled")));
			this.Ok.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Ok.FlatStyle")));
			this.Ok.Font = ((System.Drawing.Font)(resources.GetObject("Ok.Font")));
			this.Ok.Image = ((System.Drawing.Image)(resources.GetObject("Ok.Image")));
			this.Ok.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Ok.ImageAlign")));
			this.Ok.ImageIndex = ((int)(resources.GetObject("Ok.ImageIndex")));
			this.Ok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Ok.ImeMode")));
			this.Ok.Location = ((System.Drawing.Point)(resources.GetObject("Ok.Location")));
			this.Ok.Name = "Ok";
			this.Ok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Ok.RightToLeft")));
			this.Ok.Size = ((System.Drawing.Size)(resources.GetObject("Ok.Size")));
			this.Ok.TabIndex = ((int)(resources.GetObject("Ok.TabIndex")));
			this.Ok.Text = resources.GetString("Ok.Text");
			this.Ok.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Ok.TextAlign")));
			this.Ok.Visible = ((bool)(resources.GetObject("Ok.Visible")));
			this.Ok.Click += new System.EventHandler(this.Ok_Click);
			// 
			// Apply
			// 
			this.Apply.AccessibleDescription = resources.GetString("Apply.AccessibleDescription");
			this.Apply.AccessibleName = resources.GetString("Apply.AccessibleName");
			this.Apply.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Apply.Anchor")));
			this.Apply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Apply.BackgroundImage")));
			this.Apply.CausesValidation = false;
			this.Apply.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Apply.Dock")));
			this.Apply.Enabled = ((bool)(resources.GetObject("Apply.Enabled")));
			this.Apply.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Apply.FlatStyle")));
			this.Apply.Font = ((System.Drawing.Font)(resources.GetObject("Apply.Font")));
			this.Apply.Image = ((System.Drawing.Image)(resources.GetObject("Apply.Image")));
			this.Apply.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Apply.ImageAlign")));
			this.Apply.ImageIndex = ((int)(resources.GetObject("Apply.ImageIndex")));
			this.Apply.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Apply.ImeMode")));
			this.Apply.Location = ((System.Drawing.Point)(resources.GetObject("Apply.Location")));
			this.Apply.Name = "Apply";
			this.Apply.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Apply.RightToLeft")));
			this.Apply.Size = ((System.Drawing.Size)(resources.GetObject("Apply.Size")));
			this.Apply.TabIndex = ((int)(resources.GetObject("Apply.TabIndex")));
			this.Apply.Text = resources.GetString("Apply.Text");
			this.Apply.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Apply.TextAlign")));
			this.Apply.Visible = ((bool)(resources.GetObject("Apply.Visible")));
			this.Apply.Click += new System.EventHandler(this.Apply_Click);
			// 
			// Cancel
			// 
			this.Cancel.AccessibleDescription = resources.GetString("Cancel.AccessibleDescription");
			this.Cancel.AccessibleName = resources.GetString("Cancel.AccessibleName");
			this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Cancel.Anchor")));
			this.Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Cancel.BackgroundImage")));
			this.Cancel.CausesValidation = false;
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Cancel.Dock")));
			this.Cancel.Enabled = ((bool)(resources.GetObject("Cancel.Enabled")));
			this.Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Cancel.FlatStyle")));
			this.Cancel.Font = ((System.Drawing.Font)(resources.GetObject("Cancel.Font")));
			this.Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Cancel.Image")));
			this.Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Cancel.ImageAlign")));
			this.Cancel.ImageIndex = ((int)(resources.GetObject("Cancel.ImageIndex")));
			this.Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Cancel.ImeMode")));
			this.Cancel.Location = ((System.Drawing.Point)(resources.GetObject("Cancel.Location")));
			this.Cancel.Name = "Cancel";
			this.Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Cancel.RightToLeft")));
			this.Cancel.Size = ((System.Drawing.Size)(resources.GetObject("Cancel.Size")));
			this.Cancel.TabIndex = ((int)(resources.GetObject("Cancel.TabIndex")));
			this.Cancel.Text = resources.GetString("Cancel.Text");
			this.Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Cancel.TextAlign")));
			this.Cancel.Visible = ((bool)(resources.GetObject("Cancel.Visible")));
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// panelEvents
			// 
			this.panelEvents.AccessibleDescription = resources.GetString("panelEvents.AccessibleDescription");
			this.panelEvents.AccessibleName = resources.GetString("panelEvents.AccessibleName");
			this.panelEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEvents.Anchor")));
			this.panelEvents.AutoScroll = ((bool)(resources.GetObject("panelEvents.AutoScroll")));
			this.panelEvents.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEvents.AutoScrollMargin")));
			this.panelEvents.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEvents.AutoScrollMinSize")));
			this.panelEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEvents.BackgroundImage")));
			this.panelEvents.Controls.Add(this.groupBoxSound);
			this.panelEvents.Controls.Add(this.groupBoxBrowser);
			this.panelEvents.Controls.Add(this.groupBoxMessageMarking);
			this.panelEvents.Controls.Add(this.checkSound);
			this.panelEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEvents.Dock")));
			this.panelEvents.Enabled = ((bool)(resources.GetObject("panelEvents.Enabled")));
			this.panelEvents.Font = ((System.Drawing.Font)(resources.GetObject("panelEvents.Font")));
			this.panelEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEvents.ImeMode")));
			this.panelEvents.Location = ((System.Drawing.Point)(resources.GetObject("panelEvents.Location")));
			this.panelEvents.Name = "panelEvents";
			this.panelEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEvents.RightToLeft")));
			this.panelEvents.Size = ((System.Drawing.Size)(resources.GetObject("panelEvents.Size")));
			this.panelEvents.TabIndex = ((int)(resources.GetObject("panelEvents.TabIndex")));
			this.panelEvents.Text = resources.GetString("panelEvents.Text");
			this.panelEvents.Visible = ((bool)(resources.GetObject("panelEvents.Visible")));
			// 
			// groupBoxSound
			// 
			this.groupBoxSound.AccessibleDescription = resources.GetString("groupBoxSound.AccessibleDescription");
			this.groupBoxSound.AccessibleName = resources.GetString("groupBoxSound.AccessibleName");
			this.groupBoxSound.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxSound.Anchor")));
			this.groupBoxSound.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxSound.BackgroundImage")));
			this.groupBoxSound.Controls.Add(this.buttonAudioReset);
			this.groupBoxSound.Controls.Add(this.buttonListen);
			this.groupBoxSound.Controls.Add(this.label1);
			this.groupBoxSound.Controls.Add(this.labelAudioFile);
			this.groupBoxSound.Controls.Add(this.button4);
			this.groupBoxSound.Controls.Add(this.textBoxAudioFileName);
			this.groupBoxSound.Controls.Add(this.comboSounds);
			this.groupBoxSound.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxSound.Dock")));
			this.groupBoxSound.Enabled = ((bool)(resources.GetObject("groupBoxSound.Enabled")));
			this.groupBoxSound.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxSound.Font")));
			this.groupBoxSound.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxSound.ImeMode")));
			this.groupBoxSound.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxSound.Location")));
			this.groupBoxSound.Name = "groupBoxSound";
			this.groupBoxSound.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxSound.RightToLeft")));
			this.groupBoxSound.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxSound.Size")));
			this.groupBoxSound.TabIndex = ((int)(resources.GetObject("groupBoxSound.TabIndex")));
			this.groupBoxSound.TabStop = false;
			this.groupBoxSound.Text = resources.GetString("groupBoxSound.Text");
			this.groupBoxSound.Visible = ((bool)(resources.GetObject("groupBoxSound.Visible")));
			// 
			// buttonAudioReset
			// 
			this.buttonAudioReset.AccessibleDescription = resources.GetString("buttonAudioReset.AccessibleDescription");
			this.buttonAudioReset.AccessibleName = resources.GetString("buttonAudioReset.AccessibleName");
			this.buttonAudioReset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAudioReset.Anchor")));
			this.buttonAudioReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAudioReset.BackgroundImage")));
			this.buttonAudioReset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAudioReset.Dock")));
			this.buttonAudioReset.Enabled = ((bool)(resources.GetObject("buttonAudioReset.Enabled")));
			this.buttonAudioReset.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAudioReset.FlatStyle")));
			this.buttonAudioReset.Font = ((System.Drawing.Font)(resources.GetObject("buttonAudioReset.Font")));
			this.buttonAudioReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonAudioReset.Image")));
			this.buttonAudioReset.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAudioReset.ImageAlign")));
			this.buttonAudioReset.ImageIndex = ((int)(resources.GetObject("buttonAudioReset.ImageIndex")));
			this.buttonAudioReset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonAudioReset.ImeMode")));
			this.buttonAudioReset.Location = ((System.Drawing.Point)(resources.GetObject("buttonAudioReset.Location")));
			this.buttonAudioReset.Name = "buttonAudioReset";
			this.buttonAudioReset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonAudioReset.RightToLeft")));
			this.buttonAudioReset.Size = ((System.Drawing.Size)(resources.GetObject("buttonAudioReset.Size")));
			this.buttonAudioReset.TabIndex = ((int)(resources.GetObject("buttonAudioReset.TabIndex")));
			this.buttonAudioReset.Text = resources.GetString("buttonAudioReset.Text");
			this.buttonAudioReset.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAudioReset.TextAlign")));
			this.buttonAudioReset.Visible = ((bool)(resources.GetObject("buttonAudioReset.Visible")));
			this.buttonAudioReset.Click += new System.EventHandler(this.buttonAudioReset_Click);
			// 
			// buttonListen
			// 
			this.buttonListen.AccessibleDescription = resources.GetString("buttonListen.AccessibleDescription");
			this.buttonListen.AccessibleName = resources.GetString("buttonListen.AccessibleName");
			this.buttonListen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonListen.Anchor")));
			this.buttonListen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonListen.BackgroundImage")));
			this.buttonListen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonListen.Dock")));
			this.buttonListen.Enabled = ((bool)(resources.GetObject("buttonListen.Enabled")));
			this.buttonListen.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonListen.FlatStyle")));
			this.buttonListen.Font = ((System.Drawing.Font)(resources.GetObject("buttonListen.Font")));
			this.buttonListen.Image = ((System.Drawing.Image)(resources.GetObject("buttonListen.Image")));
			this.buttonListen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonListen.ImageAlign")));
			this.buttonListen.ImageIndex = ((int)(resources.GetObject("buttonListen.ImageIndex")));
			this.buttonListen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonListen.ImeMode")));
			this.buttonListen.Location = ((System.Drawing.Point)(resources.GetObject("buttonListen.Location")));
			this.buttonListen.Name = "buttonListen";
			this.buttonListen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonListen.RightToLeft")));
			this.buttonListen.Size = ((System.Drawing.Size)(resources.GetObject("buttonListen.Size")));
			this.buttonListen.TabIndex = ((int)(resources.GetObject("buttonListen.TabIndex")));
			this.buttonListen.Text = resources.GetString("buttonListen.Text");
			this.buttonListen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonListen.TextAlign")));
			this.buttonListen.Visible = ((bool)(resources.GetObject("buttonListen.Visible")));
			this.buttonListen.Click += new System.EventHandler(this.buttonListen_Click);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// labelAudioFile
			// 
			this.labelAudioFile.AccessibleDescription = resources.GetString("labelAudioFile.AccessibleDescription");
			this.labelAudioFile.AccessibleName = resources.GetString("labelAudioFile.AccessibleName");
			this.labelAudioFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAudioFile.Anchor")));
			this.labelAudioFile.AutoSize = ((bool)(resources.GetObject("labelAudioFile.AutoSize")));
			this.labelAudioFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAudioFile.Dock")));
			this.labelAudioFile.Enabled = ((bool)(resources.GetObject("labelAudioFile.Enabled")));
			this.labelAudioFile.Font = ((System.Drawing.Font)(resources.GetObject("labelAudioFile.Font")));
			this.labelAudioFile.Image = ((System.Drawing.Image)(resources.GetObject("labelAudioFile.Image")));
			this.labelAudioFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAudioFile.ImageAlign")));
			this.labelAudioFile.ImageIndex = ((int)(resources.GetObject("labelAudioFile.ImageIndex")));
			this.labelAudioFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAudioFile.ImeMode")));
			this.labelAudioFile.Location = ((System.Drawing.Point)(resources.GetObject("labelAudioFile.Location")));
			this.labelAudioFile.Name = "labelAudioFile";
			this.labelAudioFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAudioFile.RightToLeft")));
			this.labelAudioFile.Size = ((System.Drawing.Size)(resources.GetObject("labelAudioFile.Size")));
			this.labelAudioFile.TabIndex = ((int)(resources.GetObject("labelAudioFile.TabIndex")));
			this.labelAudioFile.Text = resources.GetString("labelAudioFile.Text");
			this.labelAudioFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAudioFile.TextAlign")));
			this.labelAudioFile.Visible = ((bool)(resources.GetObject("labelAudioFile.Visible")));
			// 
			// button4
			// 
			this.button4.AccessibleDescription = resources.GetString("button4.AccessibleDescription");
			this.button4.AccessibleName = resources.GetString("button4.AccessibleName");
			this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button4.Anchor")));
			this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
			this.button4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button4.Dock")));
			this.button4.Enabled = ((bool)(resources.GetObject("button4.Enabled")));
			this.button4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button4.FlatStyle")));
			this.button4.Font = ((System.Drawing.Font)(resources.GetObject("button4.Font")));
			this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
			this.button4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button4.ImageAlign")));
			this.button4.ImageIndex = ((int)(resources.GetObject("button4.ImageIndex")));
			this.button4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button4.ImeMode")));
			this.button4.Location = ((System.Drawing.Point)(resources.GetObject("button4.Location")));
			this.button4.Name = "button4";
			this.button4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button4.RightToLeft")));
			this.button4.Size = ((System.Drawing.Size)(resources.GetObject("button4.Size")));
			this.button4.TabIndex = ((int)(resources.GetObject("button4.TabIndex")));
			this.button4.Text = resources.GetString("button4.Text");
			this.button4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button4.TextAlign")));
			this.button4.Visible = ((bool)(resources.GetObject("button4.Visible")));
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// textBoxAudioFileName
			// 
			this.textBoxAudioFileName.AccessibleDescription = resources.GetString("textBoxAudioFileName.AccessibleDescription");
			this.textBoxAudioFileName.AccessibleName = resources.GetString("textBoxAudioFileName.AccessibleName");
			this.textBoxAudioFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAudioFileName.Anchor")));
			this.textBoxAudioFileName.AutoSize = ((bool)(resources.GetObject("textBoxAudioFileName.AutoSize")));
			this.textBoxAudioFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAudioFileName.BackgroundImage")));
			this.textBoxAudioFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAudioFileName.Dock")));
			this.textBoxAudioFileName.Enabled = ((bool)(resources.GetObject("textBoxAudioFileName.Enabled")));
			this.textBoxAudioFileName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAudioFileName.Font")));
			this.textBoxAudioFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAudioFileName.ImeMode")));
			this.textBoxAudioFileName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAudioFileName.Location")));
			this.textBoxAudioFileName.MaxLength = ((int)(resources.GetObject("textBoxAudioFileName.MaxLength")));
			this.textBoxAudioFileName.Multiline = ((bool)(resources.GetObject("textBoxAudioFileName.Multiline")));
			this.textBoxAudioFileName.Name = "textBoxAudioFileName";
			this.textBoxAudioFileName.PasswordChar = ((char)(resources.GetObject("textBoxAudioFileName.PasswordChar")));
			this.textBoxAudioFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAudioFileName.RightToLeft")));
			this.textBoxAudioFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAudioFileName.ScrollBars")));
			this.textBoxAudioFileName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAudioFileName.Size")));
			this.textBoxAudioFileName.TabIndex = ((int)(resources.GetObject("textBoxAudioFileName.TabIndex")));
			this.textBoxAudioFileName.Text = resources.GetString("textBoxAudioFileName.Text");
			this.textBoxAudioFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAudioFileName.TextAlign")));
			this.textBoxAudioFileName.Visible = ((bool)(resources.GetObject("textBoxAudioFileName.Visible")));
			this.textBoxAudioFileName.WordWrap = ((bool)(resources.GetObject("textBoxAudioFileName.WordWrap")));
			this.textBoxAudioFileName.TextChanged += new System.EventHandler(this.textBoxAudioFileName_TextChanged);
			// 
			// comboSounds
			// 
			this.comboSounds.AccessibleDescription = resources.GetString("comboSounds.AccessibleDescription");
			this.comboSounds.AccessibleName = resources.GetString("comboSounds.AccessibleName");
			this.comboSounds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboSounds.Anchor")));
			this.comboSounds.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboSounds.BackgroundImage")));
			this.comboSounds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboSounds.Dock")));
			this.comboSounds.Enabled = ((bool)(resources.GetObject("comboSounds.Enabled")));
			this.comboSounds.Font = ((System.Drawing.Font)(resources.GetObject("comboSounds.Font")));
			this.comboSounds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboSounds.ImeMode")));
			this.comboSounds.IntegralHeight = ((bool)(resources.GetObject("comboSounds.IntegralHeight")));
			this.comboSounds.ItemHeight = ((int)(resources.GetObject("comboSounds.ItemHeight")));
			this.comboSounds.Location = ((System.Drawing.Point)(resources.GetObject("comboSounds.Location")));
			this.comboSounds.MaxDropDownItems = ((int)(resources.GetObject("comboSounds.MaxDropDownItems")));
			this.comboSounds.MaxLength = ((int)(resources.GetObject("comboSounds.MaxLength")));
			this.comboSounds.Name = "comboSounds";
			this.comboSounds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboSounds.RightToLeft")));
			this.comboSounds.Size = ((System.Drawing.Size)(resources.GetObject("comboSounds.Size")));
			this.comboSounds.TabIndex = ((int)(resources.GetObject("comboSounds.TabIndex")));
			this.comboSounds.Text = resources.GetString("comboSounds.Text");
			this.comboSounds.Visible = ((bool)(resources.GetObject("comboSounds.Visible")));
			this.comboSounds.SelectedIndexChanged += new System.EventHandler(this.comboSounds_SelectedIndexChanged);
			// 
			// groupBoxBrowser
			// 
			this.groupBoxBrowser.AccessibleDescription = resources.GetString("groupBoxBrowser.AccessibleDescription");
			this.groupBoxBrowser.AccessibleName = resources.GetString("groupBoxBrowser.AccessibleName");
			this.groupBoxBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxBrowser.Anchor")));
			this.groupBoxBrowser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxBrowser.BackgroundImage")));
			this.groupBoxBrowser.Controls.Add(this.buttonBrowserReset);
			this.groupBoxBrowser.Controls.Add(this.buttonFileOK);
			this.groupBoxBrowser.Controls.Add(this.textBoxFile);
			this.groupBoxBrowser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxBrowser.Dock")));
			this.groupBoxBrowser.Enabled = ((bool)(resources.GetObject("groupBoxBrowser.Enabled")));
			this.groupBoxBrowser.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxBrowser.Font")));
			this.groupBoxBrowser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxBrowser.ImeMode")));
			this.groupBoxBrowser.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxBrowser.Location")));
			this.groupBoxBrowser.Name = "groupBoxBrowser";
			this.groupBoxBrowser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxBrowser.RightToLeft")));
			this.groupBoxBrowser.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxBrowser.Size")));
			this.groupBoxBrowser.TabIndex = ((int)(resources.GetObject("groupBoxBrowser.TabIndex")));
			this.groupBoxBrowser.TabStop = false;
			this.groupBoxBrowser.Text = resources.GetString("groupBoxBrowser.Text");
			this.groupBoxBrowser.Visible = ((bool)(resources.GetObject("groupBoxBrowser.Visible")));
			// 
			// buttonBrowserReset
			// 
			this.buttonBrowserReset.AccessibleDescription = resources.GetString("buttonBrowserReset.AccessibleDescription");
			this.buttonBrowserReset.AccessibleName = resources.GetString("buttonBrowserReset.AccessibleName");
			this.buttonBrowserReset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonBrowserReset.Anchor")));
			this.buttonBrowserReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBrowserReset.BackgroundImage")));
			this.buttonBrowserReset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonBrowserReset.Dock")));
			this.buttonBrowserReset.Enabled = ((bool)(resources.GetObject("buttonBrowserReset.Enabled")));
			this.buttonBrowserReset.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonBrowserReset.FlatStyle")));
			this.buttonBrowserReset.Font = ((System.Drawing.Font)(resources.GetObject("buttonBrowserReset.Font")));
			this.buttonBrowserReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonBrowserReset.Image")));
			this.buttonBrowserReset.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBrowserReset.ImageAlign")));
			this.buttonBrowserReset.ImageIndex = ((int)(resources.GetObject("buttonBrowserReset.ImageIndex")));
			this.buttonBrowserReset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonBrowserReset.ImeMode")));
			this.buttonBrowserReset.Location = ((System.Drawing.Point)(resources.GetObject("buttonBrowserReset.Location")));
			this.buttonBrowserReset.Name = "buttonBrowserReset";
			this.buttonBrowserReset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonBrowserReset.RightToLeft")));
			this.buttonBrowserReset.Size = ((System.Drawing.Size)(resources.GetObject("buttonBrowserReset.Size")));
			this.buttonBrowserReset.TabIndex = ((int)(resources.GetObject("buttonBrowserReset.TabIndex")));
			this.buttonBrowserReset.Text = resources.GetString("buttonBrowserReset.Text");
			this.buttonBrowserReset.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBrowserReset.TextAlign")));
			this.buttonBrowserReset.Visible = ((bool)(resources.GetObject("buttonBrowserReset.Visible")));
			this.buttonBrowserReset.Click += new System.EventHandler(this.buttonBrowserReset_Click);
			// 
			// buttonFileOK
			// 
			this.buttonFileOK.AccessibleDescription = resources.GetString("buttonFileOK.AccessibleDescription");
			this.buttonFileOK.AccessibleName = resources.GetString("buttonFileOK.AccessibleName");
			this.buttonFileOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonFileOK.Anchor")));
			this.buttonFileOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFileOK.BackgroundImage")));
			this.buttonFileOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonFileOK.Dock")));
			this.buttonFileOK.Enabled = ((bool)(resources.GetObject("buttonFileOK.Enabled")));
			this.buttonFileOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonFileOK.FlatStyle")));
			this.buttonFileOK.Font = ((System.Drawing.Font)(resources.GetObject("buttonFileOK.Font")));
			this.buttonFileOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonFileOK.Image")));
			this.buttonFileOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFileOK.ImageAlign")));
			this.buttonFileOK.ImageIndex = ((int)(resources.GetObject("buttonFileOK.ImageIndex")));
			this.buttonFileOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonFileOK.ImeMode")));
			this.buttonFileOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonFileOK.Location")));
			this.buttonFileOK.Name = "buttonFileOK";
			this.buttonFileOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonFileOK.RightToLeft")));
			this.buttonFileOK.Size = ((System.Drawing.Size)(resources.GetObject("buttonFileOK.Size")));
			this.buttonFileOK.TabIndex = ((int)(resources.GetObject("buttonFileOK.TabIndex")));
			this.buttonFileOK.Text = resources.GetString("buttonFileOK.Text");
			this.buttonFileOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFileOK.TextAlign")));
			this.buttonFileOK.Visible = ((bool)(resources.GetObject("buttonFileOK.Visible")));
			this.buttonFileOK.Click += new System.EventHandler(this.buttonFileOK_Click);
			// 
			// textBoxFile
			// 
			this.textBoxFile.AccessibleDescription = resources.GetString("textBoxFile.AccessibleDescription");
			this.textBoxFile.AccessibleName = resources.GetString("textBoxFile.AccessibleName");
			this.textBoxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFile.Anchor")));
			this.textBoxFile.AutoSize = ((bool)(resources.GetObject("textBoxFile.AutoSize")));
			this.textBoxFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFile.BackgroundImage")));
			this.textBoxFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFile.Dock")));
			this.textBoxFile.Enabled = ((bool)(resources.GetObject("textBoxFile.Enabled")));
			this.textBoxFile.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFile.Font")));
			this.textBoxFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFile.ImeMode")));
			this.textBoxFile.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFile.Location")));
			this.textBoxFile.MaxLength = ((int)(resources.GetObject("textBoxFile.MaxLength")));
			this.textBoxFile.Multiline = ((bool)(resources.GetObject("textBoxFile.Multiline")));
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.PasswordChar = ((char)(resources.GetObject("textBoxFile.PasswordChar")));
			this.textBoxFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFile.RightToLeft")));
			this.textBoxFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFile.ScrollBars")));
			this.textBoxFile.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFile.Size")));
			this.textBoxFile.TabIndex = ((int)(resources.GetObject("textBoxFile.TabIndex")));
			this.textBoxFile.Text = resources.GetString("textBoxFile.Text");
			this.textBoxFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFile.TextAlign")));
			this.textBoxFile.Visible = ((bool)(resources.GetObject("textBoxFile.Visible")));
			this.textBoxFile.WordWrap = ((bool)(resources.GetObject("textBoxFile.WordWrap")));
			// 
			// groupBoxMessageMarking
			// 
			this.groupBoxMessageMarking.AccessibleDescription = resources.GetString("groupBoxMessageMarking.AccessibleDescription");
			this.groupBoxMessageMarking.AccessibleName = resources.GetString("groupBoxMessageMarking.AccessibleName");
			this.groupBoxMessageMarking.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxMessageMarking.Anchor")));
			this.groupBoxMessageMarking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxMessageMarking.BackgroundImage")));
			this.groupBoxMessageMarking.Controls.Add(this.checkMarkItemOnClick);
			this.groupBoxMessageMarking.Controls.Add(this.checkMarkItemOnClose);
			this.groupBoxMessageMarking.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxMessageMarking.Dock")));
			this.groupBoxMessageMarking.Enabled = ((bool)(resources.GetObject("groupBoxMessageMarking.Enabled")));
			this.groupBoxMessageMarking.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxMessageMarking.Font")));
			this.groupBoxMessageMarking.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxMessageMarking.ImeMode")));
			this.groupBoxMessageMarking.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxMessageMarking.Location")));
			this.groupBoxMessageMarking.Name = "groupBoxMessageMarking";
			this.groupBoxMessageMarking.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxMessageMarking.RightToLeft")));
			this.groupBoxMessageMarking.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxMessageMarking.Size")));
			this.groupBoxMessageMarking.TabIndex = ((int)(resources.GetObject("groupBoxMessageMarking.TabIndex")));
			this.groupBoxMessageMarking.TabStop = false;
			this.groupBoxMessageMarking.Text = resources.GetString("groupBoxMessageMarking.Text");
			this.groupBoxMessageMarking.Visible = ((bool)(resources.GetObject("groupBoxMessageMarking.Visible")));
			// 
			// checkMarkItemOnClick
			// 
			this.checkMarkItemOnClick.AccessibleDescription = resources.GetString("checkMarkItemOnClick.AccessibleDescription");
			this.checkMarkItemOnClick.AccessibleName = resources.GetString("checkMarkItemOnClick.AccessibleName");
			this.checkMarkItemOnClick.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkMarkItemOnClick.Anchor")));
			this.checkMarkItemOnClick.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkMarkItemOnClick.Appearance")));
			this.checkMarkItemOnClick.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkMarkItemOnClick.BackgroundImage")));
			this.checkMarkItemOnClick.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMarkItemOnClick.CheckAlign")));
			this.checkMarkItemOnClick.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkMarkItemOnClick.Dock")));
			this.checkMarkItemOnClick.Enabled = ((bool)(resources.GetObject("checkMarkItemOnClick.Enabled")));
			this.checkMarkItemOnClick.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkMarkItemOnClick.FlatStyle")));
			this.checkMarkItemOnClick.Font = ((System.Drawing.Font)(resources.GetObject("checkMarkItemOnClick.Font")));
			this.checkMarkItemOnClick.Image = ((System.Drawing.Image)(resources.GetObject("checkMarkItemOnClick.Image")));
			this.checkMarkItemOnClick.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMarkItemOnClick.ImageAlign")));
			this.checkMarkItemOnClick.ImageIndex = ((int)(resources.GetObject("checkMarkItemOnClick.ImageIndex")));
			this.checkMarkItemOnClick.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkMarkItemOnClick.ImeMode")));
			this.checkMarkItemOnClick.Location = ((System.Drawing.Point)(resources.GetObject("checkMarkItemOnClick.Location")));
			this.checkMarkItemOnClick.Name = "checkMarkItemOnClick";
			this.checkMarkItemOnClick.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkMarkItemOnClick.RightToLeft")));
			this.checkMarkItemOnClick.Size = ((System.Drawing.Size)(resources.GetObject("checkMarkItemOnClick.Size")));
			this.checkMarkItemOnClick.TabIndex = ((int)(resources.GetObject("checkMarkItemOnClick.TabIndex")));
			this.checkMarkItemOnClick.Text = resources.GetString("checkMarkItemOnClick.Text");
			this.checkMarkItemOnClick.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMarkItemOnClick.TextAlign")));
			this.checkMarkItemOnClick.Visible = ((bool)(resources.GetObject("checkMarkItemOnClick.Visible")));
			// 
			// checkMarkItemOnClose
			// 
			this.checkMarkItemOnClose.AccessibleDescription = resources.GetString("checkMarkItemOnClose.AccessibleDescription");
			this.checkMarkItemOnClose.AccessibleName = resources.GetString("checkMarkItemOnClose.AccessibleName");
			this.checkMarkItemOnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkMarkItemOnClose.Anchor")));
			this.checkMarkItemOnClose.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkMarkItemOnClose.Appearance")));
			this.checkMarkItemOnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkMarkItemOnClose.BackgroundImage")));
			this.checkMarkItemOnClose.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMarkItemOnClose.CheckAlign")));
			this.checkMarkItemOnClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkMarkItemOnClose.Dock")));
			this.checkMarkItemOnClose.Enabled = ((bool)(resources.GetObject("checkMarkItemOnClose.Enabled")));
			this.checkMarkItemOnClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkMarkItemOnClose.FlatStyle")));
			this.checkMarkItemOnClose.Font = ((System.Drawing.Font)(resources.GetObject("checkMarkItemOnClose.Font")));
			this.checkMarkItemOnClose.Image = ((System.Drawing.Image)(resources.GetObject("checkMarkItemOnClose.Image")));
			this.checkMarkItemOnClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMarkItemOnClose.ImageAlign")));
			this.checkMarkItemOnClose.ImageIndex = ((int)(resources.GetObject("checkMarkItemOnClose.ImageIndex")));
			this.checkMarkItemOnClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkMarkItemOnClose.ImeMode")));
			this.checkMarkItemOnClose.Location = ((System.Drawing.Point)(resources.GetObject("checkMarkItemOnClose.Location")));
			this.checkMarkItemOnClose.Name = "checkMarkItemOnClose";
			this.checkMarkItemOnClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkMarkItemOnClose.RightToLeft")));
			this.checkMarkItemOnClose.Size = ((System.Drawing.Size)(resources.GetObject("checkMarkItemOnClose.Size")));
			this.checkMarkItemOnClose.TabIndex = ((int)(resources.GetObject("checkMarkItemOnClose.TabIndex")));
			this.checkMarkItemOnClose.Text = resources.GetString("checkMarkItemOnClose.Text");
			this.checkMarkItemOnClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMarkItemOnClose.TextAlign")));
			this.checkMarkItemOnClose.Visible = ((bool)(resources.GetObject("checkMarkItemOnClose.Visible")));
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
