/*
 * Checks that settings written to the settings file read back with the same values, and that the
 * three passwords stay out of the file's text but come back through their getters.
 */
using System.Net;
using Xunit;

namespace NorraBex.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void SettingsReadBackAsWrittenPasswordsIncluded()
		{
			// NewSettings points the static Settings.SettingsFile at a fresh temporary path, so
			// WriteSettings and ReadSettings here use a file no other test touches.
			Settings settings = TestHost.NewSettings();
			settings.RefreshRate = 3;
			settings.Culture = "fr";
			settings.MainListFontSize = 12;
			settings.SetUserPass("account secret");
			settings.SetProxyPass("proxy secret");
			settings.SetAccess("feeds.example", "ann", "feed secret");
			settings.Flows.Add(new Flow { Url = "http://feeds.example/a.xml", Label = "A" });
			settings.WriteSettings();

			// All three passwords contain "secret", so this single check fails if any of them is
			// written to the file as plain text.
			Assert.DoesNotContain("secret", System.IO.File.ReadAllText(Settings.SettingsFile));
			Settings read = Settings.ReadSettings();
			Assert.Equal(3, read.RefreshRate);
			Assert.Equal("fr", read.Culture);
			// The size is set through MainListFontSize and checked through FontLeft.Size, so this
			// asserts that the two are tied together.
			Assert.Equal(12, read.FontLeft.Size);
			Assert.Equal("account secret", read.GetUserPass());
			Assert.Equal("proxy secret", read.GetProxyPass());
			NetworkCredential access = read.GetAccess("feeds.example");
			Assert.Equal("feed secret", access.Password);
			// GetUserByDomain is static, and a domain with no stored access is expected to give
			// back an empty user name.
			Assert.Equal("ann", Settings.GetUserByDomain("feeds.example"));
			Assert.Equal("", Settings.GetUserByDomain("other.example"));
			Assert.Equal("A", read.Flows[0].Label);
		}
	}
}
