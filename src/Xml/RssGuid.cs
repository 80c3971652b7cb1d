using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NorraBex.Xml {

	/// <summary>
	///   <para>guid stands for globally unique identifier. It's a string that uniquely identifies the item. When present, an aggregator may choose to use this string to determine if an item is new.</para>
	///   <code escaped="true">
	///    
	///     &lt;guid>http://some.server.example/weblog/archive/001&lt;/guid>
	///   </code>
	///   <para>There are no rules for the syntax of a guid. Aggregators must view them as a string. It's up to the source of the feed to establish the uniqueness of the string.</para>
	///   <para>If the guid element has an attribute named isPermaLink with a value of true, the reader may assume that it is a permalink to the item, that is, a url that can be opened in a Web browser, that points to the full item described by the item element. For example:</para>
	///   <code escaped="true">
	///     &lt;guid isPermaLink="true">http://weblog.example/2002/09/01.php#a2>&lt;/guid> 
	///     
	///     isPermaLink is optional, its default value is true. If its value is false, the guid may not be assumed to be a url, or a url to anything in particular.
	///   </code>
	///   RSS.NET Properties
	/// </summary>
	[Serializable]
	[XmlType("guid")]
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class RssGuid : IRssGuid {


		#region Constructor

		public RssGuid() :base()
		{
			// isPermaLink defaults to true, so a guid without the attribute counts as a permalink.
			IsPermaLink = true;
		}
		
		public RssGuid(System.Xml.XmlReader xmlTextReader) : this() { 
			// Captured before walking the attributes, because IsEmptyElement is false while the
			// reader sits on an attribute.
			bool isEmpty = xmlTextReader.IsEmptyElement;
						
		    while ( xmlTextReader.MoveToNextAttribute() ) {
				// An isPermaLink value other than true or false makes the Boolean converter throw.
				XmlSerializationUtil.DecodeXmlTextReaderValue(this,xmlTextReader);
			}

			// An empty guid element has no text, so Value stays null.
			if (isEmpty)
				return;

			// Returns from the last attribute to the element, so ReadInnerXml reads the guid text
			// rather than an attribute value.
			xmlTextReader.MoveToElement();
			// Value is passed explicitly because the element name guid matches no property.
			// Reading the inner XML leaves the reader past the end tag.
			XmlSerializationUtil.DecodeXmlTextReaderValue(this,GetType().GetProperty("Value"),xmlTextReader);
		}

		#endregion 


		#region Declarations

		
		/// <value>
		///  <para>If the guid element has an attribute named isPermaLink with a value of true, the reader may assume that it is a permalink to the item, that is, a url that can be opened in a Web browser, that points to the full item described by the item element.</para>
		/// </value>
		[Category("RssGuid")]
		[XmlAttribute("isPermaLink")]
		[Description("If the guid element has an attribute named isPermaLink with a value of true, the reader may assume that it is a permalink to the item, that is, a url that can be opened in a Web browser, that points to the full item described by the item element.")]
		public bool IsPermaLink {
			get {return _isPermaLink;}
			set {if(!object.Equals(_isPermaLink,value)) { _isPermaLink = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.IsPermaLink));}}
		}

		private bool _isPermaLink;


		/// <value>
		///  <para>Guid stands for globally unique identifier. It's a string that uniquely identifies the item. When present, an aggregator may choose to use this string to determine if an item is new.</para>
		/// </value>
		[XmlText]
		[Category("RssGuid")]
		[Description("Guid stands for globally unique identifier. It's a string that uniquely identifies the item. When present, an aggregator may choose to use this string to determine if an item is new.")]
		public string Value {
			get {return _guid;}
			// Listeners receive the name Guid from Fields for changes to Value.
			set {if(!object.Equals(_guid,value)) { _guid = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Guid));}}
		}

		private string _guid;


		/// <summary>
		/// Literal felt presentation of the object...
		/// </summary>
		/// <access>Public</access>
		/// <returns>string</returns>
		public override string ToString() 
		{ 
			// Null for an empty guid element.
			return Value; 
		}

		#endregion Methods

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
		/// <see cref="RssGuid"/>.
		/// </summary>
		public class Fields {
			public const string IsPermaLink = "IsPermaLink";
			public const string Guid = "Guid";
			}
	#endregion 
	}
}
