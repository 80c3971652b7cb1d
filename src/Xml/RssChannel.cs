using System;
using System.ComponentModel;
using System.Xml;

namespace NorraBex.Xml {

	/// <summary>
	///  <para>A channel: its metadata and its items.</para>
	///  <para>Every string property is "" when the feed lacks it, never null; TimeToLive is -1 then.</para>
	/// </summary>
	[Serializable]
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class RssChannel {

		#region Constructor

		public RssChannel() : base()
		{
			_items = new RssItemCollection(this);
		}

		/// <summary>
		/// Must start on the channel element and stops on its end tag (or on the element itself
		/// when empty). Children match by name in any case; only those in the channel's own namespace are read, so atom:link or
		/// dc:language are skipped. RSS 0.90 and 1.0 items and image sit beside the channel and
		/// are added by <see cref="RssFeed"/>.
		/// </summary>
		public RssChannel(XmlReader xmlTextReader) : this() {
			string ns = xmlTextReader.NamespaceURI;

			RssFeed.ReadChildren(xmlTextReader, delegate(XmlReader reader) {
				if (reader.NamespaceURI != ns)
					return false;

				switch (reader.LocalName.ToLowerInvariant()) {
					case "link":
						Link = RssFeed.ToUri(RssFeed.ReadText(reader), reader.BaseURI);
						return true;
					case "ttl":
						int ttl;
						TimeToLive = int.TryParse(RssFeed.ReadText(reader), out ttl) ? ttl : -1;
						return true;
					case "image":
						// RssImage stops on its end tag by name, so only an unprefixed image is handed over.
						// An empty one is RSS 1.0's rdf:resource pointer to the image beside the channel.
						if (reader.Name != "image" || reader.IsEmptyElement)
							return false;
						Image = new RssImage(reader);
						return false;
					case "item":
						Items.Add(new RssItem(reader));
						return false;
					default:
						return RssFeed.ReadStringProperty(this, reader);
				}
			});
		}

		#endregion

		#region Declarations

		[Category("RssChannel")]
		[Description("The name of the channel.")]
		public string Title {
			get {return _title;}
			set {if (value == null) value = ""; if(!object.Equals(_title,value)) { _title = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Title));}}
		}

		private string _title = "";


		[Category("RssChannel")]
		[Description("The absolute URL of the site the channel is about.")]
		public Uri Link {
			get {return _link;}
			set {if(!object.Equals(_link,value)) { _link = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Link));}}
		}

		private Uri _link;


		[Category("RssChannel")]
		[Description("A phrase or sentence describing the channel, HTML decoded.")]
		public string Description {
			get {return _description;}
			set {if (value == null) value = ""; if(!object.Equals(_description,value)) { _description = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Description));}}
		}

		private string _description = "";


		[Category("RssChannel")]
		[Description("The language the channel is written in.")]
		public string Language {
			get {return _language;}
			set {if (value == null) value = ""; if(!object.Equals(_language,value)) { _language = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Language));}}
		}

		private string _language = "";


		[Category("RssChannel")]
		[Description("Copyright notice for content in the channel.")]
		public string Copyright {
			get {return _copyright;}
			set {if (value == null) value = ""; if(!object.Equals(_copyright,value)) { _copyright = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Copyright));}}
		}

		private string _copyright = "";


		[Category("RssChannel")]
		[Description("The program used to generate the channel.")]
		public string Generator {
			get {return _generator;}
			set {if (value == null) value = ""; if(!object.Equals(_generator,value)) { _generator = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Generator));}}
		}

		private string _generator = "";


		[Category("RssChannel")]
		[Description("Email address of the person responsible for technical issues.")]
		public string WebMaster {
			get {return _webMaster;}
			set {if (value == null) value = ""; if(!object.Equals(_webMaster,value)) { _webMaster = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.WebMaster));}}
		}

		private string _webMaster = "";


		[Category("RssChannel")]
		[DefaultValue(-1)]
		[Description("Minutes the channel can be cached (the ttl element); -1 when absent.")]
		public int TimeToLive {
			get {return _timeToLive;}
			set {if(!object.Equals(_timeToLive,value)) { _timeToLive = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.TimeToLive));}}
		}

		private int _timeToLive = -1;


		[Category("RssChannel")]
		[Description("The channel's image; null when absent.")]
		public RssImage Image {
			get {return _image;}
			set {if(!object.Equals(_image,value)) { _image = value; OnPropertyChanged(new PropertyChangedEventArgs(Fields.Image));}}
		}

		private RssImage _image;


		[Category("RssChannel")]
		[Description("The items of the channel.")]
		public RssItemCollection Items {
			get {return _items;}
		}

		private RssItemCollection _items;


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
		/// Hears changes of the items and of the item collection; reports them as Items changed.
		/// </summary>
		public void OnSubItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			OnPropertyChanged(new PropertyChangedEventArgs(Fields.Items));
		}

		/// <summary>
		/// The property names <see cref="RssChannel"/> raises PropertyChanged with.
		/// </summary>
		public class Fields {
			public const string Title = "Title";
			public const string Link = "Link";
			public const string Description = "Description";
			public const string Language = "Language";
			public const string Copyright = "Copyright";
			public const string Generator = "Generator";
			public const string WebMaster = "WebMaster";
			public const string TimeToLive = "TimeToLive";
			public const string Image = "Image";
			public const string Items = "Items";
			}
	#endregion
	}
}
