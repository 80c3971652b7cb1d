using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;

namespace NorraBex.Xml {

	/// <summary>
	///  <para>An RSS feed (0.90, 0.91, 0.92, 1.0 or 2.0) read over HTTP, with the validators needed
	///  to ask the server for it again only when it changed.</para>
	///  <para>After reading, a channel without link gets the feed's own URL, and an item without link
	///  gets its permalink guid or else its channel's link plus "#" and its guid (or title), so
	///  Link.AbsoluteUri never throws on a feed read over HTTP.</para>
	/// </summary>
	[Serializable]
	public class RssFeed {

		const string RdfNamespace = "http://www.w3.org/1999/02/22-rdf-syntax-ns#";
		const string Rss090Namespace = "http://my.netscape.com/rdf/simple/0.9/";
		const string Rss10Namespace = "http://purl.org/rss/1.0/";

		#region Declarations

		/// <value>The dialect the feed was read as; UNKNOWN, with no channel, for another root element.</value>
		public RssVersion Version {
			get {return _version;}
		}

		private RssVersion _version = RssVersion.UNKNOWN;

		/// <value>The channels of the feed, in document order; in practice one.</value>
		public Collection<RssChannel> Channels {
			get {return _channels;}
		}

		private Collection<RssChannel> _channels = new Collection<RssChannel>();

		/// <value>The response's Last-Modified (UTC); DateTime.MinValue when the server sent none.</value>
		public DateTime LastModified {
			get {return _lastModified;}
		}

		private DateTime _lastModified = DateTime.MinValue;

		/// <value>The response's ETag; "" when the server sent none.</value>
		public string ETag {
			get {return _eTag;}
		}

		private string _eTag = "";

		#endregion

		#region Reading

		/// <summary>
		/// Gets and parses the response of the request. WebExceptions (401, 404, timeouts...) are
		/// left to the caller.
		/// </summary>
		public static RssFeed Read(HttpWebRequest request) {
			return Read(request, null);
		}

		/// <summary>
		/// Like <see cref="Read(HttpWebRequest)"/>, but asks only for a change since oldFeed
		/// (If-Modified-Since, If-None-Match) and returns oldFeed itself on 304 Not Modified.
		/// The validators are sent on GET only: a POST body is already written, headers are locked.
		/// </summary>
		public static RssFeed Read(HttpWebRequest request, RssFeed oldFeed) {
			if (request == null)
				throw new ArgumentNullException("request");

			if (oldFeed != null && request.Method == "GET") {
				if (oldFeed.LastModified != DateTime.MinValue)
					request.IfModifiedSince = oldFeed.LastModified;
				if (oldFeed.ETag.Length > 0)
					request.Headers[HttpRequestHeader.IfNoneMatch] = oldFeed.ETag;
			}

			HttpWebResponse response;
			try {
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException e) {
				HttpWebResponse failed = e.Response as HttpWebResponse;
				if (oldFeed == null || failed == null || failed.StatusCode != HttpStatusCode.NotModified)
					throw;
				failed.Close();
				return oldFeed;
			}

			try {
				// Some stacks hand a 304 back as a response instead of throwing it.
				if (oldFeed != null && response.StatusCode == HttpStatusCode.NotModified)
					return oldFeed;

				RssFeed feed;
				using (Stream stream = response.GetResponseStream())
					feed = Read(stream, response.ResponseUri);

				DateTime lastModified;
				if (DateTime.TryParse(response.Headers[HttpResponseHeader.LastModified], CultureInfo.InvariantCulture,
					DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out lastModified))
					feed._lastModified = lastModified;
				feed._eTag = response.Headers[HttpResponseHeader.ETag] ?? "";
				return feed;
			}
			finally {
				response.Close();
			}
		}

		/// <summary>
		/// Parses a feed document. baseUri (may be null) resolves relative links and is the link of
		/// a channel that has none.
		/// </summary>
		internal static RssFeed Read(Stream stream, Uri baseUri) {
			RssFeed feed = new RssFeed();
			XmlReaderSettings settings = new XmlReaderSettings();
			// RSS 0.91 feeds often name Netscape's DTD, which is neither fetched nor needed.
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;

			using (XmlReader reader = XmlReader.Create(stream, settings, baseUri == null ? "" : baseUri.AbsoluteUri)) {
				reader.MoveToContent();

				if (reader.LocalName == "rss" && reader.NamespaceURI == "") {
					feed._version = VersionOf(reader.GetAttribute("version"));
					ReadChildren(reader, delegate(XmlReader child) {
						if (child.LocalName == "channel" && child.NamespaceURI == "")
							feed.Channels.Add(new RssChannel(child));
						return false;
					});
				}
				else if (reader.LocalName == "RDF" && reader.NamespaceURI == RdfNamespace) {
					// Items and image are siblings of the channel here; they go to the first channel.
					ReadChildren(reader, delegate(XmlReader child) {
						RssVersion version = child.NamespaceURI == Rss090Namespace ? RssVersion.RSS090
							: child.NamespaceURI == Rss10Namespace ? RssVersion.RSS10 : RssVersion.UNKNOWN;
						if (version == RssVersion.UNKNOWN)
							return false;

						if (child.LocalName == "channel") {
							feed._version = version;
							feed.Channels.Add(new RssChannel(child));
						}
						else if (feed.Channels.Count > 0 && child.LocalName == "item")
							feed.Channels[0].Items.Add(new RssItem(child));
						else if (feed.Channels.Count > 0 && child.LocalName == "image" && child.Name == "image" && !child.IsEmptyElement)
							feed.Channels[0].Image = new RssImage(child);
						return false;
					});
				}
			}

			foreach (RssChannel channel in feed.Channels) {
				if (channel.Link == null)
					channel.Link = baseUri;
				foreach (RssItem item in channel.Items)
					item.SetDefaultLink(channel.Link);
			}
			return feed;
		}

		private static RssVersion VersionOf(string version) {
			if (version == null)
				return RssVersion.UNKNOWN;
			version = version.Trim();
			if (version == "0.91")
				return RssVersion.RSS091;
			if (version == "0.92")
				return RssVersion.RSS092;
			if (version.StartsWith("2."))
				return RssVersion.RSS20;
			return RssVersion.UNKNOWN;
		}

		#endregion

		#region Parsing helpers

		/// <summary>
		/// Walks the direct children of the element the reader is on, calling readChild on each
		/// child element, and stops on the element's end tag (at once when it is empty).
		/// readChild returns true when it left the reader past the child (on the next node), false
		/// when the reader is still on the child, on one of its attributes or on its end tag.
		/// </summary>
		internal static void ReadChildren(XmlReader reader, Func<XmlReader, bool> readChild) {
			if (reader.IsEmptyElement)
				return;

			int depth = reader.Depth;
			bool skipRead = false;

			while (skipRead || reader.Read()) {
				skipRead = false;
				reader.MoveToContent();

				if (reader.Depth == depth && reader.NodeType == XmlNodeType.EndElement)
					return;
				// Deeper elements (inside unknown children) are skipped.
				if (reader.Depth == depth + 1 && reader.NodeType == XmlNodeType.Element)
					skipRead = readChild(reader);
			}
		}

		/// <summary>
		/// Sets the public string property named like the element (any case) from its text.
		/// Returns false, reading nothing, when there is none.
		/// </summary>
		internal static bool ReadStringProperty(object instance, XmlReader reader) {
			PropertyInfo property = instance.GetType().GetProperty(reader.LocalName, BindingFlags.Public|BindingFlags.Instance|BindingFlags.IgnoreCase);
			if (property == null || property.PropertyType != typeof(string) || !property.CanWrite)
				return false;

			property.SetValue(instance, ReadText(reader), null);
			return true;
		}

		/// <summary>
		/// Returns the trimmed text of the element and leaves the reader past it. Like
		/// XmlSerializationUtil, escaped HTML and inline markup come back html-decoded; CDATA
		/// sections give their content as is, without the wrapper.
		/// </summary>
		internal static string ReadText(XmlReader reader) {
			string inner = reader.ReadInnerXml();
			StringBuilder text = new StringBuilder();
			int position = 0;

			while (true) {
				int start = inner.IndexOf("<![CDATA[", position, StringComparison.Ordinal);
				int end = start < 0 ? -1 : inner.IndexOf("]]>", start + 9, StringComparison.Ordinal);
				if (end < 0)
					break;
				text.Append(XmlSerializationUtil.Decode(inner.Substring(position, start - position)));
				text.Append(inner, start + 9, end - start - 9);
				position = end + 3;
			}
			text.Append(XmlSerializationUtil.Decode(inner.Substring(position)));
			return text.ToString().Trim();
		}

		/// <summary>
		/// Makes an absolute Uri of a link, resolving a relative one against baseUri; null when
		/// the text is empty or can't be made absolute.
		/// </summary>
		internal static Uri ToUri(string text, string baseUri) {
			if (text == null || (text = text.Trim()).Length == 0)
				return null;

			Uri uri, baseAbsolute;
			// Mono takes "/path" for an absolute file URI, so only text that starts with a scheme
			// counts as absolute.
			int colon = text.IndexOf(':');
			if (colon > 0 && Uri.CheckSchemeName(text.Substring(0, colon)) && Uri.TryCreate(text, UriKind.Absolute, out uri))
				return uri;
			if (!string.IsNullOrEmpty(baseUri) && Uri.TryCreate(baseUri, UriKind.Absolute, out baseAbsolute)
				&& Uri.TryCreate(baseAbsolute, text, out uri))
				return uri;
			return null;
		}

		#endregion
	}
}
