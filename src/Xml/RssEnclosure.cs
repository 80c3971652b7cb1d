using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NorraBex.Xml {

	/// <summary>
	///   <para>This element is only useful in RSS 2.0 channels. It specifies a file that is attached to an item. It has three required </para>   
	///   <para>attributes. url says where the enclosure is located, length says how big it is in bytes, and type says what its type is, a standard MIME type.</para>
	///   <para>RSS.NET Properties</para>
    ///   <para>Url is Required</para> 
	/// </summary>
	[Serializable]
	[XmlType("enclosure")]
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class RssEnclosure : IRssEnclosure {


		#region Constructor

		public RssEnclosure() :base()
		{
		}
		
		/// <summary>
		/// Sets each attribute on the property of the same name, ignoring case. Unknown attributes
		/// are skipped. A length the Int32 converter can't parse throws to the caller.
		/// </summary>
		public RssEnclosure(System.Xml.XmlReader xmlTextReader) : this() { 
		    while ( xmlTextReader.MoveToNextAttribute() ) {
				XmlSerializationUtil.DecodeXmlTextReaderValue(this,xmlTextReader);
			}
		}

		#endregion 


		#region Declarations

		
		/// <value>
		///	<para>Url is Required</para> 
		///  <para>url says where the enclosure is located.</para>
		/// </value>
		[Category("RssEnclosure")]
		[XmlAttribute("url",DataType = "anyURI")]
		[Description(" The url must be an http url.")]
		public string Url {
			get {return _url;}
			// Raises PropertyChanged only when the value actually changes, so assigning the same
			// url again is silent.
			set {if(!object.Equals(_url,value)) { _url = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Url));}}
		}

		private string _url;


		/// <value>
		/// <para>length says how big it is in bytes,</para>
		/// </value>
		[XmlAttribute("length")]
		[Category("RssEnclosure")]
		[Description("length says how big it is in bytes,")]
		public int Length {
			get {return _length;}
			set {if(!object.Equals(_length,value)) { _length = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Length));}}
		}

		[XmlIgnore]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LengthSpecified {
			// XmlSerializer writes length only when this is true, so a zero or negative length is
			// left out. The setter is empty, so deserializing never changes it.
			get {return _length > 0;}
			set { ; }
		}

		private int _length;


		/// <value>
		///  <para>type says what its type is, a standard MIME type.</para>
		/// </value>
		[Description("type says what its type is, a standard MIME type.")]
		[Category("RssEnclosure")]
		[XmlAttribute("type")]
		public string Type {
			get {return _type;}
			set {if(!object.Equals(_type,value)) { _type = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(Fields.Type));}}
		}

		private string _type;


		/// <summary>
		/// Literal felt presentation of the object...
		/// </summary>
		/// <access>Public</access>
		/// <returns>string</returns>
		public override string ToString() 
		{ 
			// Null when no url attribute was read.
			return Url; 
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
		/// <see cref="RssEnclosure"/>.
		/// </summary>
		public class Fields {
			public const string Url = "Url";
			public const string Length = "Length";
			public const string Type = "Type";
			public const string Path = "Path";
			}
	#endregion 
	}
}
