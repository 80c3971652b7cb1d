/*
 * Tests the pop-ups shown for new feed items: their order, their titles, and the bold marking of
 * unread items in the main window. Start shortens the animation and display times and waits for
 * every feed's first load. Refresh selects the first feed and fires the refresh tick. PopUps finds
 * the visible notifiers by their item address.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustomUIControls;
using NorraBex.Xml;
using Xunit;

namespace NorraBex.Tests
{
	public class PopUpTests
	{
		/// <summary>
		/// The visible pop-ups of this test's items (another test's may still be sinking).
		/// </summary>
		static TaskbarNotifier[] PopUps(params string[] titles)
		{
			// Pop-ups are matched by Url, because pop-ups from another test may still be open.
			return Application.OpenForms.OfType<TaskbarNotifier>().Where(t => t.Visible && titles.Any(i => t.Url == "http://127.0.0.1/" + i)).ToArray();
		}

		/// <summary>
		/// Starts bulleMain on the sources with the settings given, and waits for their first load.
		/// </summary>
		static bulleMain Start(Settings settings, params FeedSource[] sources)
		{
			// Short animation and appear times, so the pop-ups come and go within the waits.
			settings.AnimationTime = 20;
			settings.AppearTime = 1;
			// Each feed's label is its address from the last colon on, so it starts with ':', as
			// the b1 check expects.
			bulleMain main = TestHost.StartMain(settings, sources.Select(s => new Flow { Url = s.Url, Label = s.Url.Substring(s.Url.LastIndexOf(':')) }).ToArray());
			ListView flows = TestHost.Find<ListView>(main, "listFlows");
			Assert.True(TestHost.Pump(() => flows.Items.Cast<ListViewItem>().All(r => r.Tag is FlowManager && ((FlowManager)r.Tag).Channel != null)));
			return main;
		}

		static void Refresh(bulleMain main, int items)
		{
			ListView flows = TestHost.Find<ListView>(main, "listFlows");
			flows.Items[0].Selected = true;
			TestHost.Call(main, "timerRefresh_Tick", null, EventArgs.Empty);
			Assert.True(TestHost.Pump(() => TestHost.Find<ListView>(main, "listItems").Items.Count == items));
		}

		[Fact]
		public void NewItemsPopUpOneAfterTheOther()
		{
			using (FeedSource a = new FeedSource())
			using (FeedSource b = new FeedSource())
			using (bulleMain main = Start(TestHost.NewSettings(), a, b))
			{
				a.Body = TestHost.Rss20("a1", "a2");
				b.Body = TestHost.Rss20("b1");
				Refresh(main, 2);
				List<string> shown = new List<string>();
				// At most one pop-up may be visible at a time. Each newly shown one is recorded as
				// its Url plus its private title field, until three have been seen and none is
				// left.
				Assert.True(TestHost.Pump(() =>
				{
					TaskbarNotifier[] up = PopUps("a1", "a2", "b1");
					Assert.True(up.Length <= 1);
					if (up.Length == 1 && (shown.Count == 0 || !shown[shown.Count - 1].StartsWith(up[0].Url + " ")))
						shown.Add(up[0].Url + " " + typeof(TaskbarNotifier).GetField("title", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(up[0]));
					return shown.Count == 3 && up.Length == 0;
				}));
				string label = ((FlowManager)TestHost.Find<ListView>(main, "listFlows").Items[0].Tag).MasterLabel;
				int first = shown.FindIndex(s => s.StartsWith("http://127.0.0.1/a1"));
				// a's items must show one right after the other. Their titles number them within
				// the feed, 1/2 and 2/2, followed by the feed's MasterLabel.
				Assert.Equal("http://127.0.0.1/a1 1/2 " + label, shown[first]);
				Assert.Equal("http://127.0.0.1/a2 2/2 " + label, shown[first + 1]);
				Assert.Contains(shown, s => s.StartsWith("http://127.0.0.1/b1 :"));
			}
		}

		[Fact]
		public void TheSpoolerCountsItsItemsThenEndsItsTurn()
		{
			// This manager is never refreshed; its two new elements are added by hand so the
			// spooler has items to show.
			FlowManager flow = new FlowManager("http://127.0.0.1/", null, null, 15, false) { MasterLabel = "Feed" };
			foreach (string title in new[] { "one", "two" })
				flow.NewElements.Items.Add(new RssItem { Title = title, Link = new Uri("http://127.0.0.1/" + title) });
			List<string> posted = new List<string>();
			AutoResetEvent turn = new AutoResetEvent(false);
			using (Form form = new Form())
			{
				form.CreateControl();
				IntPtr handle = form.Handle;
				Action<PopUpSpooler, string, string, string, FlowManager> show = (s, title, text, url, f) => posted.Add(title + "|" + text);
				// Each Show call is one step of the spooler. The first two steps show one item
				// each, the third sets turn to end the spooler's turn, and a fourth does not set
				// it again. The form's handle is created before the spooler uses the form, and
				// messages are pumped until both items have been shown.
				PopUpSpooler spooler = new PopUpSpooler(form, show, null, flow, turn);
				spooler.Show(null, null);
				spooler.Show(null, null);
				Assert.False(turn.WaitOne(0));
				spooler.Show(null, null);
				Assert.True(turn.WaitOne(0));
				spooler.Show(null, null);
				Assert.False(turn.WaitOne(0));
				TestHost.Pump(() => posted.Count == 2, 2);
			}
			Assert.Equal(new[] { "1/2 Feed|one", "2/2 Feed|two" }, posted);
		}

		[Fact]
		public void NewItemsStayBoldUntilTheirPopUpIsClosedWithMarkOnClose()
		{
			using (FeedSource a = new FeedSource())
			{
				Settings settings = TestHost.NewSettings();
				// With Discret and MarkOnClose set, the new item stays bold until PopUpClosed is
				// called with its address.
				settings.Discret = true;
				settings.MarkOnClose = true;
				a.Body = TestHost.Rss20("old");
				using (bulleMain main = Start(settings, a))
				{
					a.Body = TestHost.Rss20("old", "new");
					Refresh(main, 2);
					ListView items = TestHost.Find<ListView>(main, "listItems");
					Assert.False(items.Items[0].Font.Bold);
					Assert.True(items.Items[1].Font.Bold);
					// PopUpClosed is called directly with the item's link, standing for the pop-up
					// being closed.
					TestHost.Call(main, "PopUpClosed", "http://127.0.0.1/new");
					Assert.False(items.Items[1].Font.Bold);
				}
			}
		}

		[Fact]
		public void DiscretShowsNone()
		{
			using (FeedSource a = new FeedSource())
			{
				Settings settings = TestHost.NewSettings();
				settings.Discret = true;
				using (bulleMain main = Start(settings, a))
				{
					a.Body = TestHost.Rss20("discreet");
					Refresh(main, 1);
					// With Discret set, no pop-up may appear, and the new item is still shown in
					// bold.
					Assert.False(TestHost.Pump(() => PopUps("discreet").Length > 0, 2));
					Assert.True(TestHost.Find<ListView>(main, "listItems").Items[0].Font.Bold);
				}
			}
		}
	}
}
