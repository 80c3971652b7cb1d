/*
 * Tests Parse, the form that finds feed links in a web page and lists them for subscribing. Most
 * tests use no page server. ParseOf points a Parse at a port where nothing listens, waits for the
 * error that ends the search, then passes HTML straight to SearchForAlternateLinks. Rows are
 * ticked by a mouse-down at their centre. StateImageIndex holds the tick state: 0 unticked, 1
 * ticked, 2 already subscribed. Tests that need a subscribed row start the main window with the
 * feed Old.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NorraBex.Tests
{
	public class ParseTests
	{
		/// <summary>
		/// A left mouse-down at the centre of the row's bounds, which the form takes as a click on
		/// that row's tick.
		/// </summary>
		static void Click(Parse parse, ListViewItem row)
		{
			Rectangle r = row.Bounds;
			TestHost.Call(parse, "listFeeds_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
		}

		const string Old = "http://127.0.0.1/old.xml";

		// The main window, shown, with the feed Old subscribed.
		static bulleMain MainWithOld()
		{
			return TestHost.StartMain(TestHost.NewSettings(), new Flow { Url = Old, Label = "Old" });
		}

		// An address on this machine where nothing listens.
		static string Nowhere(string scheme)
		{
			// Port 0 lets the system pick a free port. The listener is stopped at once, so nothing
			// listens on that port afterwards.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			string nowhere = scheme + "://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/page.html";
			probe.Stop();
			return nowhere;
		}

		// The error that a request to this address ends with.
		static string ErrorOf(string address)
		{
			// The expected message comes from a real request to the same address, so the test does
			// not depend on the exact wording of the WebException.
			return Assert.Throws<WebException>(() => WebRequest.Create(address).GetResponse()).Message;
		}

		// Waits for the search to end showing this error.
		static void AssertFailed(Parse parse, string error)
		{
			Label results = TestHost.Find<Label>(parse, "labelResults");
			// The search is over once labelResults no longer shows the same text as
			// labelSearching.
			Assert.True(TestHost.Pump(() => results.Text != TestHost.Find<Label>(parse, "labelSearching").Text));
			Assert.Equal(error, results.Text);
		}

		// A Parse on an address where nothing listens, which shows the error, then fed the page.
		static Parse ParseOf(bulleMain main, string html)
		{
			string nowhere = Nowhere("http");
			Parse parse = new Parse(main, nowhere);
			// The failure is awaited before the page is fed in, so the listed feeds come from the
			// html alone.
			AssertFailed(parse, ErrorOf(nowhere));
			TestHost.Call(parse, "SearchForAlternateLinks", html);
			return parse;
		}

		[Fact]
		public void AServedPageIsReadOnTheFormsThreadTagsSplitOrUntitledIncluded()
		{
			// With CheckForIllegalCrossThreadCalls on, touching a control from another thread
			// throws, so the fetched page must be handled on the forms thread. The old value is
			// restored in finally.
			bool check = Control.CheckForIllegalCrossThreadCalls;
			Control.CheckForIllegalCrossThreadCalls = true;
			try
			{
				using (bulleMain main = TestHost.StartMain(TestHost.NewSettings()))
				using (FeedSource page = new FeedSource { Type = "text/html" })
				{
					// One link has no title and another tag spans a newline. labelResults must end
					// with " 2"; the untitled row shows its absolute address and the other row
					// shows its title.
					page.Body = "<html><head><link rel=alternate type=application/rss+xml href=/untitled.xml>\n"
						+ "<link\nrel=alternate type=application/rss+xml title=Split href=/split.xml></head></html>";
					using (Parse parse = new Parse(main, page.Url))
					{
						ListView list = TestHost.Find<ListView>(parse, "listFeeds");
						Assert.True(TestHost.Pump(() => TestHost.Find<Label>(parse, "labelResults").Text.EndsWith(" 2")));
						string untitled = new Uri(new Uri(page.Url), "/untitled.xml").AbsoluteUri;
						Assert.Equal(new[] { untitled, "Split" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
					}
				}
			}
			finally
			{
				Control.CheckForIllegalCrossThreadCalls = check;
			}
		}

		[Fact]
		public void AnHttpsAddressIsFetchedAndALinkThatCannotBeReadEndsTheSearch()
		{
			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings()))
			using (FeedSource page = new FeedSource { Type = "text/html" })
			{
				// An https address with no listener. The error must match a direct request, and
				// the private uri field must still hold the https address.
				string https = Nowhere("https");
				using (Parse parse = new Parse(main, https))
				{
					AssertFailed(parse, ErrorOf(https));
					Assert.Equal(https, ((Uri)parse.GetType().GetField("uri", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(parse)).AbsoluteUri);
				}
				// Port 99999 is out of range, so the link cannot become a Uri and the search ends
				// with the message of UriFormatException.
				const string bad = "http://127.0.0.1:99999/x.xml";
				page.Body = "<head><link rel=alternate type=application/rss+xml title=Bad href=" + bad + "></head>";
				using (Parse parse = new Parse(main, page.Url))
					AssertFailed(parse, Assert.Throws<UriFormatException>(() => new Uri(bad)).Message);
			}
		}

		[Fact]
		public void AddFeedsOnAPageListsItsFeedsAndAddsTheTickedOne()
		{
			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings()))
			{
				// menuAddFeeds_Click shows a modal input box. The timer finds it among the open
				// forms, types the page address into its "text" control and presses its accept
				// button.
				Timer answer = new Timer { Interval = 100 };
				answer.Tick += (s, e) =>
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
					if (box == null)
						return;
					answer.Stop();
					box.Controls["text"].Text = TestHost.Server + "page.html";
					((Button)box.AcceptButton).PerformClick();
				};
				answer.Start();
				TestHost.Call(main, "menuAddFeeds_Click", null, EventArgs.Empty);

				using (Parse parse = Application.OpenForms.OfType<Parse>().Single())
				{
					ListView list = TestHost.Find<ListView>(parse, "listFeeds");
					// The served page lists two feeds. Ticking the second and pressing Add must
					// close the form, subscribe only that feed and write its address to the
					// settings file.
					Assert.True(TestHost.Pump(() => list.Items.Count == 2));
					Assert.Equal("Stand-in Digest 1.0", list.Items[1].Text);
					Assert.Equal(TestHost.Server + "rss10.xml", list.Items[1].SubItems[1].Text);
					Click(parse, list.Items[1]);
					TestHost.Call(parse, "AddBtn_Click", null, EventArgs.Empty);
					Assert.True(parse.IsDisposed);
				}
				Assert.Equal(new[] { TestHost.Server + "rss10.xml" }, main.m_listFlowsItems.Keys.Cast<string>());
				Assert.Contains(TestHost.Server + "rss10.xml", File.ReadAllText(Settings.SettingsFile));
			}
		}

		[Fact]
		public void AFeedAddedWithSuggestIsListedByTheFeedSearchSite()
		{
			// The Guid makes the title unique, so the search can only match the feed added by this
			// run.
			string title = "Suggested" + Guid.NewGuid().ToString("N");
			using (bulleMain main = MainWithOld())
			using (Parse parse = ParseOf(main, "<head><link rel=alternate type=application/rss+xml title=" + title + " href=s.xml></head>"))
			{
				// The proxy settings point at the test server's port. The WebClient that queries
				// the search site uses that same proxy from GetProxy. The added feed must appear
				// in the results because checkSuggest is ticked.
				main.m_Settings.UseProxy = true;
				main.m_Settings.ProxyName = "127.0.0.1";
				main.m_Settings.ProxyPort = new Uri(TestHost.Server).Port;
				Click(parse, TestHost.Find<ListView>(parse, "listFeeds").Items[0]);
				TestHost.Find<CheckBox>(parse, "checkSuggest").Checked = true;
				TestHost.Call(parse, "AddBtn_Click", null, EventArgs.Empty);
				WebClient search = new WebClient { Proxy = main.m_Settings.GetProxy() };
				string feed = main.m_listFlowsItems.Keys.Cast<string>().Single(u => u != Old);
				Assert.True(TestHost.Pump(() => search.DownloadString("http://www.feedsearch.example/rss/?q=" + title.ToLower()).Contains("<link>" + feed + "</link>")));
			}
		}

		[Fact]
		public void LinksOfTheHeadAreListedQuotedOrNotAndSubscribedOnesInState2()
		{
			using (bulleMain main = MainWithOld())
			{
				// Only rel=alternate RSS links inside head are listed; the stylesheet link and the
				// link in body are not. Case and quoting make no difference, and &amp; in a title
				// is decoded.
				string html = "<html><head><link rel=\"stylesheet\" href=\"s.css\">"
					+ "<link rel=\"alternate\" type=\"application/rss+xml\" title=\"A &amp; B\" href=\"a.xml\">"
					+ "<LINK REL=alternate TYPE=application/rss+xml TITLE='Old one' HREF=" + Old + ">"
					+ "<link type=application/rss+xml title=\"C\" rel=alternate href=/c.xml />"
					+ "</head><body><link rel=\"alternate\" type=\"application/rss+xml\" title=\"D\" href=\"d.xml\"></body></html>";
				using (Parse parse = ParseOf(main, html))
				{
					ListView list = TestHost.Find<ListView>(parse, "listFeeds");
					Assert.Equal(new[] { "A & B", "Old one", "C" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
					Uri page = (Uri)parse.GetType().GetField("uri", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(parse);
					// Relative hrefs resolve against the page's private uri field. Old is already
					// subscribed, so its row has state 2 and an italic font.
					Assert.Equal(new[] { new Uri(page, "a.xml").AbsoluteUri, Old, new Uri(page, "/c.xml").AbsoluteUri },
						list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
					Assert.Equal(new[] { 0, 2, 0 }, list.Items.Cast<ListViewItem>().Select(i => i.StateImageIndex));
					Assert.True(list.Items[1].Font.Italic);
				}
			}
		}

		/// <summary>
		/// Three feed links; the last one is Old, which MainWithOld has already subscribed.
		/// </summary>
		const string ThreeFeeds = "<head><link rel=alternate type=application/rss+xml title=A href=a.xml>"
			+ "<link rel=alternate type=application/rss+xml title=B href=b.xml>"
			+ "<link rel=alternate type=application/rss+xml title=Old href=" + Old + "></head>";

		[Fact]
		public void DeselectAllInvertsTheTicksOfRowsNotSubscribed()
		{
			using (bulleMain main = MainWithOld())
			{
				using (Parse parse = ParseOf(main, ThreeFeeds))
				{
					ListView list = TestHost.Find<ListView>(parse, "listFeeds");
					Click(parse, list.Items[0]);
					// Row 0 is ticked first, then Deselect all flips every row that is not
					// subscribed. Row 0 goes back to 0, row 1 goes to 1, and Old stays at 2.
					TestHost.Call(parse, "menuDeselectAll_Click", null, EventArgs.Empty);
					Assert.Equal(new[] { 0, 1, 2 }, list.Items.Cast<ListViewItem>().Select(i => i.StateImageIndex));
				}
			}
		}

		[Fact]
		public void TickingARowCopiesItsTickToTheOtherSelectedRows()
		{
			using (bulleMain main = MainWithOld())
			{
				using (Parse parse = ParseOf(main, ThreeFeeds))
				{
					ListView list = TestHost.Find<ListView>(parse, "listFeeds");
					// With all rows selected, a click toggles the clicked row and copies its new
					// state to the other selected rows. The subscribed row stays at 2.
					foreach (ListViewItem row in list.Items)
						row.Selected = true;
					Click(parse, list.Items[0]);
					Assert.Equal(new[] { 1, 1, 2 }, list.Items.Cast<ListViewItem>().Select(i => i.StateImageIndex));
					Click(parse, list.Items[1]);
					Assert.Equal(new[] { 0, 0, 2 }, list.Items.Cast<ListViewItem>().Select(i => i.StateImageIndex));
				}
			}
		}
	}
}
