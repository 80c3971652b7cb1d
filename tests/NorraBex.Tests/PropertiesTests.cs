/*
 * Tests the Properties form, which shows a feed's channel fields as labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorraBex.Tests
{
	public class PropertiesTests
	{
		/// <summary>
		/// Reads the text of each named label, in the order given.
		/// </summary>
		static string[] Texts(Form form, params string[] names)
		{
			return names.Select(n => TestHost.Find<Label>(form, n).Text).ToArray();
		}

		[Fact]
		public void PropertiesOfTheSelectedFeedShowItsFields()
		{
			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings(), new Flow { Url = TestHost.Server + "rss20.xml", Label = "News" }))
			{
				ListView flows = TestHost.Find<ListView>(main, "listFlows");
				Assert.True(TestHost.Pump(() => flows.Items[0].Tag is FlowManager));
				flows.Items[0].Selected = true;
				TestHost.Call(main, "menuProperties_Click", null, EventArgs.Empty);
				using (Properties form = Application.OpenForms.OfType<Properties>().Single())
				{
					Assert.Equal(new[] { "RSS 2.0", TestHost.Server + "rss20.xml", "Stand-in News 2.0", "http://127.0.0.1:8088/news/", "en-us",
						"Copyright 2024 Stand-in News", "NorraBex stand-in feed server", "60", "webmaster@example.com (Stand-in Webmaster)",
						"A small RSS 2.0 feed served by the stand-in feed server." },
						Texts(form, "labelVersion", "labelUrl", "labelTitle", "labelLink", "labelLanguage", "labelCopyright",
							"labelGenerator", "labelTTL", "labelWebmaster", "labelDescription"));
				}
			}
		}

		[Fact]
		public void MissingFieldsHideTheirRowsAndTheRestMoveUp()
		{
			FlowManager flow = new FlowManager(TestHost.Server + "rss091.xml", null, null, 15, false);
			flow.RefreshNow();
			using (Properties form = new Properties(flow))
			{
				form.Show();
				Application.DoEvents();
				foreach (string row in new[] { "Copyright", "Generator", "Webmaster" })
					Assert.False(TestHost.Find<Label>(form, "labelName" + row).Visible || TestHost.Find<Label>(form, "label" + row).Visible, row);
				Assert.Equal(new[] { "RSS 0.91", "en-us" }, Texts(form, "labelVersion", "labelLanguage"));
				Label ttl = TestHost.Find<Label>(form, "labelTTL");
				Assert.True(ttl.Visible);
				// The TTL row moves up into the free space: labelTTL must line up with label1 and
				// sit directly under labelLanguage.
				Assert.Equal(TestHost.Find<Label>(form, "label1").Top, ttl.Top);
				Assert.Equal(TestHost.Find<Label>(form, "labelLanguage").Bottom, ttl.Top);
			}
		}
	}
}
