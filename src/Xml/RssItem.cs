using System;
using System.ComponentModel;
using System.Xml;

namespace NorraBex.Xml {

	/// <summary>
	///  <para>One item (story) of a channel.</para>
	///  <para>Link is absolute when set. An item without link gets its permalink guid, or, once the
	///  feed is read, its channel's link with the guid or title as fragment (see RssFeed).</para>
	/// </summary>
	[Serializable]
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class RssItem {

		#region Constructor

		public RssItem() : base()
		{
		}

		/// <summary>
		/// Must start on the item element and stops on its end tag (or on the element itself when
		/// empty). Children match by name in any case; only those in the item's own namespace are read, so dc:title or atom:link
		/// never overwrite title or link.
		/// </summary>
		public RssItem(XmlReader xmlTextReader) : this() {
			string ns = xmlTextReader.NamespaceURI;

			RssFeed.ReadChildren(xmlTextReader, delegate(XmlReader reader) {
				if (reader.NamespaceURI != ns)
					return false;

				switch (reader.LocalName.ToLowerInvariant()) {
					case "link":
						Link = RssFeed.ToUri(RssFeed.ReadText(reader), reader.BaseURI);
						return true;
					case "guid":
						// A guid with text leaves the reader past its end tag, an empty one does not.
						bool hasText = !reader.IsEmptyElement;
						Guid = new RssGuid(reader);
						return hasText;
					case "enclosure":
						Enclosure = new RssEnclosure(reader);
						return false;
					default:
						return RssFeed.ReadStringProperty(this, reader);
				}
			});

			// Without a link, a guid that is a permalink URL is the best address of the item.
			if (Link == null && Guid != null && Guid.IsPermaLink && Guid.Value != null)
				Link = RssFeed.ToUri(Guid.Value, null);
		}

		#endregion

		#region Declarations

		[Category("RssItem")]
		[Description("The title of the item.")]
		public string Title {
			get {return _title;}
			set {if (value == null) value = ""; if(!object.Equals(_title,value)) { _title = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Title));}}
		}

		private string _title = "";


		[Category("RssItem")]
		[Description("The absolute URL of the item.")]
		public Uri Link {
			get {return _link;}
			set {if(!object.Equals(_link,value)) { _link = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Link));}}
		}

		private Uri _link;


		[Category("RssItem")]
		[Description("The item synopsis, HTML decoded.")]
		public string Description {
			get {return _description;}
			set {if (value == null) value = ""; if(!object.Equals(_description,value)) { _description = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Description));}}
		}

		private string _description = "";


		[Category("RssItem")]
		[Description("A string that uniquely identifies the item; null when absent.")]
		public RssGuid Guid {
			get {return _guid;}
			set {if(!object.Equals(_guid,value)) { _guid = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Guid));}}
		}

		private RssGuid _guid;


		[Category("RssItem")]
		[Description("A file attached to the item; null when absent.")]
		public RssEnclosure Enclosure {
			get {return _enclosure;}
			set {if(!object.Equals(_enclosure,value)) { _enclosure = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Enclosure));}}
		}

		private RssEnclosure _enclosure;


		/// <summary>
		/// The channel whose item collection last took this item; null once removed.
		/// </summary>
		[Browsable(false)]
		public RssChannel Channel {
			get {return _channel;}
		}

		private RssChannel _channel;

		/// <summary>
		/// Called by <see cref="RssItemCollection"/> when the item is added (channel) or removed (null).
		/// </summary>
		public void SetChannel(RssChannel channel) {
			_channel = channel;
		}

		/// <summary>
		/// Gives a linkless item its channel's link, with the guid or title as fragment so that
		/// linkless items of one channel stay apart.
		/// </summary>
		internal void SetDefaultLink(Uri channelLink) {
			if (Link != null || channelLink == null)
				return;
			string key = (Guid != null && Guid.Value != null && Guid.Value.Length > 0) ? Guid.Value : Title;
			Uri link;
			if (Uri.TryCreate(channelLink, "#" + Uri.EscapeDataString(key), out link))
				Link = link;
		}

		public override string ToString()
		{
			return Title;
		}

		#endregion

	#region Events and Fields
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
			if (null != PropertyChanged)
				PropertyChanged(this, e);
		}

		/// <summary>
		/// The property names <see cref="RssItem"/> raises PropertyChanged with.
		/// </summary>
		public class Fields {
			public const string Title = "Title";
			public const string Link = "Link";
			public const string Description = "Description";
			public const string Guid = "Guid";
			public const string Enclosure = "Enclosure";
			}
	#endregion
	}
}
