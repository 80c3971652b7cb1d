/*
 * Tests how FlowManager compares one fetch of a feed with the next. The feed comes from a
 * FeedSource whose Body is changed between refreshes.
 */
using System.Linq;
using NorraBex.Xml;
using Xunit;

namespace NorraBex.Tests
{
	public class FlowManagerTests
	{
		static string[] Titles(RssChannel channel)
		{
			return channel.Items.Cast<RssItem>().Select(i => i.Title).ToArray();
		}

		[Fact]
		public void ARefreshListsNewAndLostElements()
		{
			using (FeedSource source = new FeedSource())
			{
				source.Body = TestHost.Rss20("kept", "dropped");
				int raised = 0;
				// Two managers watch the same address, but only flow has a NewElement handler.
				// unwatched shows that NewElements is filled even when nothing subscribes to the
				// event.
				FlowManager flow = new FlowManager(source.Url, null, null, 15, false);
				flow.NewElement += delegate { raised++; };
				FlowManager unwatched = new FlowManager(source.Url, null, null, 15, false);
				// The first fetch raises no event and lists nothing new. On the second fetch
				// "dropped" is replaced by "added", so "added" is new, "dropped" is lost and the
				// channel holds "kept" and "added".
				flow.RefreshNow();
				unwatched.RefreshNow();
				Assert.Equal(0, raised);
				Assert.Empty(flow.NewElements.Items);

				source.Body = TestHost.Rss20("kept", "added");
				flow.RefreshNow();
				unwatched.RefreshNow();
				Assert.Equal(1, raised);
				Assert.Equal(new[] { "added" }, Titles(unwatched.NewElements));
				Assert.Equal(new[] { "added" }, Titles(flow.NewElements));
				Assert.Equal(new[] { "dropped" }, Titles(flow.LostElements));
				Assert.Equal(new[] { "kept", "added" }, Titles(flow.Channel));
			}
		}

		[Fact]
		public void AnUnreachableFeedIsMarkedSo()
		{
			// The server does not serve this path. RefreshNow must then leave Reachable false and
			// Channel null, without throwing.
			FlowManager flow = new FlowManager(TestHost.Server + "missing.xml", null, null, 15, false);
			flow.RefreshNow();
			Assert.False(flow.Reachable);
			Assert.Null(flow.Channel);
		}
	}
}
