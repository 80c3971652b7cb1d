/*
 * Drives the options form, Configuration, through its private handlers and its named controls, and
 * checks what it saves to the settings file and back into the main window. Each test starts from
 * fresh settings, made with TestHost.NewSettings or new Settings. Controls are found with
 * TestHost.Find and handlers are called with TestHost.Call, both by name as strings. The wizard
 * test scripts its clicks from a timer that ticks while the dialog is open. The sound test adds a
 * registry key for the current user and removes it afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace NorraBex.Tests
{
	public class ConfigurationTests
	{
		[Fact]
		public void OptionsOkSavesTheChangesAndTheMainWindowUsesThem()
		{
			// The main window starts with one feed labelled "News", so the test can check later
			// that saving the options keeps the feed list.
			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings(), new Flow { Url = TestHost.Server + "rss20.xml", Label = "News" }))
			{
				TestHost.Call(main, "menuOptions_Click", null, EventArgs.Empty);
				Configuration options = Application.OpenForms.OfType<Configuration>().Single();
				// Fresh settings show a refresh value of 10. The test then sets 3, and gives
				// labelFontLeft a 12-point font, which Ok_Click saves as the main list font size.
				Assert.Equal(10, TestHost.Find<NumericUpDown>(options, "numRefresh").Value);
				TestHost.Find<NumericUpDown>(options, "numRefresh").Value = 3;
				TestHost.Find<Label>(options, "labelFontLeft").Font = new Font(FontFamily.GenericSansSerif, 12);
				TestHost.Call(options, "Ok_Click", null, EventArgs.Empty);
				// The settings file is read only after the dialog is no longer visible.
				TestHost.Pump(() => !options.Visible, 5);

				// Both the file from ReadSettings and the live main window are checked: refresh
				// rate 3, font size 12 on listFlows, and the single "News" feed unchanged.
				Settings saved = Settings.ReadSettings();
				Assert.Equal(3, saved.RefreshRate);
				Assert.Equal(12, saved.MainListFontSize);
				Assert.Equal("News", saved.Flows.Single().Label);
				Assert.Equal(3, main.m_Settings.RefreshRate);
				Assert.Equal(12, TestHost.Find<ListView>(main, "listFlows").Font.Size);
			}
		}

		[Fact]
		public void WizardWalksThePagesAndFinishWritesTheFile()
		{
			// NewSettings is called only for its effect, and its result is unused; the wizard is a
			// Configuration built with no arguments.
			TestHost.NewSettings();
			Configuration wizard = new Configuration();
			string finish = null;
			// This is a WinForms timer that stops on its first tick, so it runs once. It does its
			// work while ShowInitialDialog is still running, because finish is asserted right
			// after that call returns.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				timer.Stop();
				// Four Apply clicks walk the wizard pages. The Ok button must then read "Finish",
				// and clicking it writes a settings file whose skin is "Default".
				for (int i = 0; i < 4; i++)
					TestHost.Find<Button>(wizard, "Apply").PerformClick();
				Button ok = TestHost.Find<Button>(wizard, "Ok");
				finish = ok.Text;
				ok.PerformClick();
			};
			timer.Start();
			wizard.ShowInitialDialog();

			Assert.Equal("Finish", finish);
			Assert.True(File.Exists(Settings.SettingsFile));
			Assert.Equal("Default", Settings.ReadSettings().Skin);
		}

		[Fact]
		public void EventsSkipAnEventWithoutASoundAndTheDisplayPageFillsTheDialog()
		{
			// An event scheme with an empty .Current subkey. The sounds combo must hold exactly
			// the three system names sorted here, so this event is not listed.
			const string noSound = @"AppEvents\Schemes\Apps\.Default\NoSound";
			Registry.CurrentUser.CreateSubKey(noSound + @"\.Current").Close();
			try
			{
				using (Configuration options = new Configuration(null, new Settings()))
				{
					options.Show();
					Assert.Equal(new[] { "systemasterisk", "systemexclamation", "systemnotification" },
						TestHost.Find<ComboBox>(options, "comboSounds").Items.Cast<string>().OrderBy(name => name));
					TreeView tree = TestHost.Find<TreeView>(options, "treeConfig");
					// Selecting the third tree node shows the display page, whose panel is then
					// docked to fill the dialog.
					tree.SelectedNode = tree.Nodes[2];
					Assert.Equal(DockStyle.Fill, TestHost.Find<Panel>(options, "panelDisplay").Dock);
				}
			}
			finally
			{
				// The key is removed in finally, so a failing assertion does not leave it in the
				// user's registry.
				Registry.CurrentUser.DeleteSubKeyTree(noSound);
			}
		}

		[Fact]
		public void ProxyBoxesEnableAsTheChecksSay()
		{
			Configuration options = new Configuration(null, new Settings());
			CheckBox proxy = TestHost.Find<CheckBox>(options, "checkProxy");
			CheckBox system = TestHost.Find<CheckBox>(options, "checkIELike");
			CheckBox login = TestHost.Find<CheckBox>(options, "checkAuthentification");
			TextBox name = TestHost.Find<TextBox>(options, "textProxyName");
			TextBox pass = TestHost.Find<TextBox>(options, "textProxyPass");
			// ReadLan loads the proxy fields from empty Settings. With the proxy check off, the
			// system-proxy check and both credential boxes start disabled.
			TestHost.Call(options, "ReadLan");
			Assert.False(system.Enabled || name.Enabled || pass.Enabled);
			// The asserts give the enabling rules. The proxy check enables the name box, the
			// system check and the login check. The password and user boxes follow the login
			// check. The system check disables the name box, the login check and the password box
			// again.
			proxy.Checked = true;
			Assert.True(system.Enabled && name.Enabled && login.Enabled);
			Assert.False(pass.Enabled);
			login.Checked = true;
			Assert.True(pass.Enabled && TestHost.Find<TextBox>(options, "textProxyUser").Enabled);
			system.Checked = true;
			Assert.False(name.Enabled || login.Enabled || pass.Enabled);
		}

		[Fact]
		public void AMissingSoundFileSwitchesSoundOff()
		{
			Settings settings = TestHost.NewSettings();
			// "old.wav" is the value that must survive when the chosen file does not exist.
			settings.AudioFileName = "old.wav";
			Configuration options = new Configuration(null, settings);
			CheckBox sound = TestHost.Find<CheckBox>(options, "checkSound");
			TextBox file = TestHost.Find<TextBox>(options, "textBoxAudioFileName");
			sound.Checked = true;
			// A path that does not exist. SaveEvents must then untick the sound check, turn
			// SoundEnabled off and keep "old.wav".
			file.Text = Settings.SettingsFile + ".missing.wav";
			TestHost.Call(options, "SaveEvents");
			Assert.False(sound.Checked || options.m_Settings.SoundEnabled);
			Assert.Equal("old.wav", options.m_Settings.AudioFileName);

			sound.Checked = true;
			// The test expects bulle.wav to exist next to the executable, so this time SaveEvents
			// keeps sound on and stores the typed path.
			file.Text = Path.Combine(Application.StartupPath, "bulle.wav");
			TestHost.Call(options, "SaveEvents");
			Assert.True(options.m_Settings.SoundEnabled);
			Assert.Equal(file.Text, options.m_Settings.AudioFileName);
		}

		[Fact]
		public void OpacityShowsAsPercentAndSavesAsFraction()
		{
			Settings settings = TestHost.NewSettings();
			// 0.85 shows as 85 on the track bar and as "85 %" on the label. Moving the bar to 40
			// saves 0.4, so the bar holds a percent and the setting holds a fraction.
			settings.Opacity = 0.85;
			Configuration options = new Configuration(null, settings);
			TestHost.Call(options, "ReadGui");
			TrackBar opacity = TestHost.Find<TrackBar>(options, "opacity");
			Assert.Equal(85, opacity.Value);
			Assert.Equal("85 %", TestHost.Find<Label>(options, "labelOpacity").Text);
			opacity.Value = 40;
			TestHost.Call(options, "SaveGui");
			Assert.Equal(0.4, options.m_Settings.Opacity);
		}
	}
}
