/*
 * Starts the main window on served feeds and follows one feed from the list to its items, its
 * description and the opened link. A second test refreshes a feed after an item is added to it.
 * Each step waits with TestHost.Pump until the lists show the expected state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NorraBex.Xml;
using Xunit;

namespace NorraBex.Tests
{
	public class MainWindowTests
	{
		/// <summary>
		/// Returns the row's FlowManager only once it has a channel, so callers can wait for a feed
		/// to load.
		/// </summary>
		static FlowManager FlowOf(ListViewItem row)
		{
			FlowManager flow = row.Tag as FlowManager;
			return flow != null && flow.Channel != null ? flow : null;
		}

		[Fact]
		public void StartListsFeedsItemsDescriptionAndOpensTheLink()
		{
			// The opened link is checked through a log file, named by NORRABEX_BROWSER_LOG or else
			// by a default path. It is deleted first so an old entry cannot satisfy the check.
			string log = Environment.GetEnvironmentVariable("NORRABEX_BROWSER_LOG") ?? "/tmp/norrabex-browser.log";
			File.Delete(log);

			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings(),
				new Flow { Url = TestHost.Server + "rss20.xml", Label = "News" },
				new Flow { Url = TestHost.Server + "rss091.xml", Label = "Bulletin" }))
			{
				ListView flows = TestHost.Find<ListView>(main, "listFlows");
				ListView items = TestHost.Find<ListView>(main, "listItems");
				Assert.Equal(new[] { "News", "Bulletin" }, new[] { flows.Items[0].Text, flows.Items[1].Text });
				Assert.True(TestHost.Pump(() => FlowOf(flows.Items[0]) != null && FlowOf(flows.Items[1]) != null));

				// The second feed, "Bulletin", has three items. Selecting its second item must
				// fill textDescription with that item's Description.
				flows.Items[1].Selected = true;
				Assert.True(TestHost.Pump(() => items.Items.Count == 3));
				items.Items[1].Selected = true;
				TestHost.Pump(() => TestHost.Find<TextBox>(main, "textDescription").Text.Length > 0, 2);
				RssItem item = (RssItem)items.Items[1].Tag;
				Assert.Equal(item.Description, TestHost.Find<TextBox>(main, "textDescription").Text);

				TestHost.Call(main, "listItems_DoubleClick", items, EventArgs.Empty);
				Assert.True(TestHost.Pump(() => File.Exists(log) && File.ReadAllText(log).Contains(item.Link.AbsoluteUri), 10));
			}
		}

		[Fact]
		public void RefreshShowsAnAddedItem()
		{
			using (FeedSource source = new FeedSource())
			{
				source.Body = TestHost.Rss20("one");
				using (bulleMain main = TestHost.StartMain(TestHost.NewSettings(), new Flow { Url = source.Url, Label = "Source" }))
				{
					ListView flows = TestHost.Find<ListView>(main, "listFlows");
					ListView items = TestHost.Find<ListView>(main, "listItems");
					Assert.True(TestHost.Pump(() => FlowOf(flows.Items[0]) != null));
					flows.Items[0].Selected = true;
					Assert.True(TestHost.Pump(() => items.Items.Count == 1));

					source.Body = TestHost.Rss20("one", "two");
					// Calling the refresh timer's Tick handler refreshes now instead of after the
					// interval. The added item "two" must then appear as the second row.
					TestHost.Call(main, "timerRefresh_Tick", null, EventArgs.Empty);
					Assert.True(TestHost.Pump(() => items.Items.Count == 2));
					Assert.Equal("two", items.Items[1].Text);
				}
			}
		}
	}
}
