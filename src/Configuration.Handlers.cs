/*
 * Backs the settings dialog: ReadSettings copies the settings object m_Settings into the controls
 * of each panel (proxy, refresh and account, interface, events and sound, fonts), and SaveAll
 * copies the controls back, stores the account credentials, persists everything and switches the
 * UI culture. Edits live only in the controls until Apply or OK runs SaveAll. The remaining
 * handlers keep dependent controls enabled consistently, show one panel per tree node, preview the
 * popup notifier using the unsaved values, and read or write registry entries for sound events and
 * startup registration. The fields m_TBN and selectedSkin carry the preview notifier between
 * calls, so it is rebuilt only when the chosen skin changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Security.Permissions;
using System.Data;
using System.Threading;
using CustomUIControls;
using Microsoft.Win32;
using NorraBex.Classes;

namespace NorraBex {
  public partial class Configuration : System.Windows.Forms.Form {

    /// <summary>
    /// Phases of a popup's show and hide cycle, numbered 0 to 3 in the order hidden, appearing,
    /// visible, disappearing.
    /// </summary>
    public enum TaskbarStates : int {
      hidden = 0,
      appearing = 1,
      visible = 2,
      disappearing = 3
    } // TaskbarStates

    /// <summary>
    /// Run this once per form instance: populateLanguage and PopulateDropDown append to their combo
    /// boxes, so a second call would list each entry twice.
    /// </summary>
    private void ReadSettings() {
      ReadLan();
      ReadFlow();
      ReadGui();
      ReadEvents();
      ReadDisplay();
    } // ReadSettings()

    /// <summary>
    /// The Save methods only change m_Settings in memory. SetAccess must follow SaveFlow because it
    /// reads the user name and password that SaveFlow has just stored, and WriteSettings comes last
    /// so it persists the complete set.
    /// </summary>
    private void SaveAll() {
      SaveLan();
      SaveFlow();
      SaveEvents();
      SaveGui();
      SaveDisplay();
      Uri url = new Uri(m_Settings.MasterUrl);
      m_Settings.SetAccess(url.Host, m_Settings.UserName, m_Settings.GetUserPass());
      m_Settings.WriteSettings();
      // The new culture affects only resources loaded later on this thread. Forms that already
      // exist keep their current text.
      Thread.CurrentThread.CurrentUICulture = new CultureInfo(m_Settings.Culture);
    }

    private void ReadGui() {
      // Ghost mode and opacity are offered only on NT-family systems with a major version above 4,
      // going by the platform and version held in bulleMain.osInfo.
      if(bulleMain.osInfo.Platform == PlatformID.Win32NT && 
        bulleMain.osInfo.Version.Major > 4) {
        checkBoxGhost.Visible = true;
        opacity.Visible = true;
        labelOpacity.Visible = true;
        labelOpacityTitle.Visible = true;
      } else {
        checkBoxGhost.Visible = false;
        opacity.Visible = false;
        labelOpacity.Visible = false;
        labelOpacityTitle.Visible = false;
      }
      // language
      populateLanguage();
      // ComboBox finds the item through CultureInfo.Equals, which compares culture names, so this
      // freshly built instance selects the matching list entry.
      comboLanguage.SelectedItem = new CultureInfo(m_Settings.Culture);
      // skin
      string[] items = Directory.GetDirectories(Application.StartupPath + "\\skins");
      for(int n = 0; n < items.Length; n++) {
        items[n] = Path.GetFileName(items[n]);
      }
      comboSkin.DataSource = items;
      // Selecting the saved skin fires comboSkin_SelectedIndexChanged, which moves on to the next
      // entry if that folder has no skin.xml.
      comboSkin.SelectedItem = m_Settings.Skin;
      // start mini
      checkMini.Checked = m_Settings.StartMini;
      checkDiscrete.Checked = m_Settings.Discret;
      // updates
      checkUpdates.Checked = m_Settings.CheckUpdates;
      checkBoxGhost.Checked = m_Settings.Ghost;
      checkIcon.Checked = m_Settings.IconAlways;
      // winstartup
      checkWinStartUp.Checked = WinStartCheck();
      // appear time
      numAppearTime.Value = m_Settings.AppearTime;
      // animation time
      numAnimationTime.Value = m_Settings.AnimationTime;
      // opacity
      opacity.Value = (int)Math.Round(m_Settings.Opacity * 100);
      labelOpacity.Text = opacity.Value.ToString() + " %";
    } // ReadGui

    private void ReadEvents() {
      checkMarkItemOnClick.Checked = m_Settings.MarkOnClick;
      checkMarkItemOnClose.Checked = m_Settings.MarkOnClose;
      checkSound.Checked = m_Settings.SoundEnabled;
      groupBoxSound.Enabled = checkSound.Checked;
      textBoxAudioFileName.Text = m_Settings.AudioFileName;
      // The combo entries come from the registry. Picking one later overwrites the file name set
      // just above.
      PopulateDropDown();
      textBoxFile.Text = m_Settings.DefaultBrowser;
    } // ReadEvents()

    /// <summary>
    /// The audio file is saved only when sound is enabled, the text is not empty and the file
    /// exists. When sound is disabled or the text is empty, the previous AudioFileName stays as it
    /// was.
    /// </summary>
    private void SaveEvents() {
      m_Settings.MarkOnClick = checkMarkItemOnClick.Checked;
      m_Settings.MarkOnClose = checkMarkItemOnClose.Checked;
      if(checkSound.Checked && textBoxAudioFileName.Text.Length > 0) {
        FileInfo file = new FileInfo(textBoxAudioFileName.Text);
        if(file.Exists) {
          m_Settings.AudioFileName = textBoxAudioFileName.Text;
        } else {
          // Unchecking sound means SoundEnabled is saved as false. It also raises
          // checkSound_CheckedChanged, which disables the sound group.
          checkSound.Checked = false;
        }
      }
      m_Settings.SoundEnabled = checkSound.Checked;
      if(textBoxFile.Text.Length > 0) {
        FileInfo file = new FileInfo(textBoxFile.Text);
        if(file.Exists) {
          bulleMain.browser = textBoxFile.Text;
        }
      }
      // The saved value is whatever bulleMain.getDefaultBrowser() returns after the assignment
      // above, not the text box itself.
      m_Settings.DefaultBrowser = bulleMain.getDefaultBrowser();
    } // SaveEvents()


    private void ReadDisplay() {
      labelFontLeft.Font = m_Settings.FontLeft;
      labelFontRight.Font = m_Settings.FontRight;
      labelFontPreview.Font = m_Settings.FontPreview;
    } // ReadDisplay()

    /// <summary>
    /// Name and size are stored as separate fields alongside the Font object. Style, such as bold,
    /// travels only in the Font.
    /// </summary>
    private void SaveDisplay() {
      m_Settings.MainListFontName = labelFontLeft.Font.FontFamily.Name;
      m_Settings.MainListFontSize = labelFontLeft.Font.Size;
      m_Settings.FontLeft = labelFontLeft.Font;
      m_Settings.NewsListFontName = labelFontRight.Font.FontFamily.Name;
      m_Settings.NewsListFontSize = labelFontRight.Font.Size;
      m_Settings.FontRight = labelFontRight.Font;
      m_Settings.PreviewFontName = labelFontPreview.Font.FontFamily.Name;
      m_Settings.PreviewFontSize = labelFontPreview.Font.Size;
      m_Settings.FontPreview = labelFontPreview.Font;
    } // SaveDisplay()

    private void SaveGui() {
      // The restart message appears only when the language actually changes. If no language is
      // selected the cast yields null, and reading Name throws.
      if(m_Settings.Culture != ((CultureInfo)comboLanguage.SelectedItem).Name) {
        MessageBox.Show(labelLanguageMessage.Text);
      }
      m_Settings.Culture = ((CultureInfo)comboLanguage.SelectedItem).Name;
      // ToString throws if the skins list is empty and nothing is selected.
      m_Settings.Skin = comboSkin.SelectedItem.ToString();
      m_Settings.StartMini = checkMini.Checked;
      m_Settings.Discret = checkDiscrete.Checked;
      m_Settings.CheckUpdates = checkUpdates.Checked;
      m_Settings.Ghost = checkBoxGhost.Checked;
      m_Settings.IconAlways = checkIcon.Checked;
      // Casting decimal to int truncates the fraction, so 2.7 would become 2.
      m_Settings.AppearTime = (int)numAppearTime.Value;
      m_Settings.AnimationTime = (int)numAnimationTime.Value;
      // Converts the slider percent back to a fraction: 85 becomes 0.85.
      m_Settings.Opacity = (double)opacity.Value / 100;
      Thread.CurrentThread.CurrentUICulture = new CultureInfo(m_Settings.Culture);
    } // SaveGui()

    private void ReadFlow() {
      numRefresh.Value = m_Settings.RefreshRate;
      numTimeout.Value = m_Settings.Timeout;
      // The password passes through the GetUserPass and SetUserPass pair in both directions
      // instead of a plain property.
      textPass.Text = m_Settings.GetUserPass();
      textUser.Text = m_Settings.UserName;
      checkBoxSecured.Checked = m_Settings.Secured;
    } // ReadFlow()

    private void SaveFlow() {
      m_Settings.RefreshRate = (int)numRefresh.Value;
      m_Settings.Timeout = (int)numTimeout.Value;
      m_Settings.SetUserPass(textPass.Text);
      m_Settings.UserName = textUser.Text;
      m_Settings.Secured = checkBoxSecured.Checked;
    } // SaveFlow()

    private void PopulateDropDown() {
      // The result is kept in the field events because comboSounds_SelectedIndexChanged looks up
      // file paths in it. PropertyCollection is a Hashtable, so the combo order does not follow
      // the registry order.
      events = GetUserDefinedSounds();
      if(events.Keys.Count == 0) {
        comboSounds.Enabled = false;
        return;
      }
      foreach(string key in events.Keys) {
        comboSounds.Items.Add(key);
      }
    } // PopulateDropDown()

    /// <summary>
    /// Reads the per-user default sound scheme and returns, for each event subkey, the file path
    /// held as the default value of its .Current subkey. Any exception is logged and whatever was
    /// collected so far is returned. A missing scheme key makes GetSubKeyNames throw, so the result
    /// is empty. schemeKey and soundKey are fields, not locals.
    /// </summary>
    private PropertyCollection GetUserDefinedSounds() {
      string keyname = @"AppEvents\Schemes\Apps\.Default";
      PropertyCollection events = new PropertyCollection();
      try {
        schemeKey = Registry.CurrentUser.OpenSubKey(keyname, false);
        foreach(string s in schemeKey.GetSubKeyNames()) {
          // Each soundKey is closed before the next one is opened; the last one in finally.
          if(soundKey != null) {
            soundKey.Close();
          }
          soundKey = schemeKey.OpenSubKey (s + @"\.Current", false);
          // GetValue(null, "") reads the default value and falls back to an empty string, so
          // events with no sound assigned are skipped instead of causing a null dereference.
          if(soundKey != null && soundKey.GetValue(null, "").ToString().Length > 0) {
            events.Add(s, soundKey.GetValue(null).ToString());
          }
        }
      } catch (Exception e) {
        Logs.Log(e.Message);
      } finally {
        if(schemeKey != null) {
          schemeKey.Close();
        }
        if(soundKey != null) {
          soundKey.Close();
        }
      }
      return events;
    } // GetUserDefinedSounds()

    /// <summary>
    /// Convert.ToInt32 throws FormatException for an empty or non-numeric port. The proxy fields
    /// set above it have already changed in memory by then, and the exception escapes SaveAll
    /// before WriteSettings.
    /// </summary>
    private void SaveLan() {
      // proxy
      m_Settings.UseProxy = checkProxy.Checked;
      m_Settings.IeProxy = checkIELike.Checked;
      m_Settings.ProxyAuthentification = checkAuthentification.Checked;
      m_Settings.ProxyName = textProxyName.Text;
      m_Settings.SetProxyPass(textProxyPass.Text);
      m_Settings.ProxyPort = Convert.ToInt32(textProxyPort.Text);
      m_Settings.ProxyUser = textProxyUser.Text;
    } // SaveLan()

    private void ReadLan() {
      // proxy
      checkProxy.Checked = m_Settings.UseProxy;
      checkIELike.Checked = m_Settings.IeProxy;
      checkAuthentification.Checked = m_Settings.ProxyAuthentification;
      textProxyName.Text = m_Settings.ProxyName;
      textProxyPass.Text = m_Settings.GetProxyPass();
      textProxyPort.Text = m_Settings.ProxyPort.ToString();
      textProxyUser.Text = m_Settings.ProxyUser;
      // Runs after all proxy checkboxes are loaded so the enabled states match them.
      RefreshLan();
    } // ReadLan()

    /// <summary>
    /// The enabled state follows the three checkboxes. With the proxy off, everything is disabled,
    /// including checkIELike. With the proxy on and checkIELike checked, only checkIELike stays
    /// enabled. With the proxy on, checkIELike off and authentication off, the name and port are
    /// enabled while the password and user stay disabled.
    /// </summary>
    private void RefreshLan() {
      checkIELike.Enabled = checkProxy.Checked;
      checkAuthentification.Enabled = checkProxy.Checked && !checkIELike.Checked;
      textProxyName.Enabled = checkProxy.Checked && !checkIELike.Checked;
      textProxyPass.Enabled = checkProxy.Checked && !checkIELike.Checked && checkAuthentification.Checked;
      textProxyPort.Enabled = textProxyName.Enabled;
      textProxyUser.Enabled = textProxyPass.Enabled;
      labProxyAdress.Enabled = textProxyName.Enabled;
      labProxyPass.Enabled = textProxyPass.Enabled;
      labProxyPort.Enabled = textProxyPort.Enabled;
      labProxyUser.Enabled = textProxyUser.Enabled;
    } // RefreshLan()

    private void checkIELike_CheckedChanged(object sender, System.EventArgs e) {
      RefreshLan();
    } // checkIELike_CheckedChanged()

    private void checkProxy_CheckedChanged(object sender, System.EventArgs e) {
      RefreshLan();
    } // checkProxy_CheckedChanged()
    private void checkAuthentification_CheckedChanged(object sender, System.EventArgs e) {
      RefreshLan();
    } // checkAuthentification_CheckedChanged()
    private void Cancel_Click(object sender, System.EventArgs e) {
      this.Close();
    } // Cancel_Click()
    private void Apply_Click(object sender, System.EventArgs e) {
      SaveAll();
    } // Apply_Click()
    private void Ok_Click(object sender, System.EventArgs e) {
      SaveAll();
      this.Close();
    } // Ok_Click()
    private void treeConfig_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
      // Node index selects a panel: 0 interface, 1 refresh, 2 display, 3 events, 4 network, 5
      // categories. Index is the position among a node's siblings, so child nodes map by their
      // place under their parent. The default case shows the interface panel without changing its
      // Dock.
      switch(treeConfig.SelectedNode.Index) {
        case 5:
          panelRefresh.Visible = false;
          panelGui.Visible = false;
          panelEvents.Visible = false;
          panelLan.Visible = false;
          panelCategories.Visible = true;
          panelDisplay.Visible = false;
          panelCategories.Dock = DockStyle.Fill;
          break;
        case 4:
          panelRefresh.Visible = false;
          panelGui.Visible = false;
          panelEvents.Visible = false;
          panelCategories.Visible = false;
          panelLan.Visible = true;
          panelDisplay.Visible = false;
          panelLan.Dock = DockStyle.Fill;
          break;
        case 3:
          panelLan.Visible = false;
          panelGui.Visible = false; 
          panelCategories.Visible = false;
          panelRefresh.Visible = false;
          panelEvents.Visible = true;
          panelDisplay.Visible = false;
          panelEvents.Dock = DockStyle.Fill;
          break;
        case 2:
          panelLan.Visible = false;
          panelGui.Visible = false; 
          panelEvents.Visible = false;
          panelCategories.Visible = false;
          panelDisplay.Visible = true;
          panelRefresh.Visible = false;
          panelDisplay.Dock = DockStyle.Fill;
          break;
        case 1:
          panelLan.Visible = false;
          panelGui.Visible = false; 
          panelEvents.Visible = false;
          panelCategories.Visible = false;
          panelRefresh.Visible = true;
          panelDisplay.Visible = false;
          panelRefresh.Dock = DockStyle.Fill;
          break;
        case 0:
          panelLan.Visible = false;
          panelRefresh.Visible = false;
          panelEvents.Visible = false;
          panelCategories.Visible = false;
          panelGui.Visible = true;
          panelDisplay.Visible = false;
          panelGui.Dock = DockStyle.Fill;
          break;
        default:
          panelLan.Visible = false;
          panelRefresh.Visible = false;
          panelCategories.Visible = false;
          panelEvents.Visible = false;
          panelDisplay.Visible = false;
          panelGui.Visible = true;
          break;
      }
      // Bringing the tree and button panels to the front after docking keeps them above the newly
      // shown panel in z-order.
      panelTree.BringToFront();
      panelButton.BringToFront();
    } // treeConfig_AfterSelect()
    private void populateLanguage() {
      // default culture
      CultureInfo ci = new CultureInfo("en");
      comboLanguage.Items.Add(ci);
      // getting language folders
      DirectoryInfo dir = new DirectoryInfo(Application.StartupPath);
      // Short subfolder names under the startup folder are read as culture names, as used for
      // satellite resource folders. A name that is not a known culture can make the CultureInfo
      // constructor throw.
      DirectoryInfo[] dirs = dir.GetDirectories("??");
      foreach(DirectoryInfo d in dirs) {
        CultureInfo culture = new CultureInfo(d.Name);
        comboLanguage.Items.Add(culture);
      }
      comboLanguage.ValueMember="NativeName";
      // populate the combobox selectedindex
      comboLanguage.SelectedItem = new CultureInfo(m_Settings.Culture);
    } // PopulateLanguage()
    private void button1_Click(object sender, System.EventArgs e) {
      ShowPopUp();
    } // button1_Click()
    /// <summary>
    /// Rebuilds the notifier only when the selected skin differs from selectedSkin, and otherwise
    /// reuses m_TBN. The popup uses the unsaved control values, so edits can be previewed before
    /// Apply. Appear time goes from seconds to milliseconds (5 becomes 5000) and opacity from
    /// percent to fraction (85 becomes 0.85).
    /// </summary>
    private void ShowPopUp() {
      if(selectedSkin != (string)comboSkin.SelectedItem) {
        m_TBN = new TaskbarNotifier();
        // Both clicks go to GotoNews, which treats the sender argument as the address to open.
        m_TBN.ContentClick+=new EventHandler(GotoNews);
        m_TBN.TitleClick+=new EventHandler(GotoNews);
        selectedSkin = comboSkin.SelectedItem.ToString();
        Skin skin = Skin.ReadSkin(comboSkin.SelectedItem.ToString());
        skin.SetTaskbarNotifier(m_TBN);
        m_TBN.Url = "http://www.bubble-news.example";
        m_TBN.FlowUrl = "http://www.bubble-news.example";
      }
      m_TBN.Show("Lorem ipsum", "Lorem ipsum dolor sit amet, consectetur adipisicing elit, " +
        "sed do eiusmod tempor incididunt ut labore [...]",(int)numAnimationTime.Value, (int)numAppearTime.Value * 1000,
        (int)numAnimationTime.Value, (double)opacity.Value / 100, checkBoxGhost.Checked);
    } // ShowPopUp()
    private void GotoNews(object url, EventArgs e) {
      // The cast throws if the first argument is not a string. Process.Start opens the address
      // with the shell's default handler.
      Process.Start((string)url);
    } // GotoNews()
    /// <summary>
    /// Each scroll step updates the label and shows a preview popup.
    /// </summary>
    private void opacity_Scroll(object sender, System.EventArgs e) {
      labelOpacity.Text = opacity.Value.ToString() + " %";
      ShowPopUp();
    } // opacity_Scroll()
    private bool WinStartCheck() {
      RegistryKey rk = null;
      bool registered = false;
      string keyname = @"Software\Microsoft\Windows\CurrentVersion\Run";
      try {
        // Looks for a value named "NorraBex" in the machine-wide Run key. The setter below names
        // its value after the assembly.
        rk = Registry.LocalMachine.OpenSubKey(keyname, false);
        if(rk.GetValue("NorraBex") != null) {
          registered = true;
        } else {
          registered = false;
        }
      } finally {
        rk.Close();
      }
      return registered;
    } // winStartCheck()
    /// <summary>
    /// When checked, this writes a Run value named after the assembly, pointing to NorraBex.lnk if
    /// that file exists and otherwise to the executable, and then registers an App Paths subkey.
    /// When unchecked, it removes both. Writing under LocalMachine usually needs elevated rights.
    /// Any failure is logged and the checkbox keeps the user's choice.
    /// </summary>
    private void checkWinStartUp_CheckedChanged(object sender, System.EventArgs e) {
      RegistryKey rk = null;
      RegistryKey rk2 = null;
      RegistryKey rk3 = null;
      string keyname = @"Software\Microsoft\Windows\CurrentVersion\Run";
      string keyAppPaths = @"Software\Microsoft\Windows\CurrentVersion\App Paths";
      // Asserts code-access permission for the Run key path for the rest of this method's frame.
      RegistryPermission reg = new RegistryPermission(RegistryPermissionAccess.Write | RegistryPermissionAccess.Read | RegistryPermissionAccess.Create, keyname);
      reg.Assert();
      try {
        rk = Registry.LocalMachine.OpenSubKey(keyname, true);
        if(checkWinStartUp.Checked) {
          FileInfo shortcut = new FileInfo(Application.StartupPath + "\\NorraBex.lnk");
          if(shortcut.Exists) {
            rk.SetValue(Assembly.GetExecutingAssembly().GetName().Name, Application.StartupPath + "\\NorraBex.lnk");
          } else {
            rk.SetValue(Assembly.GetExecutingAssembly().GetName().Name, Application.ExecutablePath);
          }
          rk2 = Registry.LocalMachine.OpenSubKey(keyAppPaths, true);
          // The App Paths subkey is named after the executable file name, for example
          // "NorraBex.exe". Its default value is the full path and "Path" is the folder.
          String subKeyName = Path.GetFileName(Application.ExecutablePath);
          rk3 = rk2.CreateSubKey (subKeyName); 
          rk3.SetValue ("", Application.ExecutablePath);
          rk3.SetValue ("Path", Application.StartupPath);
        } else {
          // DeleteValue throws if the value is absent. The exception is caught and logged, and the
          // App Paths deletion below is then skipped.
          rk.DeleteValue(Assembly.GetExecutingAssembly().GetName().Name);      
          rk2 = Registry.LocalMachine.OpenSubKey(keyAppPaths, true);
          String subKeyName = Path.GetFileName(Application.ExecutablePath);
          rk2.DeleteSubKey (subKeyName);
        }
      } catch (Exception exc) {
        Logs.Log(exc.Message);
      } finally {
        if(rk != null) {
          rk.Close();
        }
        if(rk2 != null) {
          rk2.Close();
        }
        if(rk3 != null) {
          rk3.Close();
        }
      }
    } // checkWinStartUp_CheckedChanged()

    private void comboSkin_SelectedIndexChanged(object sender, System.EventArgs e) {
      // Setting SelectedIndex raises this handler again, so it keeps stepping forward past folders
      // without skin.xml. With the list a, b, c where only c has skin.xml, choosing a ends on c.
      // The last entry stays selected even without skin.xml.
      FileInfo file = new FileInfo(Application.StartupPath + "\\skins\\" + comboSkin.SelectedItem.ToString() + "\\skin.xml");
      if(!file.Exists && comboSkin.SelectedIndex < comboSkin.Items.Count - 1) {
        comboSkin.SelectedIndex = comboSkin.SelectedIndex + 1;
      }
    } // comboSkin_SelectedIndexChanged()

    private void textProxyPort_Leave(object sender, System.EventArgs e) {
      // Only empty text is replaced. Other non-numeric text still reaches Convert.ToInt32 in
      // SaveLan.
      if(textProxyPort.Text.Length == 0) {
        textProxyPort.Text = "8080";
      }
    } // textProxyPort_Leave()
    private void comboLanguage_Click(object sender, System.EventArgs e) {
      // A click opens the list, and a second click closes it.
      comboLanguage.DroppedDown = !comboLanguage.DroppedDown;
    } // comboLanguage_Click()
    private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      // Opens the account creation page with the shell's default handler.
      Process.Start("http://www.bubble-news.example/compte/ouverture.php");
    } // linkLabel1_LinkClicked()
    private void buttonFileOK_Click(object sender, System.EventArgs e) {
      // on prend le répertoire de la dernière sélection
      openFileDialog.InitialDirectory = m_Settings.DefaultBrowser.Length > 0 ? Path.GetDirectoryName(m_Settings.DefaultBrowser) : "";
      if(openFileDialog.ShowDialog() == DialogResult.OK) {
        textBoxFile.Text = openFileDialog.FileName;
      }
    } // buttonFileOK_Click()
    private void buttonBrowserReset_Click(object sender, System.EventArgs e) {
      // The reset value reaches the settings only when SaveEvents runs.
      textBoxFile.Text = bulleMain.getDefaultBrowser(true);
    } // buttonBrowserReset_Click()
    /// <summary>
    /// The three font buttons share fntDlg, so each one sets every option again before opening it.
    /// Cancel leaves the label unchanged. The chosen font lives only on the label until SaveDisplay
    /// copies it.
    /// </summary>
    private void buttonFontLeft_Click(object sender, System.EventArgs e) {
      fntDlg.ShowColor = false;
      fntDlg.ShowEffects = false;
      fntDlg.ScriptsOnly = true;
      fntDlg.FontMustExist = true;
      fntDlg.AllowScriptChange = false;
      fntDlg.Font = labelFontLeft.Font;
      if(fntDlg.ShowDialog() != DialogResult.Cancel) {
        labelFontLeft.Font = fntDlg.Font;
      }
    } // buttonFontLeft_Click()
    private void buttonFontRight_Click(object sender, System.EventArgs e) {
      fntDlg.ShowColor = false;
      fntDlg.ShowEffects = false;
      fntDlg.ScriptsOnly = true;
      fntDlg.FontMustExist = true;
      fntDlg.AllowScriptChange = false;
      fntDlg.Font = labelFontRight.Font;
      if(fntDlg.ShowDialog() != DialogResult.Cancel) {
        labelFontRight.Font = fntDlg.Font;
      }
    } // buttonFontRight_Click()
    private void buttonFontLeftReset_Click(object sender, System.EventArgs e) {
      // The reset uses an 8 point regular font. Like the dialog result, it is saved only through
      // SaveDisplay.
      labelFontLeft.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
    } // buttonFontLeftReset_Click()
    private void buttonFontRightReset_Click(object sender, System.EventArgs e) {
      labelFontRight.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
    } // buttonFontRightReset_Click()
    private void buttonFontPreviewReset_Click(object sender, System.EventArgs e) {
      labelFontPreview.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
    } // buttonFontPreviewReset_Click()
    private void buttonFontPreview_Click(object sender, System.EventArgs e) {
      fntDlg.ShowColor = false;
      fntDlg.ShowEffects = false;
      fntDlg.ScriptsOnly = true;
      fntDlg.FontMustExist = true;
      fntDlg.AllowScriptChange = false;
      fntDlg.Font = labelFontPreview.Font;
      if(fntDlg.ShowDialog() != DialogResult.Cancel) {
        labelFontPreview.Font = fntDlg.Font;
      }
    } // buttonFontPreview_Click()
    private void checkDiscrete_CheckedChanged(object sender, System.EventArgs e) {
      // Discreet mode disables the popup options group.
      groupBoxPopUp.Enabled = !checkDiscrete.Checked;
    } // checkDiscrete_CheckedChanged()
    private void checkSound_CheckedChanged(object sender, System.EventArgs e) {
      groupBoxSound.Enabled = checkSound.Checked;
    } // checkSound_CheckedChanged()
    private void buttonListen_Click(object sender, System.EventArgs e) {
      // Plays the current text, even if it is not saved yet.
      bulleMain.PlayAudioFile(textBoxAudioFileName.Text);
    } // buttonListen_Click()
    private void button4_Click(object sender, System.EventArgs e) {
      // Starts in the Media folder that sits beside the system directory, since system32\..\Media
      // resolves there.
      audioFileDialog.InitialDirectory = System.Environment.SystemDirectory + @"\..\Media";
      if(audioFileDialog.ShowDialog(this) == DialogResult.OK) {
        textBoxAudioFileName.Text = audioFileDialog.FileName;
      }
    } // button4_Click()
    private void textBoxAudioFileName_TextChanged(object sender, System.EventArgs e) {
      // Listening is possible only when there is a file name.
      if(textBoxAudioFileName.Text.Length > 0) {
        buttonListen.Enabled = true;
      } else {
        buttonListen.Enabled = false;
      }
    } // textBoxAudioFileName_TextChanged()
    private void comboSounds_SelectedIndexChanged(object sender, System.EventArgs e) {
      // The keys in comboSounds come from events itself, so the lookup finds an entry.
      textBoxAudioFileName.Text = events[comboSounds.SelectedItem].ToString();
    } // comboSounds_SelectedIndexChanged()
    private void buttonAudioReset_Click(object sender, System.EventArgs e) {
      // Resets to bulle.wav in the application folder. It is saved only if the file exists when
      // SaveEvents runs.
      textBoxAudioFileName.Text = Application.StartupPath + "\\bulle.wav";
    } // buttonAudioReset_Click()
  } // class Configuration
} // namespace
