/*
 * Modal login dialog: AskCredential builds the form, prefills the login stored for the host, shows
 * it, and reads the results back from static fields that the OK and Cancel handlers write. Those
 * fields are shared by every instance, so dialogs open at the same time would overwrite each
 * other's results. Each call creates and disposes its own form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorraBex
{
	/// <summary>
	/// Formulaire de saisie des mot de passe.
	/// </summary>
	public class PasswordBox : Form
	{
		private System.ComponentModel.Container components = null;
		private Label labelSite;
		private TextBox textLogin;
		private TextBox textPass;
		private Button buttonCancel;
		private Button buttonOk;
		/// <summary>
		/// Written by buttonOk_Click and read by AskCredential after ShowDialog returns; s_Remember
		/// starts true to match the checkbox's initial checked state.
		/// </summary>
		private static string s_Pass  = "";
		private static string s_User  = "";
		private static bool   s_Remember = true;
		private static Uri s_Site;
		private CheckBox checkRemember;
		private Label labText;
		private Label labLogin;
		private Label labPass;
		private LinkLabel linkLabel1;

		public PasswordBox()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PasswordBox));
			this.labText = new System.Windows.Forms.Label();
			this.labelSite = new System.Windows.Forms.Label();
			this.textLogin = new System.Windows.Forms.TextBox();
			this.labLogin = new System.Windows.Forms.Label();
			this.labPass = new System.Windows.Forms.Label();
			this.textPass = new System.Windows.Forms.TextBox();
			this.checkRemember = new System.Windows.Forms.CheckBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// labText
			// 
			this.labText.AccessibleDescription = resources.GetString("labText.AccessibleDescription");
			this.labText.AccessibleName = resources.GetString("labText.AccessibleName");
			this.labText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labText.Anchor")));
			this.labText.AutoSize = ((bool)(resources.GetObject("labText.AutoSize")));
			this.labText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labText.Dock")));
			this.labText.Enabled = ((bool)(resources.GetObject("labText.Enabled")));
			this.labText.Font = ((System.Drawing.Font)(resources.GetObject("labText.Font")));
			this.labText.Image = ((System.Drawing.Image)(resources.GetObject("labText.Image")));
			this.labText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labText.ImageAlign")));
			this.labText.ImageIndex = ((int)(resources.GetObject("labText.ImageIndex")));
			this.labText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labText.ImeMode")));
			this.labText.Location = ((System.Drawing.Point)(resources.GetObject("labText.Location")));
			this.labText.Name = "labText";
			this.labText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labText.RightToLeft")));
			this.labText.Size = ((System.Drawing.Size)(resources.GetObject("labText.Size")));
			this.labText.TabIndex = ((int)(resources.GetObject("labText.TabIndex")));
			this.labText.Text = resources.GetString("labText.Text");
			this.labText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labText.TextAlign")));
			this.labText.Visible = ((bool)(resources.GetObject("labText.Visible")));
			// 
			// labelSite
			// 
			this.labelSite.AccessibleDescription = resources.GetString("labelSite.AccessibleDescription");
			this.labelSite.AccessibleName = resources.GetString("labelSite.AccessibleName");
			this.labelSite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSite.Anchor")));
			this.labelSite.AutoSize = ((bool)(resources.GetObject("labelSite.AutoSize")));
			this.labelSite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSite.Dock")));
			this.labelSite.Enabled = ((bool)(resources.GetObject("labelSite.Enabled")));
			this.labelSite.Font = ((System.Drawing.Font)(resources.GetObject("labelSite.Font")));
			this.labelSite.Image = ((System.Drawing.Image)(resources.GetObject("labelSite.Image")));
			this.labelSite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSite.ImageAlign")));
			this.labelSite.ImageIndex = ((int)(resources.GetObject("labelSite.ImageIndex")));
			this.labelSite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSite.ImeMode")));
			this.labelSite.Location = ((System.Drawing.Point)(resources.GetObject("labelSite.Location")));
			this.labelSite.Name = "labelSite";
			this.labelSite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSite.RightToLeft")));
			this.labelSite.Size = ((System.Drawing.Size)(resources.GetObject("labelSite.Size")));
			this.labelSite.TabIndex = ((int)(resources.GetObject("labelSite.TabIndex")));
			this.labelSite.Text = resources.GetString("labelSite.Text");
			this.labelSite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSite.TextAlign")));
			this.labelSite.Visible = ((bool)(resources.GetObject("labelSite.Visible")));
			// 
			// textLogin
			// 
			this.textLogin.AccessibleDescription = resources.GetString("textLogin.AccessibleDescription");
			this.textLogin.AccessibleName = resources.GetString("textLogin.AccessibleName");
			this.textLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textLogin.Anchor")));
			this.textLogin.AutoSize = ((bool)(resources.GetObject("textLogin.AutoSize")));
			this.textLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textLogin.BackgroundImage")));
			this.textLogin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textLogin.Dock")));
			this.textLogin.Enabled = ((bool)(resources.GetObject("textLogin.Enabled")));
			this.textLogin.Font = ((System.Drawing.Font)(resources.GetObject("textLogin.Font")));
			this.textLogin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textLogin.ImeMode")));
			this.textLogin.Location = ((System.Drawing.Point)(resources.GetObject("textLogin.Location")));
			this.textLogin.MaxLength = ((int)(resources.GetObject("textLogin.MaxLength")));
			this.textLogin.Multiline = ((bool)(resources.GetObject("textLogin.Multiline")));
			this.textLogin.Name = "textLogin";
			this.textLogin.PasswordChar = ((char)(resources.GetObject("textLogin.PasswordChar")));
			this.textLogin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textLogin.RightToLeft")));
			this.textLogin.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textLogin.ScrollBars")));
			this.textLogin.Size = ((System.Drawing.Size)(resources.GetObject("textLogin.Size")));
			this.textLogin.TabIndex = ((int)(resources.GetObject("textLogin.TabIndex")));
			this.textLogin.Text = resources.GetString("textLogin.Text");
			this.textLogin.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textLogin.TextAlign")));
			this.textLogin.Visible = ((bool)(resources.GetObject("textLogin.Visible")));
			this.textLogin.WordWrap = ((bool)(resources.GetObject("textLogin.WordWrap")));
			// 
			// labLogin
			// 
			this.labLogin.AccessibleDescription = resources.GetString("labLogin.AccessibleDescription");
			this.labLogin.AccessibleName = resources.GetString("labLogin.AccessibleName");
			this.labLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labLogin.Anchor")));
			this.labLogin.AutoSize = ((bool)(resources.GetObject("labLogin.AutoSize")));
			this.labLogin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labLogin.Dock")));
			this.labLogin.Enabled = ((bool)(resources.GetObject("labLogin.Enabled")));
			this.labLogin.Font = ((System.Drawing.Font)(resources.GetObject("labLogin.Font")));
			this.labLogin.Image = ((System.Drawing.Image)(resources.GetObject("labLogin.Image")));
			this.labLogin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labLogin.ImageAlign")));
			this.labLogin.ImageIndex = ((int)(resources.GetObject("labLogin.ImageIndex")));
			this.labLogin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labLogin.ImeMode")));
			this.labLogin.Location = ((System.Drawing.Point)(resources.GetObject("labLogin.Location")));
			this.labLogin.Name = "labLogin";
			this.labLogin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labLogin.RightToLeft")));
			this.labLogin.Size = ((System.Drawing.Size)(resources.GetObject("labLogin.Size")));
			this.labLogin.TabIndex = ((int)(resources.GetObject("labLogin.TabIndex")));
			this.labLogin.Text = resources.GetString("labLogin.Text");
			this.labLogin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labLogin.TextAlign")));
			this.labLogin.Visible = ((bool)(resources.GetObject("labLogin.Visible")));
			// 
			// labPass
			// 
			this.labPass.AccessibleDescription = resources.GetString("labPass.AccessibleDescription");
			this.labPass.AccessibleName = resources.GetString("labPass.AccessibleName");
			this.labPass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labPass.Anchor")));
			this.labPass.AutoSize = ((bool)(resources.GetObject("labPass.AutoSize")));
			this.labPass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labPass.Dock")));
			this.labPass.Enabled = ((bool)(resources.GetObject("labPass.Enabled")));
			this.labPass.Font = ((System.Drawing.Font)(resources.GetObject("labPass.Font")));
			this.labPass.Image = ((System.Drawing.Image)(resources.GetObject("labPass.Image")));
			this.labPass.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labPass.ImageAlign")));
			this.labPass.ImageIndex = ((int)(resources.GetObject("labPass.ImageIndex")));
			this.labPass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labPass.ImeMode")));
			this.labPass.Location = ((System.Drawing.Point)(resources.GetObject("labPass.Location")));
			this.labPass.Name = "labPass";
			this.labPass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labPass.RightToLeft")));
			this.labPass.Size = ((System.Drawing.Size)(resources.GetObject("labPass.Size")));
			this.labPass.TabIndex = ((int)(resources.GetObject("labPass.TabIndex")));
			this.labPass.Text = resources.GetString("labPass.Text");
			this.labPass.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labPass.TextAlign")));
			this.labPass.Visible = ((bool)(resources.GetObject("labPass.Visible")));
			// 
			// textPass
			// 
			this.textPass.AccessibleDescription = resources.GetString("textPass.AccessibleDescription");
			this.textPass.AccessibleName = resources.GetString("textPass.AccessibleName");
			this.textPass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textPass.Anchor")));
			this.textPass.AutoSize = ((bool)(resources.GetObject("textPass.AutoSize")));
			this.textPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textPass.BackgroundImage")));
			this.textPass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textPass.Dock")));
			this.textPass.Enabled = ((bool)(resources.GetObject("textPass.Enabled")));
			this.textPass.Font = ((System.Drawing.Font)(resources.GetObject("textPass.Font")));
			this.textPass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textPass.ImeMode")));
			this.textPass.Location = ((System.Drawing.Point)(resources.GetObject("textPass.Location")));
			this.textPass.MaxLength = ((int)(resources.GetObject("textPass.MaxLength")));
			this.textPass.Multiline = ((bool)(resources.GetObject("textPass.Multiline")));
			this.textPass.Name = "textPass";
			this.textPass.PasswordChar = ((char)(resources.GetObject("textPass.PasswordChar")));
			this.textPass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textPass.RightToLeft")));
			this.textPass.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textPass.ScrollBars")));
			this.textPass.Size = ((System.Drawing.Size)(resources.GetObject("textPass.Size")));
			this.textPass.TabIndex = ((int)(resources.GetObject("textPass.TabIndex")));
			this.textPass.Text = resources.GetString("textPass.Text");
			this.textPass.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textPass.TextAlign")));
			this.textPass.Visible = ((bool)(resources.GetObject("textPass.Visible")));
			this.textPass.WordWrap = ((bool)(resources.GetObject("textPass.WordWrap")));
			// 
			// checkRemember
			// 
			this.checkRemember.AccessibleDescription = resources.GetString("checkRemember.AccessibleDescription");
			this.checkRemember.AccessibleName = resources.GetString("checkRemember.AccessibleName");
			this.checkRemember.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkRemember.Anchor")));
			this.checkRemember.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkRemember.Appearance")));
			this.checkRemember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkRemember.BackgroundImage")));
			this.checkRemember.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkRemember.CheckAlign")));
			this.checkRemember.Checked = true;
			this.checkRemember.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkRemember.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkRemember.Dock")));
			this.checkRemember.Enabled = ((bool)(resources.GetObject("checkRemember.Enabled")));
			this.checkRemember.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkRemember.FlatStyle")));
			this.checkRemember.Font = ((System.Drawing.Font)(resources.GetObject("checkRemember.Font")));
			this.checkRemember.Image = ((System.Drawing.Image)(resources.GetObject("checkRemember.Image")));
			this.checkRemember.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkRemember.ImageAlign")));
			this.checkRemember.ImageIndex = ((int)(resources.GetObject("checkRemember.ImageIndex")));
			this.checkRemember.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkRemember.ImeMode")));
			this.checkRemember.Location = ((System.Drawing.Point)(resources.GetObject("checkRemember.Location")));
			this.checkRemember.Name = "checkRemember";
			this.checkRemember.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkRemember.RightToLeft")));
			this.checkRemember.Size = ((System.Drawing.Size)(resources.GetObject("checkRemember.Size")));
			this.checkRemember.TabIndex = ((int)(resources.GetObject("checkRemember.TabIndex")));
			this.checkRemember.Text = resources.GetString("checkRemember.Text");
			this.checkRemember.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkRemember.TextAlign")));
			this.checkRemember.Visible = ((bool)(resources.GetObject("checkRemember.Visible")));
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = resources.GetString("buttonCancel.AccessibleDescription");
			this.buttonCancel.AccessibleName = resources.GetString("buttonCancel.AccessibleName");
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCancel.Anchor")));
			this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancel.BackgroundImage")));
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCancel.Dock")));
			this.buttonCancel.Enabled = ((bool)(resources.GetObject("buttonCancel.Enabled")));
			this.buttonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonCancel.FlatStyle")));
			this.buttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("buttonCancel.Font")));
			this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
			this.buttonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.ImageAlign")));
			this.buttonCancel.ImageIndex = ((int)(resources.GetObject("buttonCancel.ImageIndex")));
			this.buttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCancel.ImeMode")));
			this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCancel.RightToLeft")));
			this.buttonCancel.Size = ((System.Drawing.Size)(resources.GetObject("buttonCancel.Size")));
			this.buttonCancel.TabIndex = ((int)(resources.GetObject("buttonCancel.TabIndex")));
			this.buttonCancel.Text = resources.GetString("buttonCancel.Text");
			this.buttonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.TextAlign")));
			this.buttonCancel.Visible = ((bool)(resources.GetObject("buttonCancel.Visible")));
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.AccessibleDescription = resources.GetString("buttonOk.AccessibleDescription");
			this.buttonOk.AccessibleName = resources.GetString("buttonOk.AccessibleName");
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonOk.Anchor")));
			this.buttonOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOk.BackgroundImage")));
			this.buttonOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonOk.Dock")));
			this.buttonOk.Enabled = ((bool)(resources.GetObject("buttonOk.Enabled")));
			this.buttonOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonOk.FlatStyle")));
			this.buttonOk.Font = ((System.Drawing.Font)(resources.GetObject("buttonOk.Font")));
			this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
			this.buttonOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonOk.ImageAlign")));
			this.buttonOk.ImageIndex = ((int)(resources.GetObject("buttonOk.ImageIndex")));
			this.buttonOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonOk.ImeMode")));
			this.buttonOk.Location = ((System.Drawing.Point)(resources.GetObject("buttonOk.Location")));
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonOk.RightToLeft")));
			this.buttonOk.Size = ((System.Drawing.Size)(resources.GetObject("buttonOk.Size")));
			this.buttonOk.TabIndex = ((int)(resources.GetObject("buttonOk.TabIndex")));
			this.buttonOk.Text = resources.GetString("buttonOk.Text");
			this.buttonOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonOk.TextAlign")));
			this.buttonOk.Visible = ((bool)(resources.GetObject("buttonOk.Visible")));
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AccessibleDescription = resources.GetString("linkLabel1.AccessibleDescription");
			this.linkLabel1.AccessibleName = resources.GetString("linkLabel1.AccessibleName");
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("linkLabel1.Anchor")));
			this.linkLabel1.AutoSize = ((bool)(resources.GetObject("linkLabel1.AutoSize")));
			this.linkLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("linkLabel1.Dock")));
			this.linkLabel1.Enabled = ((bool)(resources.GetObject("linkLabel1.Enabled")));
			this.linkLabel1.Font = ((System.Drawing.Font)(resources.GetObject("linkLabel1.Font")));
			this.linkLabel1.Image = ((System.Drawing.Image)(resources.GetObject("linkLabel1.Image")));
			this.linkLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkLabel1.ImageAlign")));
			this.linkLabel1.ImageIndex = ((int)(resources.GetObject("linkLabel1.ImageIndex")));
			this.linkLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("linkLabel1.ImeMode")));
			this.linkLabel1.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkLabel1.LinkArea")));
			this.linkLabel1.Location = ((System.Drawing.Point)(resources.GetObject("linkLabel1.Location")));
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("linkLabel1.RightToLeft")));
			this.linkLabel1.Size = ((System.Drawing.Size)(resources.GetObject("linkLabel1.Size")));
			this.linkLabel1.TabIndex = ((int)(resources.GetObject("linkLabel1.TabIndex")));
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = resources.GetString("linkLabel1.Text");
			this.linkLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkLabel1.TextAlign")));
			this.linkLabel1.Visible = ((bool)(resources.GetObject("linkLabel1.Visible")));
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// PasswordBox
			// 
			this.AcceptButton = this.buttonOk;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScale = false;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.buttonCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.checkRemember);
			this.Controls.Add(this.textLogin);
			this.Controls.Add(this.textPass);
			this.Controls.Add(this.labLogin);
			this.Controls.Add(this.labelSite);
			this.Controls.Add(this.labText);
			this.Controls.Add(this.labPass);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "PasswordBox";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
		#region Static methods

		/// <summary>
		/// Permet d'afficher le dialogue de connexion, retourne le mot de passe.
		/// </summary>
		/// <param name="uri">Domaine pour lequel on demande le mot de passe.</param>
		/// <param name="user">Sortie : nom d'utilisateur.</param>
		/// <param name="password">Sortie : mot de passe.</param>
		/// <param name="remember">Sortie : faut il se souvenir du mot de passe ?</param>
		public static void AskCredential(Uri uri, ref string user, ref string password, ref bool remember)
		{
			PasswordBox box = new PasswordBox();
			
			s_Site = uri;
			box.textLogin.Text = Settings.GetUserByDomain(uri.Host);
			// With a known login, focus starts on the password field.
			if (box.textLogin.Text.Length > 0)
				box.textPass.Select();

			//si l'erreur est dans l'adresse du flux RSS donnée par la rubrique RSS, on affiche un lien pour créer un compte.
			if (uri.AbsoluteUri.IndexOf("/rss/rss_master")>-1)
				box.linkLabel1.Visible=true;

			box.labelSite.Text = uri.Host;
			box.TopMost = true;
			// Closing the dialog without a button counts as Cancel.
			s_User = null;
			box.ShowDialog();
			// Results are read from static fields, so they hold what this dialog's OK stored. After
			// Cancel the user comes back null, while password and remember keep the values from the
			// previous OK.
			user = s_User;
			password = s_Pass;
			remember = s_Remember;
			box.Dispose();
		}
		#endregion

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Escape also lands here, because this button is the form's CancelButton.
			s_User  = null;
			this.Close();
		}
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Saved before Close so AskCredential can still read them after the form closes; the
			// user here is the login text, possibly empty, unlike the null that Cancel sets.
			s_Pass  = textPass.Text;
			s_Remember = checkRemember.Checked;
			s_User  = textLogin.Text;
			this.Close();
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The link is made visible only for addresses containing /rss/rss_master.
			bulleMain.GotoURL("http://www.accounts.example/compte/ouverture.php");
		}

	}
}
