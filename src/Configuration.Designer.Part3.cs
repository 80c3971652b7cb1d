/*
 * Configures settings-form controls, mostly from localized resources, with fixed numeric ranges,
 * defaults and event handlers.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

namespace NorraBex
{
	public partial class Configuration: System.Windows.Forms.Form
	{
		#region Initialisation

		/// <summary>
		/// Each decimal(int[]) array is low, mid, high and flags words, so {2000,0,0,0} is 2000;
		/// Maximum is set before Value because 600 exceeds the default limit of 100 and would
		/// throw.
		/// </summary>
		private void InitializeComponentPart3()
		{ 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Configuration));
			this.numAnimationTime.AccessibleDescription = resources.GetString("numAnimationTime.AccessibleDescription");
			this.numAnimationTime.AccessibleName = resources.GetString("numAnimationTime.AccessibleName");
			this.numAnimationTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numAnimationTime.Anchor")));
			this.numAnimationTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numAnimationTime.Dock")));
			this.numAnimationTime.Enabled = ((bool)(resources.GetObject("numAnimationTime.Enabled")));
			this.numAnimationTime.Font = ((System.Drawing.Font)(resources.GetObject("numAnimationTime.Font")));
			this.numAnimationTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numAnimationTime.ImeMode")));
			this.numAnimationTime.Increment = new decimal(new int[] {
																		100,
																		0,
																		0,
																		0});
			this.numAnimationTime.Location = ((System.Drawing.Point)(resources.GetObject("numAnimationTime.Location")));
			this.numAnimationTime.Maximum = new decimal(new int[] {
																	  2000,
																	  0,
																	  0,
																	  0});
			this.numAnimationTime.Name = "numAnimationTime";
			this.numAnimationTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numAnimationTime.RightToLeft")));
			this.numAnimationTime.Size = ((System.Drawing.Size)(resources.GetObject("numAnimationTime.Size")));
			this.numAnimationTime.TabIndex = ((int)(resources.GetObject("numAnimationTime.TabIndex")));
			this.numAnimationTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numAnimationTime.TextAlign")));
			this.numAnimationTime.ThousandsSeparator = ((bool)(resources.GetObject("numAnimationTime.ThousandsSeparator")));
			this.numAnimationTime.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numAnimationTime.UpDownAlign")));
			this.numAnimationTime.Value = new decimal(new int[] {
																	600,
																	0,
																	0,
																	0});
			this.numAnimationTime.Visible = ((bool)(resources.GetObject("numAnimationTime.Visible")));
			// 
			// numAppearTime
			// 
			this.numAppearTime.AccessibleDescription = resources.GetString("numAppearTime.AccessibleDescription");
			this.numAppearTime.AccessibleName = resources.GetString("numAppearTime.AccessibleName");
			this.numAppearTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numAppearTime.Anchor")));
			this.numAppearTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numAppearTime.Dock")));
			this.numAppearTime.Enabled = ((bool)(resources.GetObject("numAppearTime.Enabled")));
			this.numAppearTime.Font = ((System.Drawing.Font)(resources.GetObject("numAppearTime.Font")));
			this.numAppearTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numAppearTime.ImeMode")));
			this.numAppearTime.Location = ((System.Drawing.Point)(resources.GetObject("numAppearTime.Location")));
			this.numAppearTime.Minimum = new decimal(new int[] {
																   1,
																   0,
																   0,
																   0});
			this.numAppearTime.Name = "numAppearTime";
			this.numAppearTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numAppearTime.RightToLeft")));
			this.numAppearTime.Size = ((System.Drawing.Size)(resources.GetObject("numAppearTime.Size")));
			this.numAppearTime.TabIndex = ((int)(resources.GetObject("numAppearTime.TabIndex")));
			this.numAppearTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numAppearTime.TextAlign")));
			this.numAppearTime.ThousandsSeparator = ((bool)(resources.GetObject("numAppearTime.ThousandsSeparator")));
			this.numAppearTime.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numAppearTime.UpDownAlign")));
			this.numAppearTime.Value = new decimal(new int[] {
																 1,
																 0,
																 0,
																 0});
			this.numAppearTime.Visible = ((bool)(resources.GetObject("numAppearTime.Visible")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = resources.GetString("label4.AccessibleDescription");
			this.label4.AccessibleName = resources.GetString("label4.AccessibleName");
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// comboSkin
			// 
			this.comboSkin.AccessibleDescription = resources.GetString("comboSkin.AccessibleDescription");
			this.comboSkin.AccessibleName = resources.GetString("comboSkin.AccessibleName");
			this.comboSkin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboSkin.Anchor")));
			this.comboSkin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboSkin.BackgroundImage")));
			this.comboSkin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboSkin.Dock")));
			this.comboSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSkin.Enabled = ((bool)(resources.GetObject("comboSkin.Enabled")));
			this.comboSkin.Font = ((System.Drawing.Font)(resources.GetObject("comboSkin.Font")));
			this.comboSkin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboSkin.ImeMode")));
			this.comboSkin.IntegralHeight = ((bool)(resources.GetObject("comboSkin.IntegralHeight")));
			this.comboSkin.ItemHeight = ((int)(resources.GetObject("comboSkin.ItemHeight")));
			this.comboSkin.Location = ((System.Drawing.Point)(resources.GetObject("comboSkin.Location")));
			this.comboSkin.MaxDropDownItems = ((int)(resources.GetObject("comboSkin.MaxDropDownItems")));
			this.comboSkin.MaxLength = ((int)(resources.GetObject("comboSkin.MaxLength")));
			this.comboSkin.Name = "comboSkin";
			this.comboSkin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboSkin.RightToLeft")));
			this.comboSkin.Size = ((System.Drawing.Size)(resources.GetObject("comboSkin.Size")));
			this.comboSkin.TabIndex = ((int)(resources.GetObject("comboSkin.TabIndex")));
			this.comboSkin.Text = resources.GetString("comboSkin.Text");
			this.comboSkin.Visible = ((bool)(resources.GetObject("comboSkin.Visible")));
			this.comboSkin.SelectedIndexChanged += new System.EventHandler(this.comboSkin_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.AccessibleDescription = resources.GetString("label12.AccessibleDescription");
			this.label12.AccessibleName = resources.GetString("label12.AccessibleName");
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label12.Anchor")));
			this.label12.AutoSize = ((bool)(resources.GetObject("label12.AutoSize")));
			this.label12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label12.Dock")));
			this.label12.Enabled = ((bool)(resources.GetObject("label12.Enabled")));
			this.label12.Font = ((System.Drawing.Font)(resources.GetObject("label12.Font")));
			this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
			this.label12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.ImageAlign")));
			this.label12.ImageIndex = ((int)(resources.GetObject("label12.ImageIndex")));
			this.label12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label12.ImeMode")));
			this.label12.Location = ((System.Drawing.Point)(resources.GetObject("label12.Location")));
			this.label12.Name = "label12";
			this.label12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label12.RightToLeft")));
			this.label12.Size = ((System.Drawing.Size)(resources.GetObject("label12.Size")));
			this.label12.TabIndex = ((int)(resources.GetObject("label12.TabIndex")));
			this.label12.Text = resources.GetString("label12.Text");
			this.label12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.TextAlign")));
			this.label12.Visible = ((bool)(resources.GetObject("label12.Visible")));
			// 
			// checkIcon
			// 
			this.checkIcon.AccessibleDescription = resources.GetString("checkIcon.AccessibleDescription");
			this.checkIcon.AccessibleName = resources.GetString("checkIcon.AccessibleName");
			this.checkIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkIcon.Anchor")));
			this.checkIcon.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkIcon.Appearance")));
			this.checkIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkIcon.BackgroundImage")));
			this.checkIcon.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkIcon.CheckAlign")));
			this.checkIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkIcon.Dock")));
			this.checkIcon.Enabled = ((bool)(resources.GetObject("checkIcon.Enabled")));
			this.checkIcon.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkIcon.FlatStyle")));
			this.checkIcon.Font = ((System.Drawing.Font)(resources.GetObject("checkIcon.Font")));
			this.checkIcon.Image = ((System.Drawing.Image)(resources.GetObject("checkIcon.Image")));
			this.checkIcon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkIcon.ImageAlign")));
			this.checkIcon.ImageIndex = ((int)(resources.GetObject("checkIcon.ImageIndex")));
			this.checkIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkIcon.ImeMode")));
			this.checkIcon.Location = ((System.Drawing.Point)(resources.GetObject("checkIcon.Location")));
			this.checkIcon.Name = "checkIcon";
			this.checkIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkIcon.RightToLeft")));
			this.checkIcon.Size = ((System.Drawing.Size)(resources.GetObject("checkIcon.Size")));
			this.checkIcon.TabIndex = ((int)(resources.GetObject("checkIcon.TabIndex")));
			this.checkIcon.Text = resources.GetString("checkIcon.Text");
			this.checkIcon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkIcon.TextAlign")));
			this.checkIcon.Visible = ((bool)(resources.GetObject("checkIcon.Visible")));
			// 
			// checkUpdates
			// 
			this.checkUpdates.AccessibleDescription = resources.GetString("checkUpdates.AccessibleDescription");
			this.checkUpdates.AccessibleName = resources.GetString("checkUpdates.AccessibleName");
			this.checkUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkUpdates.Anchor")));
			this.checkUpdates.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkUpdates.Appearance")));
			this.checkUpdates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkUpdates.BackgroundImage")));
			this.checkUpdates.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkUpdates.CheckAlign")));
			this.checkUpdates.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkUpdates.Dock")));
			this.checkUpdates.Enabled = ((bool)(resources.GetObject("checkUpdates.Enabled")));
			this.checkUpdates.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkUpdates.FlatStyle")));
			this.checkUpdates.Font = ((System.Drawing.Font)(resources.GetObject("checkUpdates.Font")));
			this.checkUpdates.Image = ((System.Drawing.Image)(resources.GetObject("checkUpdates.Image")));
			this.checkUpdates.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkUpdates.ImageAlign")));
			this.checkUpdates.ImageIndex = ((int)(resources.GetObject("checkUpdates.ImageIndex")));
			this.checkUpdates.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkUpdates.ImeMode")));
			this.checkUpdates.Location = ((System.Drawing.Point)(resources.GetObject("checkUpdates.Location")));
			this.checkUpdates.Name = "checkUpdates";
			this.checkUpdates.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkUpdates.RightToLeft")));
			this.checkUpdates.Size = ((System.Drawing.Size)(resources.GetObject("checkUpdates.Size")));
			this.checkUpdates.TabIndex = ((int)(resources.GetObject("checkUpdates.TabIndex")));
			this.checkUpdates.Text = resources.GetString("checkUpdates.Text");
			this.checkUpdates.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkUpdates.TextAlign")));
			this.checkUpdates.Visible = ((bool)(resources.GetObject("checkUpdates.Visible")));
			// 
			// checkWinStartUp
			// 
			this.checkWinStartUp.AccessibleDescription = resources.GetString("checkWinStartUp.AccessibleDescription");
			this.checkWinStartUp.AccessibleName = resources.GetString("checkWinStartUp.AccessibleName");
			this.checkWinStartUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkWinStartUp.Anchor")));
			this.checkWinStartUp.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkWinStartUp.Appearance")));
			this.checkWinStartUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkWinStartUp.BackgroundImage")));
			this.checkWinStartUp.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkWinStartUp.CheckAlign")));
			this.checkWinStartUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkWinStartUp.Dock")));
			this.checkWinStartUp.Enabled = ((bool)(resources.GetObject("checkWinStartUp.Enabled")));
			this.checkWinStartUp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkWinStartUp.FlatStyle")));
			this.checkWinStartUp.Font = ((System.Drawing.Font)(resources.GetObject("checkWinStartUp.Font")));
			this.checkWinStartUp.Image = ((System.Drawing.Image)(resources.GetObject("checkWinStartUp.Image")));
			this.checkWinStartUp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkWinStartUp.ImageAlign")));
			this.checkWinStartUp.ImageIndex = ((int)(resources.GetObject("checkWinStartUp.ImageIndex")));
			this.checkWinStartUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkWinStartUp.ImeMode")));
			this.checkWinStartUp.Location = ((System.Drawing.Point)(resources.GetObject("checkWinStartUp.Location")));
			this.checkWinStartUp.Name = "checkWinStartUp";
			this.checkWinStartUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkWinStartUp.RightToLeft")));
			this.checkWinStartUp.Size = ((System.Drawing.Size)(resources.GetObject("checkWinStartUp.Size")));
			this.checkWinStartUp.TabIndex = ((int)(resources.GetObject("checkWinStartUp.TabIndex")));
			this.checkWinStartUp.Text = resources.GetString("checkWinStartUp.Text");
			this.checkWinStartUp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkWinStartUp.TextAlign")));
			this.checkWinStartUp.Visible = ((bool)(resources.GetObject("checkWinStartUp.Visible")));
			this.checkWinStartUp.CheckedChanged += new System.EventHandler(this.checkWinStartUp_CheckedChanged);
			// 
			// checkMini
			// 
			this.checkMini.AccessibleDescription = resources.GetString("checkMini.AccessibleDescription");
			this.checkMini.AccessibleName = resources.GetString("checkMini.AccessibleName");
			this.checkMini.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkMini.Anchor")));
			this.checkMini.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkMini.Appearance")));
			this.checkMini.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkMini.BackgroundImage")));
			this.checkMini.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMini.CheckAlign")));
			this.checkMini.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkMini.Dock")));
			this.checkMini.Enabled = ((bool)(resources.GetObject("checkMini.Enabled")));
			this.checkMini.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkMini.FlatStyle")));
			this.checkMini.Font = ((System.Drawing.Font)(resources.GetObject("checkMini.Font")));
			this.checkMini.Image = ((System.Drawing.Image)(resources.GetObject("checkMini.Image")));
			this.checkMini.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMini.ImageAlign")));
			this.checkMini.ImageIndex = ((int)(resources.GetObject("checkMini.ImageIndex")));
			this.checkMini.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkMini.ImeMode")));
			this.checkMini.Location = ((System.Drawing.Point)(resources.GetObject("checkMini.Location")));
			this.checkMini.Name = "checkMini";
			this.checkMini.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkMini.RightToLeft")));
			this.checkMini.Size = ((System.Drawing.Size)(resources.GetObject("checkMini.Size")));
			this.checkMini.TabIndex = ((int)(resources.GetObject("checkMini.TabIndex")));
			this.checkMini.Text = resources.GetString("checkMini.Text");
			this.checkMini.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkMini.TextAlign")));
			this.checkMini.Visible = ((bool)(resources.GetObject("checkMini.Visible")));
			// 
			// comboLanguage
			// 
			this.comboLanguage.AccessibleDescription = resources.GetString("comboLanguage.AccessibleDescription");
			this.comboLanguage.AccessibleName = resources.GetString("comboLanguage.AccessibleName");
			this.comboLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboLanguage.Anchor")));
			this.comboLanguage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboLanguage.BackgroundImage")));
			this.comboLanguage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboLanguage.Dock")));
			this.comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLanguage.Enabled = ((bool)(resources.GetObject("comboLanguage.Enabled")));
			this.comboLanguage.Font = ((System.Drawing.Font)(resources.GetObject("comboLanguage.Font")));
			this.comboLanguage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboLanguage.ImeMode")));
			this.comboLanguage.IntegralHeight = ((bool)(resources.GetObject("comboLanguage.IntegralHeight")));
			this.comboLanguage.ItemHeight = ((int)(resources.GetObject("comboLanguage.ItemHeight")));
			this.comboLanguage.Location = ((System.Drawing.Point)(resources.GetObject("comboLanguage.Location")));
			this.comboLanguage.MaxDropDownItems = ((int)(resources.GetObject("comboLanguage.MaxDropDownItems")));
			this.comboLanguage.MaxLength = ((int)(resources.GetObject("comboLanguage.MaxLength")));
			this.comboLanguage.Name = "comboLanguage";
			this.comboLanguage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboLanguage.RightToLeft")));
			this.comboLanguage.Size = ((System.Drawing.Size)(resources.GetObject("comboLanguage.Size")));
			this.comboLanguage.Sorted = true;
			this.comboLanguage.TabIndex = ((int)(resources.GetObject("comboLanguage.TabIndex")));
			this.comboLanguage.Text = resources.GetString("comboLanguage.Text");
			this.comboLanguage.Visible = ((bool)(resources.GetObject("comboLanguage.Visible")));
			// 
			// label11
			// 
			this.label11.AccessibleDescription = resources.GetString("label11.AccessibleDescription");
			this.label11.AccessibleName = resources.GetString("label11.AccessibleName");
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label11.Anchor")));
			this.label11.AutoSize = ((bool)(resources.GetObject("label11.AutoSize")));
			this.label11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label11.Dock")));
			this.label11.Enabled = ((bool)(resources.GetObject("label11.Enabled")));
			this.label11.Font = ((System.Drawing.Font)(resources.GetObject("label11.Font")));
			this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
			this.label11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.ImageAlign")));
			this.label11.ImageIndex = ((int)(resources.GetObject("label11.ImageIndex")));
			this.label11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label11.ImeMode")));
			this.label11.Location = ((System.Drawing.Point)(resources.GetObject("label11.Location")));
			this.label11.Name = "label11";
			this.label11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label11.RightToLeft")));
			this.label11.Size = ((System.Drawing.Size)(resources.GetObject("label11.Size")));
			this.label11.TabIndex = ((int)(resources.GetObject("label11.TabIndex")));
			this.label11.Text = resources.GetString("label11.Text");
			this.label11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.TextAlign")));
			this.label11.Visible = ((bool)(resources.GetObject("label11.Visible")));
			// 
			// panelRefresh
			// 
			this.panelRefresh.AccessibleDescription = resources.GetString("panelRefresh.AccessibleDescription");
			this.panelRefresh.AccessibleName = resources.GetString("panelRefresh.AccessibleName");
			this.panelRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRefresh.Anchor")));
			this.panelRefresh.AutoScroll = ((bool)(resources.GetObject("panelRefresh.AutoScroll")));
			this.panelRefresh.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRefresh.AutoScrollMargin")));
			this.panelRefresh.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRefresh.AutoScrollMinSize")));
			this.panelRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRefresh.BackgroundImage")));
			this.panelRefresh.Controls.Add(this.linkLabel1);
			this.panelRefresh.Controls.Add(this.checkBoxSecured);
			this.panelRefresh.Controls.Add(this.numTimeout);
			this.panelRefresh.Controls.Add(this.labelTimeout);
			this.panelRefresh.Controls.Add(this.textPass);
			this.panelRefresh.Controls.Add(this.labelPassword);
			this.panelRefresh.Controls.Add(this.textUser);
			this.panelRefresh.Controls.Add(this.labelUserName);
			this.panelRefresh.Controls.Add(this.label8);
			this.panelRefresh.Controls.Add(this.label5);
			this.panelRefresh.Controls.Add(this.labelRefresh);
			this.panelRefresh.Controls.Add(this.numRefresh);
			this.panelRefresh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRefresh.Dock")));
			this.panelRefresh.Enabled = ((bool)(resources.GetObject("panelRefresh.Enabled")));
			this.panelRefresh.Font = ((System.Drawing.Font)(resources.GetObject("panelRefresh.Font")));
			this.panelRefresh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRefresh.ImeMode")));
			this.panelRefresh.Location = ((System.Drawing.Point)(resources.GetObject("panelRefresh.Location")));
			this.panelRefresh.Name = "panelRefresh";
			this.panelRefresh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRefresh.RightToLeft")));
			this.panelRefresh.Size = ((System.Drawing.Size)(resources.GetObject("panelRefresh.Size")));
			this.panelRefresh.TabIndex = ((int)(resources.GetObject("panelRefresh.TabIndex")));
			this.panelRefresh.Text = resources.GetString("panelRefresh.Text");
			this.panelRefresh.Visible = ((bool)(resources.GetObject("panelRefresh.Visible")));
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
			// checkBoxSecured
			// 
			this.checkBoxSecured.AccessibleDescription = resources.GetString("checkBoxSecured.AccessibleDescription");
			this.checkBoxSecured.AccessibleName = resources.GetString("checkBoxSecured.AccessibleName");
			this.checkBoxSecured.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxSecured.Anchor")));
			this.checkBoxSecured.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxSecured.Appearance")));
			this.checkBoxSecured.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxSecured.BackgroundImage")));
			this.checkBoxSecured.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSecured.CheckAlign")));
			this.checkBoxSecured.Checked = true;
			this.checkBoxSecured.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSecured.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxSecured.Dock")));
			this.checkBoxSecured.Enabled = ((bool)(resources.GetObject("checkBoxSecured.Enabled")));
			this.checkBoxSecured.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxSecured.FlatStyle")));
			this.checkBoxSecured.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxSecured.Font")));
			this.checkBoxSecured.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxSecured.Image")));
			this.checkBoxSecured.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSecured.ImageAlign")));
			this.checkBoxSecured.ImageIndex = ((int)(resources.GetObject("checkBoxSecured.ImageIndex")));
			this.checkBoxSecured.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxSecured.ImeMode")));
			this.checkBoxSecured.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxSecured.Location")));
			this.checkBoxSecured.Name = "checkBoxSecured";
			this.checkBoxSecured.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxSecured.RightToLeft")));
			this.checkBoxSecured.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxSecured.Size")));
			this.checkBoxSecured.TabIndex = ((int)(resources.GetObject("checkBoxSecured.TabIndex")));
			this.checkBoxSecured.Text = resources.GetString("checkBoxSecured.Text");
			this.checkBoxSecured.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSecured.TextAlign")));
			this.checkBoxSecured.Visible = ((bool)(resources.GetObject("checkBoxSecured.Visible")));
			// 
			// numTimeout
			// 
			this.numTimeout.AccessibleDescription = resources.GetString("numTimeout.AccessibleDescription");
			this.numTimeout.AccessibleName = resources.GetString("numTimeout.AccessibleName");
			this.numTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numTimeout.Anchor")));
			this.numTimeout.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numTimeout.Dock")));
			this.numTimeout.Enabled = ((bool)(resources.GetObject("numTimeout.Enabled")));
			this.numTimeout.Font = ((System.Drawing.Font)(resources.GetObject("numTimeout.Font")));
			this.numTimeout.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numTimeout.ImeMode")));
			this.numTimeout.Location = ((System.Drawing.Point)(resources.GetObject("numTimeout.Location")));
			this.numTimeout.Maximum = new decimal(new int[] {
																50,
																0,
																0,
																0});
			this.numTimeout.Minimum = new decimal(new int[] {
																2,
																0,
																0,
																0});
			this.numTimeout.Name = "numTimeout";
			this.numTimeout.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numTimeout.RightToLeft")));
			this.numTimeout.Size = ((System.Drawing.Size)(resources.GetObject("numTimeout.Size")));
			this.numTimeout.TabIndex = ((int)(resources.GetObject("numTimeout.TabIndex")));
			this.numTimeout.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numTimeout.TextAlign")));
			this.numTimeout.ThousandsSeparator = ((bool)(resources.GetObject("numTimeout.ThousandsSeparator")));
			this.numTimeout.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numTimeout.UpDownAlign")));
			this.numTimeout.Value = new decimal(new int[] {
															  15,
															  0,
															  0,
															  0});
			this.numTimeout.Visible = ((bool)(resources.GetObject("numTimeout.Visible")));
			// 
			// labelTimeout
			// 
			this.labelTimeout.AccessibleDescription = resources.GetString("labelTimeout.AccessibleDescription");
			this.labelTimeout.AccessibleName = resources.GetString("labelTimeout.AccessibleName");
			this.labelTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTimeout.Anchor")));
			this.labelTimeout.AutoSize = ((bool)(resources.GetObject("labelTimeout.AutoSize")));
			this.labelTimeout.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTimeout.Dock")));
			this.labelTimeout.Enabled = ((bool)(resources.GetObject("labelTimeout.Enabled")));
			this.labelTimeout.Font = ((System.Drawing.Font)(resources.GetObject("labelTimeout.Font")));
			this.labelTimeout.Image = ((System.Drawing.Image)(resources.GetObject("labelTimeout.Image")));
			this.labelTimeout.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTimeout.ImageAlign")));
			this.labelTimeout.ImageIndex = ((int)(resources.GetObject("labelTimeout.ImageIndex")));
			this.labelTimeout.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTimeout.ImeMode")));
			this.labelTimeout.Location = ((System.Drawing.Point)(resources.GetObject("labelTimeout.Location")));
			this.labelTimeout.Name = "labelTimeout";
			this.labelTimeout.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTimeout.RightToLeft")));
			this.labelTimeout.Size = ((System.Drawing.Size)(resources.GetObject("labelTimeout.Size")));
			this.labelTimeout.TabIndex = ((int)(resources.GetObject("labelTimeout.TabIndex")));
			this.labelTimeout.Text = resources.GetString("labelTimeout.Text");
			this.labelTimeout.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTimeout.TextAlign")));
			this.labelTimeout.Visible = ((bool)(resources.GetObject("labelTimeout.Visible")));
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
			// labelPassword
			// 
			this.labelPassword.AccessibleDescription = resources.GetString("labelPassword.AccessibleDescription");
			this.labelPassword.AccessibleName = resources.GetString("labelPassword.AccessibleName");
			this.labelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelPassword.Anchor")));
			this.labelPassword.AutoSize = ((bool)(resources.GetObject("labelPassword.AutoSize")));
			this.labelPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelPassword.Dock")));
			this.labelPassword.Enabled = ((bool)(resources.GetObject("labelPassword.Enabled")));
			this.labelPassword.Font = ((System.Drawing.Font)(resources.GetObject("labelPassword.Font")));
			this.labelPassword.Image = ((System.Drawing.Image)(resources.GetObject("labelPassword.Image")));
			this.labelPassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPassword.ImageAlign")));
			this.labelPassword.ImageIndex = ((int)(resources.GetObject("labelPassword.ImageIndex")));
			this.labelPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelPassword.ImeMode")));
			this.labelPassword.Location = ((System.Drawing.Point)(resources.GetObject("labelPassword.Location")));
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelPassword.RightToLeft")));
			this.labelPassword.Size = ((System.Drawing.Size)(resources.GetObject("labelPassword.Size")));
			this.labelPassword.TabIndex = ((int)(resources.GetObject("labelPassword.TabIndex")));
			this.labelPassword.Text = resources.GetString("labelPassword.Text");
			this.labelPassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPassword.TextAlign")));
			this.labelPassword.Visible = ((bool)(resources.GetObject("labelPassword.Visible")));
			// 
			// textUser
			// 
			this.textUser.AccessibleDescription = resources.GetString("textUser.AccessibleDescription");
			this.textUser.AccessibleName = resources.GetString("textUser.AccessibleName");
			this.textUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textUser.Anchor")));
			this.textUser.AutoSize = ((bool)(resources.GetObject("textUser.AutoSize")));
			this.textUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textUser.BackgroundImage")));
			this.textUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textUser.Dock")));
			this.textUser.Enabled = ((bool)(resources.GetObject("textUser.Enabled")));
			this.textUser.Font = ((System.Drawing.Font)(resources.GetObject("textUser.Font")));
			this.textUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textUser.ImeMode")));
			this.textUser.Location = ((System.Drawing.Point)(resources.GetObject("textUser.Location")));
			this.textUser.MaxLength = ((int)(resources.GetObject("textUser.MaxLength")));
			this.textUser.Multiline = ((bool)(resources.GetObject("textUser.Multiline")));
			this.textUser.Name = "textUser";
			this.textUser.PasswordChar = ((char)(resources.GetObject("textUser.PasswordChar")));
			this.textUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textUser.RightToLeft")));
			this.textUser.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textUser.ScrollBars")));
			this.textUser.Size = ((System.Drawing.Size)(resources.GetObject("textUser.Size")));
			this.textUser.TabIndex = ((int)(resources.GetObject("textUser.TabIndex")));
			this.textUser.Text = resources.GetString("textUser.Text");
			this.textUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textUser.TextAlign")));
			this.textUser.Visible = ((bool)(resources.GetObject("textUser.Visible")));
			this.textUser.WordWrap = ((bool)(resources.GetObject("textUser.WordWrap")));
			// 
			// labelUserName
			// 
			this.labelUserName.AccessibleDescription = resources.GetString("labelUserName.AccessibleDescription");
			this.labelUserName.AccessibleName = resources.GetString("labelUserName.AccessibleName");
			this.labelUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelUserName.Anchor")));
			this.labelUserName.AutoSize = ((bool)(resources.GetObject("labelUserName.AutoSize")));
			this.labelUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelUserName.Dock")));
			this.labelUserName.Enabled = ((bool)(resources.GetObject("labelUserName.Enabled")));
			this.labelUserName.Font = ((System.Drawing.Font)(resources.GetObject("labelUserName.Font")));
			this.labelUserName.Image = ((System.Drawing.Image)(resources.GetObject("labelUserName.Image")));
			this.labelUserName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelUserName.ImageAlign")));
			this.labelUserName.ImageIndex = ((int)(resources.GetObject("labelUserName.ImageIndex")));
			this.labelUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelUserName.ImeMode")));
			this.labelUserName.Location = ((System.Drawing.Point)(resources.GetObject("labelUserName.Location")));
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelUserName.RightToLeft")));
			this.labelUserName.Size = ((System.Drawing.Size)(resources.GetObject("labelUserName.Size")));
			this.labelUserName.TabIndex = ((int)(resources.GetObject("labelUserName.TabIndex")));
			this.labelUserName.Text = resources.GetString("labelUserName.Text");
			this.labelUserName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelUserName.TextAlign")));
			this.labelUserName.Visible = ((bool)(resources.GetObject("labelUserName.Visible")));
			// 
			// label8
			// 
			this.label8.AccessibleDescription = resources.GetString("label8.AccessibleDescription");
			this.label8.AccessibleName = resources.GetString("label8.AccessibleName");
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
			this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
			this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
			this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
			this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
			this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
			this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
			this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
			this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
			this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
			this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
			this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
			this.label8.Text = resources.GetString("label8.Text");
			this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
			this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = resources.GetString("label5.AccessibleDescription");
			this.label5.AccessibleName = resources.GetString("label5.AccessibleName");
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// labelRefresh
			// 
			this.labelRefresh.AccessibleDescription = resources.GetString("labelRefresh.AccessibleDescription");
			this.labelRefresh.AccessibleName = resources.GetString("labelRefresh.AccessibleName");
			this.labelRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRefresh.Anchor")));
			this.labelRefresh.AutoSize = ((bool)(resources.GetObject("labelRefresh.AutoSize")));
			this.labelRefresh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRefresh.Dock")));
			this.labelRefresh.Enabled = ((bool)(resources.GetObject("labelRefresh.Enabled")));
			this.labelRefresh.Font = ((System.Drawing.Font)(resources.GetObject("labelRefresh.Font")));
			this.labelRefresh.Image = ((System.Drawing.Image)(resources.GetObject("labelRefresh.Image")));
			this.labelRefresh.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRefresh.ImageAlign")));
			this.labelRefresh.ImageIndex = ((int)(resources.GetObject("labelRefresh.ImageIndex")));
			this.labelRefresh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRefresh.ImeMode")));
			this.labelRefresh.Location = ((System.Drawing.Point)(resources.GetObject("labelRefresh.Location")));
			this.labelRefresh.Name = "labelRefresh";
			this.labelRefresh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRefresh.RightToLeft")));
			this.labelRefresh.Size = ((System.Drawing.Size)(resources.GetObject("labelRefresh.Size")));
			this.labelRefresh.TabIndex = ((int)(resources.GetObject("labelRefresh.TabIndex")));
			this.labelRefresh.Text = resources.GetString("labelRefresh.Text");
			this.labelRefresh.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRefresh.TextAlign")));
			this.labelRefresh.Visible = ((bool)(resources.GetObject("labelRefresh.Visible")));
			// 
			// numRefresh
			// 
			this.numRefresh.AccessibleDescription = resources.GetString("numRefresh.AccessibleDescription");
			this.numRefresh.AccessibleName = resources.GetString("numRefresh.AccessibleName");
			this.numRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numRefresh.Anchor")));
			this.numRefresh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numRefresh.Dock")));
			this.numRefresh.Enabled = ((bool)(resources.GetObject("numRefresh.Enabled")));
			this.numRefresh.Font = ((System.Drawing.Font)(resources.GetObject("numRefresh.Font")));
			this.numRefresh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numRefresh.ImeMode")));
			this.numRefresh.Location = ((System.Drawing.Point)(resources.GetObject("numRefresh.Location")));
			this.numRefresh.Name = "numRefresh";
			this.numRefresh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numRefresh.RightToLeft")));
			this.numRefresh.Size = ((System.Drawing.Size)(resources.GetObject("numRefresh.Size")));
			this.numRefresh.TabIndex = ((int)(resources.GetObject("numRefresh.TabIndex")));
			this.numRefresh.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numRefresh.TextAlign")));
			this.numRefresh.ThousandsSeparator = ((bool)(resources.GetObject("numRefresh.ThousandsSeparator")));
			this.numRefresh.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numRefresh.UpDownAlign")));
			this.numRefresh.Value = new decimal(new int[] {
															  1,
															  0,
															  0,
															  0});
			this.numRefresh.Visible = ((bool)(resources.GetObject("numRefresh.Visible")));
			// 
			// panelLan
			// 
			this.panelLan.AccessibleDescription = resources.GetString("panelLan.AccessibleDescription");
			this.panelLan.AccessibleName = resources.GetString("panelLan.AccessibleName");
			this.panelLan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelLan.Anchor")));
			this.panelLan.AutoScroll = ((bool)(resources.GetObject("panelLan.AutoScroll")));
			this.panelLan.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelLan.AutoScrollMargin")));
			this.panelLan.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelLan.AutoScrollMinSize")));
			this.panelLan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLan.BackgroundImage")));
			this.panelLan.Controls.Add(this.textProxyPass);
			this.panelLan.Controls.Add(this.textProxyUser);
			this.panelLan.Controls.Add(this.checkAuthentification);
			this.panelLan.Controls.Add(this.textProxyPort);
			this.panelLan.Controls.Add(this.labProxyAdress);
			this.panelLan.Controls.Add(this.checkIELike);
			this.panelLan.Controls.Add(this.textProxyName);
			this.panelLan.Controls.Add(this.checkProxy);
			this.panelLan.Controls.Add(this.labProxyPort);
			this.panelLan.Controls.Add(this.labProxyUser);
			this.panelLan.Controls.Add(this.labProxyPass);
			this.panelLan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelLan.Dock")));
			this.panelLan.Enabled = ((bool)(resources.GetObject("panelLan.Enabled")));
			this.panelLan.Font = ((System.Drawing.Font)(resources.GetObject("panelLan.Font")));
		}
		#endregion
	}
}
