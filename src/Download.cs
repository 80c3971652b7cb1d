/*
 * Downloads a URL on a worker thread, shows its progress in a small form and saves the bytes to
 * disk. The constructor first looks for a file named after the URL's last path segment in an
 * Attach folder beside the executable. If that file exists and no target name was given, it opens
 * that file with its associated program and does not download. Otherwise a DownloadThread is wired
 * to the progress and completion callbacks and started on a new thread. The completion callback
 * writes the file, opens it when no name was given, and closes the form; cancelling or closing
 * aborts the thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.IO;
using NorraBex.Classes;
using System.Text;
using System.Diagnostics;
using System.Resources;

namespace NorraBex
{
	public class Download : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox outputGroupBox;
		private System.Windows.Forms.Button downloadBtn;
		private System.Windows.Forms.Label downloadProgressLbl;
		private System.Windows.Forms.Label totalBytesLbl;
		private System.Windows.Forms.TextBox totalBytesTextBox;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button CancelBtn;
		
		/// <summary>
		/// An empty m_FileName means no explicit target, so the completion callback saves the file
		/// under Attach and then opens it.
		/// </summary>
		public string m_Url = "", m_FileName = "";
		private System.Windows.Forms.TextBox PercentComplete;
		private System.Windows.Forms.TextBox bytesDownloadedTextBox;
		
		/// <summary>
		/// Stays null when a cached file is opened instead of downloaded, so the abort calls in the
		/// cancel and close handlers are skipped.
		/// </summary>
		private System.Threading.Thread m_Thread = null;

		private System.ComponentModel.Container components = null;

		public Download(string url, string fileName)
		{

			if (fileName != null)
			{
                this.m_FileName = fileName;
			}
			//
			// Required for Windows Form Designer support
			//
			this.m_Url = url;
			InitializeComponent();
			this.outputGroupBox.Enabled = true;
			this.totalBytesTextBox.Text = "";
			// Maximum stays 0 until the first progress report supplies the total size.
			this.progressBar.Minimum = 0; this.progressBar.Maximum = 0;this.progressBar.Value = 0;
			Uri uri = new Uri(this.m_Url);
			FileInfo fi = new FileInfo(Application.StartupPath +"\\Attach\\"+ uri.AbsolutePath.Substring(uri.AbsolutePath.LastIndexOf("/")+1));
			// Passing an explicit file name forces a fresh download even when a cached copy
			// exists.
			if (!(fi.Exists) || fileName != null)
			{
				this.Show();
				
				// create download object
			DownloadThread dnldThread = new DownloadThread();

			// set Url property
			dnldThread.DownloadUrl = this.m_Url;
			
			// attach callbacks
			dnldThread.CompleteCallback += new DownloadCompleteHandler(this.DownloadCompleteCallback);
			dnldThread.ProgressCallback += new DownloadProgressHandler(this.DownloadProgressCallback);

			// create download thread
			m_Thread = new Thread(new ThreadStart(dnldThread.Download));
			
			// start thread
			m_Thread.Start();
			} else
			{
			this.Hide();
			// ErrorDialog lets the system report a file with no associated program, and any
			// exception is logged with the path instead of being thrown.
			m_FileName = Application.StartupPath +"\\Attach\\"+ uri.AbsolutePath.Substring(uri.AbsolutePath.LastIndexOf("/")+1);			
				
			Process process=new Process();
			process.StartInfo.FileName=this.m_FileName;
			process.StartInfo.ErrorDialog=true;
			process.StartInfo.CreateNoWindow=true;
			try { process.Start(); } catch (Exception ex) { Logs.Log(ex.Message + " (" + m_FileName + ")"); } finally { process.Dispose(); }
			}
		}
		/// <summary>
		/// Passing null lets an already cached copy be reused.
		/// </summary>
		public Download(string url) : this(url, null) {}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Download));
			this.outputGroupBox = new System.Windows.Forms.GroupBox();
			this.totalBytesTextBox = new System.Windows.Forms.TextBox();
			this.downloadProgressLbl = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.totalBytesLbl = new System.Windows.Forms.Label();
			this.downloadBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.PercentComplete = new System.Windows.Forms.TextBox();
			this.bytesDownloadedTextBox = new System.Windows.Forms.TextBox();
			this.outputGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// outputGroupBox
			// 
			this.outputGroupBox.AccessibleDescription = ((string)(resources.GetObject("outputGroupBox.AccessibleDescription")));
			this.outputGroupBox.AccessibleName = ((string)(resources.GetObject("outputGroupBox.AccessibleName")));
			this.outputGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("outputGroupBox.Anchor")));
			this.outputGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outputGroupBox.BackgroundImage")));
			this.outputGroupBox.Controls.Add(this.bytesDownloadedTextBox);
			this.outputGroupBox.Controls.Add(this.PercentComplete);
			this.outputGroupBox.Controls.Add(this.totalBytesTextBox);
			this.outputGroupBox.Controls.Add(this.downloadProgressLbl);
			this.outputGroupBox.Controls.Add(this.progressBar);
			this.outputGroupBox.Controls.Add(this.totalBytesLbl);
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
			// totalBytesTextBox
			// 
			this.totalBytesTextBox.AccessibleDescription = ((string)(resources.GetObject("totalBytesTextBox.AccessibleDescription")));
			this.totalBytesTextBox.AccessibleName = ((string)(resources.GetObject("totalBytesTextBox.AccessibleName")));
			this.totalBytesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("totalBytesTextBox.Anchor")));
			this.totalBytesTextBox.AutoSize = ((bool)(resources.GetObject("totalBytesTextBox.AutoSize")));
			this.totalBytesTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("totalBytesTextBox.BackgroundImage")));
			this.totalBytesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.totalBytesTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("totalBytesTextBox.Dock")));
			this.totalBytesTextBox.Enabled = ((bool)(resources.GetObject("totalBytesTextBox.Enabled")));
			this.totalBytesTextBox.Font = ((System.Drawing.Font)(resources.GetObject("totalBytesTextBox.Font")));
			this.totalBytesTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("totalBytesTextBox.ImeMode")));
			this.totalBytesTextBox.Location = ((System.Drawing.Point)(resources.GetObject("totalBytesTextBox.Location")));
			this.totalBytesTextBox.MaxLength = ((int)(resources.GetObject("totalBytesTextBox.MaxLength")));
			this.totalBytesTextBox.Multiline = ((bool)(resources.GetObject("totalBytesTextBox.Multiline")));
			this.totalBytesTextBox.Name = "totalBytesTextBox";
			this.totalBytesTextBox.PasswordChar = ((char)(resources.GetObject("totalBytesTextBox.PasswordChar")));
			this.totalBytesTextBox.ReadOnly = true;
			this.totalBytesTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("totalBytesTextBox.RightToLeft")));
			this.totalBytesTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("totalBytesTextBox.ScrollBars")));
			this.totalBytesTextBox.Size = ((System.Drawing.Size)(resources.GetObject("totalBytesTextBox.Size")));
			this.totalBytesTextBox.TabIndex = ((int)(resources.GetObject("totalBytesTextBox.TabIndex")));
			this.totalBytesTextBox.Text = resources.GetString("totalBytesTextBox.Text");
			this.totalBytesTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("totalBytesTextBox.TextAlign")));
			this.totalBytesTextBox.Visible = ((bool)(resources.GetObject("totalBytesTextBox.Visible")));
			this.totalBytesTextBox.WordWrap = ((bool)(resources.GetObject("totalBytesTextBox.WordWrap")));
			// 
			// downloadProgressLbl
			// 
			this.downloadProgressLbl.AccessibleDescription = ((string)(resources.GetObject("downloadProgressLbl.AccessibleDescription")));
			this.downloadProgressLbl.AccessibleName = ((string)(resources.GetObject("downloadProgressLbl.AccessibleName")));
			this.downloadProgressLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("downloadProgressLbl.Anchor")));
			this.downloadProgressLbl.AutoSize = ((bool)(resources.GetObject("downloadProgressLbl.AutoSize")));
			this.downloadProgressLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("downloadProgressLbl.Dock")));
			this.downloadProgressLbl.Enabled = ((bool)(resources.GetObject("downloadProgressLbl.Enabled")));
			this.downloadProgressLbl.Font = ((System.Drawing.Font)(resources.GetObject("downloadProgressLbl.Font")));
			this.downloadProgressLbl.Image = ((System.Drawing.Image)(resources.GetObject("downloadProgressLbl.Image")));
			this.downloadProgressLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("downloadProgressLbl.ImageAlign")));
			this.downloadProgressLbl.ImageIndex = ((int)(resources.GetObject("downloadProgressLbl.ImageIndex")));
			this.downloadProgressLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("downloadProgressLbl.ImeMode")));
			this.downloadProgressLbl.Location = ((System.Drawing.Point)(resources.GetObject("downloadProgressLbl.Location")));
			this.downloadProgressLbl.Name = "downloadProgressLbl";
			this.downloadProgressLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("downloadProgressLbl.RightToLeft")));
			this.downloadProgressLbl.Size = ((System.Drawing.Size)(resources.GetObject("downloadProgressLbl.Size")));
			this.downloadProgressLbl.TabIndex = ((int)(resources.GetObject("downloadProgressLbl.TabIndex")));
			this.downloadProgressLbl.Text = resources.GetString("downloadProgressLbl.Text");
			this.downloadProgressLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("downloadProgressLbl.TextAlign")));
			this.downloadProgressLbl.Visible = ((bool)(resources.GetObject("downloadProgressLbl.Visible")));
			// 
			// progressBar
			// 
			this.progressBar.AccessibleDescription = ((string)(resources.GetObject("progressBar.AccessibleDescription")));
			this.progressBar.AccessibleName = ((string)(resources.GetObject("progressBar.AccessibleName")));
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("progressBar.Anchor")));
			this.progressBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("progressBar.BackgroundImage")));
			this.progressBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("progressBar.Dock")));
			this.progressBar.Enabled = ((bool)(resources.GetObject("progressBar.Enabled")));
			this.progressBar.Font = ((System.Drawing.Font)(resources.GetObject("progressBar.Font")));
			this.progressBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("progressBar.ImeMode")));
			this.progressBar.Location = ((System.Drawing.Point)(resources.GetObject("progressBar.Location")));
			this.progressBar.Name = "progressBar";
			this.progressBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("progressBar.RightToLeft")));
			this.progressBar.Size = ((System.Drawing.Size)(resources.GetObject("progressBar.Size")));
			this.progressBar.TabIndex = ((int)(resources.GetObject("progressBar.TabIndex")));
			this.progressBar.Text = resources.GetString("progressBar.Text");
			this.progressBar.Visible = ((bool)(resources.GetObject("progressBar.Visible")));
			// 
			// totalBytesLbl
			// 
			this.totalBytesLbl.AccessibleDescription = ((string)(resources.GetObject("totalBytesLbl.AccessibleDescription")));
			this.totalBytesLbl.AccessibleName = ((string)(resources.GetObject("totalBytesLbl.AccessibleName")));
			this.totalBytesLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("totalBytesLbl.Anchor")));
			this.totalBytesLbl.AutoSize = ((bool)(resources.GetObject("totalBytesLbl.AutoSize")));
			this.totalBytesLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("totalBytesLbl.Dock")));
			this.totalBytesLbl.Enabled = ((bool)(resources.GetObject("totalBytesLbl.Enabled")));
			this.totalBytesLbl.Font = ((System.Drawing.Font)(resources.GetObject("totalBytesLbl.Font")));
			this.totalBytesLbl.Image = ((System.Drawing.Image)(resources.GetObject("totalBytesLbl.Image")));
			this.totalBytesLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("totalBytesLbl.ImageAlign")));
			this.totalBytesLbl.ImageIndex = ((int)(resources.GetObject("totalBytesLbl.ImageIndex")));
			this.totalBytesLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("totalBytesLbl.ImeMode")));
			this.totalBytesLbl.Location = ((System.Drawing.Point)(resources.GetObject("totalBytesLbl.Location")));
			this.totalBytesLbl.Name = "totalBytesLbl";
			this.totalBytesLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("totalBytesLbl.RightToLeft")));
			this.totalBytesLbl.Size = ((System.Drawing.Size)(resources.GetObject("totalBytesLbl.Size")));
			this.totalBytesLbl.TabIndex = ((int)(resources.GetObject("totalBytesLbl.TabIndex")));
			this.totalBytesLbl.Text = resources.GetString("totalBytesLbl.Text");
			this.totalBytesLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("totalBytesLbl.TextAlign")));
			this.totalBytesLbl.Visible = ((bool)(resources.GetObject("totalBytesLbl.Visible")));
			// 
			// downloadBtn
			// 
			this.downloadBtn.AccessibleDescription = ((string)(resources.GetObject("downloadBtn.AccessibleDescription")));
			this.downloadBtn.AccessibleName = ((string)(resources.GetObject("downloadBtn.AccessibleName")));
			this.downloadBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("downloadBtn.Anchor")));
			this.downloadBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("downloadBtn.BackgroundImage")));
			this.downloadBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("downloadBtn.Dock")));
			this.downloadBtn.Enabled = ((bool)(resources.GetObject("downloadBtn.Enabled")));
			this.downloadBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("downloadBtn.FlatStyle")));
			this.downloadBtn.Font = ((System.Drawing.Font)(resources.GetObject("downloadBtn.Font")));
			this.downloadBtn.Image = ((System.Drawing.Image)(resources.GetObject("downloadBtn.Image")));
			this.downloadBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("downloadBtn.ImageAlign")));
			this.downloadBtn.ImageIndex = ((int)(resources.GetObject("downloadBtn.ImageIndex")));
			this.downloadBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("downloadBtn.ImeMode")));
			this.downloadBtn.Location = ((System.Drawing.Point)(resources.GetObject("downloadBtn.Location")));
			this.downloadBtn.Name = "downloadBtn";
			this.downloadBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("downloadBtn.RightToLeft")));
			this.downloadBtn.Size = ((System.Drawing.Size)(resources.GetObject("downloadBtn.Size")));
			this.downloadBtn.TabIndex = ((int)(resources.GetObject("downloadBtn.TabIndex")));
			this.downloadBtn.Text = resources.GetString("downloadBtn.Text");
			this.downloadBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("downloadBtn.TextAlign")));
			this.downloadBtn.Visible = ((bool)(resources.GetObject("downloadBtn.Visible")));
			this.downloadBtn.Click += new System.EventHandler(this.downloadBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.AccessibleDescription = ((string)(resources.GetObject("CancelBtn.AccessibleDescription")));
			this.CancelBtn.AccessibleName = ((string)(resources.GetObject("CancelBtn.AccessibleName")));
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
			// PercentComplete
			// 
			this.PercentComplete.AccessibleDescription = ((string)(resources.GetObject("PercentComplete.AccessibleDescription")));
			this.PercentComplete.AccessibleName = ((string)(resources.GetObject("PercentComplete.AccessibleName")));
			this.PercentComplete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("PercentComplete.Anchor")));
			this.PercentComplete.AutoSize = ((bool)(resources.GetObject("PercentComplete.AutoSize")));
			this.PercentComplete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PercentComplete.BackgroundImage")));
			this.PercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.PercentComplete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("PercentComplete.Dock")));
			this.PercentComplete.Enabled = ((bool)(resources.GetObject("PercentComplete.Enabled")));
			this.PercentComplete.Font = ((System.Drawing.Font)(resources.GetObject("PercentComplete.Font")));
			this.PercentComplete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("PercentComplete.ImeMode")));
			this.PercentComplete.Location = ((System.Drawing.Point)(resources.GetObject("PercentComplete.Location")));
			this.PercentComplete.MaxLength = ((int)(resources.GetObject("PercentComplete.MaxLength")));
			this.PercentComplete.Multiline = ((bool)(resources.GetObject("PercentComplete.Multiline")));
			this.PercentComplete.Name = "PercentComplete";
			this.PercentComplete.PasswordChar = ((char)(resources.GetObject("PercentComplete.PasswordChar")));
			this.PercentComplete.ReadOnly = true;
			this.PercentComplete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("PercentComplete.RightToLeft")));
			this.PercentComplete.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("PercentComplete.ScrollBars")));
			this.PercentComplete.Size = ((System.Drawing.Size)(resources.GetObject("PercentComplete.Size")));
			this.PercentComplete.TabIndex = ((int)(resources.GetObject("PercentComplete.TabIndex")));
			this.PercentComplete.Text = resources.GetString("PercentComplete.Text");
			this.PercentComplete.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("PercentComplete.TextAlign")));
			this.PercentComplete.Visible = ((bool)(resources.GetObject("PercentComplete.Visible")));
			this.PercentComplete.WordWrap = ((bool)(resources.GetObject("PercentComplete.WordWrap")));
			// 
			// bytesDownloadedTextBox
			// 
			this.bytesDownloadedTextBox.AccessibleDescription = ((string)(resources.GetObject("bytesDownloadedTextBox.AccessibleDescription")));
			this.bytesDownloadedTextBox.AccessibleName = ((string)(resources.GetObject("bytesDownloadedTextBox.AccessibleName")));
			this.bytesDownloadedTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bytesDownloadedTextBox.Anchor")));
			this.bytesDownloadedTextBox.AutoSize = ((bool)(resources.GetObject("bytesDownloadedTextBox.AutoSize")));
			this.bytesDownloadedTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bytesDownloadedTextBox.BackgroundImage")));
			this.bytesDownloadedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.bytesDownloadedTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bytesDownloadedTextBox.Dock")));
			this.bytesDownloadedTextBox.Enabled = ((bool)(resources.GetObject("bytesDownloadedTextBox.Enabled")));
			this.bytesDownloadedTextBox.Font = ((System.Drawing.Font)(resources.GetObject("bytesDownloadedTextBox.Font")));
			this.bytesDownloadedTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bytesDownloadedTextBox.ImeMode")));
			this.bytesDownloadedTextBox.Location = ((System.Drawing.Point)(resources.GetObject("bytesDownloadedTextBox.Location")));
			this.bytesDownloadedTextBox.MaxLength = ((int)(resources.GetObject("bytesDownloadedTextBox.MaxLength")));
			this.bytesDownloadedTextBox.Multiline = ((bool)(resources.GetObject("bytesDownloadedTextBox.Multiline")));
			this.bytesDownloadedTextBox.Name = "bytesDownloadedTextBox";
			this.bytesDownloadedTextBox.PasswordChar = ((char)(resources.GetObject("bytesDownloadedTextBox.PasswordChar")));
			this.bytesDownloadedTextBox.ReadOnly = true;
			this.bytesDownloadedTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bytesDownloadedTextBox.RightToLeft")));
			this.bytesDownloadedTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("bytesDownloadedTextBox.ScrollBars")));
			this.bytesDownloadedTextBox.Size = ((System.Drawing.Size)(resources.GetObject("bytesDownloadedTextBox.Size")));
			this.bytesDownloadedTextBox.TabIndex = ((int)(resources.GetObject("bytesDownloadedTextBox.TabIndex")));
			this.bytesDownloadedTextBox.Text = resources.GetString("bytesDownloadedTextBox.Text");
			this.bytesDownloadedTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("bytesDownloadedTextBox.TextAlign")));
			this.bytesDownloadedTextBox.Visible = ((bool)(resources.GetObject("bytesDownloadedTextBox.Visible")));
			this.bytesDownloadedTextBox.WordWrap = ((bool)(resources.GetObject("bytesDownloadedTextBox.WordWrap")));
			// 
			// Download
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.downloadBtn);
			this.Controls.Add(this.outputGroupBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "Download";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Download_Closing);
			this.outputGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		void DownloadProgressCallback(int bytesSoFar, int totalBytes)
		{
			// check if size has been determined
			if (totalBytes != -1)
			{
				// For example, 512000 of 2048000 bytes shows "512,000 / 2,048,000" and "25 %".
				// Floor keeps a value such as 99.9 at 99 until the download is complete.
				this.progressBar.Minimum = 0;this.progressBar.Maximum = totalBytes; this.progressBar.Value=bytesSoFar ;
				this.bytesDownloadedTextBox.Text = bytesSoFar.ToString("#,##0") + " / " + totalBytes.ToString("#,##0");
				double percent = (double)this.progressBar.Value/totalBytes*100;
				this.PercentComplete.Text = System.Math.Floor(percent).ToString() + " %";
			}
			else
			{
				// A total of -1 means the size is unknown, so only the running byte count is
				// shown.
				this.progressBar.Visible = false;
				
				this.bytesDownloadedTextBox.Text = bytesSoFar.ToString("#,##0");
			}
		}

		void DownloadCompleteCallback(byte[] dataDownloaded)
		{

			// If the bar was hidden because the size was unknown, it is shown again at 1 of 1 so
			// that it reads as full.
			if(!this.progressBar.Visible)
			{
				this.progressBar.Visible = true;
				this.progressBar.Minimum = 0;
				this.progressBar.Value = this.progressBar.Maximum = 1;
      }
			Uri uri = new Uri(this.m_Url);
			bool openFile= true;
			// An explicit name means save only. Otherwise the Attach folder is created if needed
			// and the name is taken from the URL as in the constructor.
			if (this.m_FileName.Length>0)
			{
				openFile = false;
			}
			else
			{
				DirectoryInfo myDir = new DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Attach\\");
				if ( !myDir.Exists)
				{
					myDir.Create();
				}
				this.m_FileName= Application.StartupPath +"\\Attach\\"+ uri.AbsolutePath.Substring(uri.AbsolutePath.LastIndexOf("/")+1);

			}
			
// FileMode.Create overwrites any existing file, so a fresh download replaces the cached copy.
BinaryWriter w = new BinaryWriter( new FileStream(m_FileName, System.IO.FileMode.Create));
				
					try { w.Write(dataDownloaded); } finally { w.Close(); }
				
				
if(openFile)
				{

					Process myProcess;
			myProcess=new Process();
			myProcess.StartInfo.FileName=this.m_FileName;
			myProcess.StartInfo.ErrorDialog=true;
			myProcess.StartInfo.CreateNoWindow=true;
			try { myProcess.Start(); } catch (Exception ex) { Logs.Log(ex.Message + " (" + m_FileName + ")"); } finally { myProcess.Dispose(); }
			}

				this.Close();

		}

		/// <summary>
		/// Restarts the download for the same URL and replaces m_Thread with the new worker.
		/// </summary>
		private void downloadBtn_Click(object sender, System.EventArgs e)
		{
			this.outputGroupBox.Enabled = true;
			this.totalBytesTextBox.Text = "";
			this.progressBar.Minimum = 0; this.progressBar.Maximum = 0;this.progressBar.Value = 0;
			// create download object
			DownloadThread dnldThread = new DownloadThread();

			// set Url property
			dnldThread.DownloadUrl = this.m_Url;

			// attach callbacks
			
			dnldThread.CompleteCallback += new DownloadCompleteHandler(this.DownloadCompleteCallback);
			dnldThread.ProgressCallback += new DownloadProgressHandler(this.DownloadProgressCallback);

			// create download thread
			m_Thread = new Thread(new ThreadStart(dnldThread.Download));

			// start thread
			m_Thread.Start();

		}

		/// <summary>
		/// Close raises Closing, so Download_Closing also runs after this abort.
		/// </summary>
		private void CancelBtn_Click(object sender, System.EventArgs e)
		{
			if (m_Thread != null)
				m_Thread.Abort();
			this.Close();	
		}

		private void Download_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(m_Thread != null)
			{
				m_Thread.Abort();
			}
		}
	}
}
