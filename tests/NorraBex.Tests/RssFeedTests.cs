/*
 * Tests RssFeed.Read on the served feeds of versions 0.91, 1.0 and 2.0, including optional fields
 * and an unchanged feed.
 */
using System.Net;
using NorraBex.Xml;
using Xunit;

namespace NorraBex.Tests
{
	public class RssFeedTests
	{
		static RssFeed Read(string url, RssFeed old = null)
		{
			// old is passed to Read as the earlier result for the same address.
			return RssFeed.Read((HttpWebRequest)WebRequest.Create(url), old);
		}

		[Theory]
		[InlineData("rss091.xml", RssVersion.RSS091)]
		[InlineData("rss10.xml", RssVersion.RSS10)]
		[InlineData("rss20.xml", RssVersion.RSS20)]
		public void EachVersionIsRead(string file, RssVersion version)
		{
			// Every version must give one channel with three items, and the last item must have an
			// absolute link and a non-empty title.
			RssFeed feed = Read(TestHost.Server + file);
			Assert.Equal(version, feed.Version);
			RssChannel channel = feed.Channels[0];
			Assert.StartsWith("Stand-in", channel.Title);
			Assert.Equal(3, channel.Items.Count);
			Assert.True(channel.Items[2].Link.IsAbsoluteUri);
			Assert.NotEqual("", channel.Items[2].Title);
		}

		[Fact]
		public void AChannelKeepsItsOptionalFields()
		{
			RssChannel full = Read(TestHost.Server + "rss20.xml").Channels[0];
			Assert.Equal(60, full.TimeToLive);
			Assert.NotEqual("", full.Copyright);
			RssChannel bare = Read(TestHost.Server + "rss091.xml").Channels[0];
			Assert.Equal(-1, bare.TimeToLive);
			Assert.Equal("", bare.Copyright);
			Assert.Equal("", bare.Generator);
		}

		[Fact]
		public void NotModifiedKeepsTheOldFeed()
		{
			RssFeed old = Read(TestHost.Server + "rss20.xml");
			// Read must return the same object it was given as old when the feed is not modified.
			Assert.Same(old, Read(TestHost.Server + "rss20.xml", old));
		}
	}
}
