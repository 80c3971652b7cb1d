using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;

namespace NorraBex.Xml
{
	class XmlSerializationUtil
	{
		internal static bool DecodeXmlTextReaderValue(object instance, XmlReader xmlTextReader)
		{
			return DecodeXmlTextReaderValue(instance, null, xmlTextReader);
		}

		/// <summary>
		/// Sets the public property named like the current node, ignoring case, from its trimmed
		/// inner XML, read in the invariant culture. Returns false, reading nothing, when no
		/// property matches.
		/// </summary>
		internal static bool DecodeXmlTextReaderValue(object instance, PropertyInfo propertyInfo, XmlReader xmlTextReader)
		{	
			if (null == propertyInfo)
				propertyInfo = instance.GetType().GetProperty(xmlTextReader.Name, BindingFlags.Public|BindingFlags.Instance|BindingFlags.IgnoreCase);

			if (null == propertyInfo)
				return false;

			if (propertyInfo.PropertyType.Equals(typeof(string)))
				propertyInfo.SetValue(instance,Decode(xmlTextReader.ReadInnerXml().Trim()),null);
			else
				propertyInfo.SetValue(instance,TypeDescriptor.GetConverter(propertyInfo.PropertyType).ConvertFromInvariantString(xmlTextReader.ReadInnerXml().Trim()),null);

			return true;
			
		}


		internal static string Decode(string value) { 
			return System.Web.HttpUtility.HtmlDecode(value); 
		}


	}
}
