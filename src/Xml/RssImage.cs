using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NorraBex.Xml {
	
	/// <summary>
	///  <para>Serialzable representation of an RSS Image...</para>
	///  <para>RSS.NET Properties</para>
    ///  <para>Title, Url and Link are Required</para> 	
	/// </summary>	
	[Serializable]
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	[XmlType("image")]
	public class RssImage : IRssImage {


		#region Constructor

		public RssImage() : base()
		{
		}
		
		/// <summary>
		/// Must start on the image element and stops on its end tag, the loop's only exit.
		/// </summary>
		public RssImage(XmlReader xmlTextReader) {
			
			// An empty image element has no end tag to stop at, so it returns at once with every
			// property left at its default.
			if (xmlTextReader.IsEmptyElement)
				return;
			
			// True when the last step consumed a whole element, which already leaves the reader on
			// the next node. Reading again would skip that node.
			bool skipRead = false;
			
			while (xmlTextReader.Name != "image" || xmlTextReader.NodeType != XmlNodeType.EndElement) {
				
				if (!skipRead)
					xmlTextReader.Read();

				// Skips whitespace, comments and processing instructions, so the name and node
				// type tested next belong to real content.
				xmlTextReader.MoveToContent();
				skipRead                      = false;
				

				// Known children such as title or url are decoded by name. An unknown child
				// returns false, so the loop reads on into its content.
				if (xmlTextReader.NodeType == XmlNodeType.Element)
					skipRead = XmlSerializationUtil.DecodeXmlTextReaderValue(this,xmlTextReader);
			
			}

		}
		
		#endregion 

		#region Declarations
		
		
		/// <value>
		///  <para>Title is required, it's the title of the image,</para>
		///  <para> which is used for the ALT attribute in the generated img tag, used for accessability.</para>
		/// </value>
		[Category("RssImage")]
		[Description("Describes the image, it's used in the ALT attribute of the HTML img tag when the channel is rendered in HTML. ")]
		[XmlElement("title")]
		public string Title {
			get {return _title;}
			set {if(!object.Equals(_title,value)) { _title = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Title));}}
		}

		private string _title;


		/// <value>
		///  <para>Url is required, it's the URL of a GIF, JPEG or PNG image </para>
		/// </value>
		[Category("RssImage")]
		[XmlElement("url")]
		[Description("The URL of a GIF, JPEG or PNG image. ")]
		public string Url {
			get {return _url;}
			set {if(!object.Equals(_url,value)) { _url = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Url));}}
		}

		private string _url;


		/// <value>
		///  <para>Link is required, it's the URL of the site, when the channel is rendered, the image is a link to the site.</para>
		/// </value>
		[Category("RssImage")]
		[XmlElement("link")]
		[Description("the URL of the site, when the channel is rendered, the image is a link to the site.")]
		public string Link {
			get {return _link;}
			set {if(!object.Equals(_link,value)) { _link = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Link));}}
		}

		private string _link;


		/// <value>
		///  <para>Description is optional, it contains text that is included in the TITLE attribute </para>
		///  <para>of the link formed around the image in the HTML rendering.</para>
		/// </value>
		[XmlElement("description")]
		[Category("RssImage")]
		[Description("Contains text that is included in the TITLE attribute of the link formed around the image in the HTML rendering.")]
		public string Description {
			get {return _description;}
			set {if(!object.Equals(_description,value)) { _description = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Description));}}
		}

		private string _description;

		
		/// <value>
		///  <para>Maximum value for width is 144, default value is 88.</para>
		/// </value>
		[Category("RssImage")]
		[DefaultValue(88)]
		[Description("Maximum value for width is 144, default value is 88.")]
		[XmlElement("width")]
		public int Width {
			get {return _width;}
			set {if(!object.Equals(_width,value)) { _width = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Width));}}
		}


		[Browsable(false)]
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool WidthSpecified {
			// XmlSerializer writes width only when this is true and the value differs from
			// DefaultValue(88). The field starts at 0, not 88.
			get {return _width > 0;}
			set { ; }
		}

		private int _width;

		
		[Browsable(false)]
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool HeightSpecified {
			// Same rule as width, with DefaultValue(31). An unread height stays 0.
			get {return _height > 0;}
			set { ; }
		}

		private int _height;

		/// <value>
		///  <para>Maximum value for height is 400, default value is 31.</para>
		/// </value>
		[XmlElement("height")]
		[Category("RssImage")]
		[DefaultValue(31)]
		[Description("Maximum value for height is 400, default value is 31.")]
		public int Height {
			get {return _height;}
			set {if(!object.Equals(_height,value)) { _height = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Height));}}
		}


		/// <summary>
		/// Literal felt presentation of the object...
		/// </summary>
		/// <access>Public</access>
		/// <returns>string</returns>
		public override string ToString() 
		{ 
			// Description is optional, so an image without one shows as null.
			return Description; 
		}

		#endregion 	Methods

	#region Events and Fields
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <remarks>
		/// You can use this to raise the event from derived classes,
		/// it's recommended that all classes that use this pattern
		/// declare an abstract Fields subclass that contains all the
		/// property names.
		/// </remarks>
		protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
			if (null != PropertyChanged)
				PropertyChanged(this, e);
		}
		
		/// <summary>
		/// This class defines strongly typed PropertyChangedEventArgs
		/// classes for each public property on type
		/// <see cref="RssImage"/>.
		/// </summary>
		public class Fields {
			public const string Title = "Title";
			public const string Url = "Url";
			public const string Link = "Link";
			public const string Description = "Description";
			public const string Width = "Width";
			public const string Height = "Height";
			}
	#endregion 
	}

}
