using System.Collections;

namespace NorraBex.Classes
{
	/// <summary>
	/// Walks the tags of an HTML text: each Parse() moves to the next tag, names it in m_tag (a
	/// closing tag as "/name", "" when none is left) and keeps its attributes for GetTag().
	/// </summary>
	public class HTMLParser
	{
		public string m_tag = "";
		string m_Source = "";
		int m_Pos = 0;
		AttributeList m_Attributes = new AttributeList();

		public string Source
		{
			get { return m_Source; }
			set
			{
				m_Source = value == null ? "" : value;
				m_Pos = 0;
				m_tag = "";
				m_Attributes = new AttributeList();
			}
		}

		public bool Eof()
		{
			return m_Pos >= m_Source.Length;
		}

		/// <summary>
		/// The attributes of the current tag.
		/// </summary>
		public AttributeList GetTag()
		{
			return m_Attributes;
		}

		public void Parse()
		{
			m_tag = "";
			m_Attributes = new AttributeList();
			int start = Eof() ? -1 : m_Source.IndexOf('<', m_Pos);
			m_Pos = start < 0 ? m_Source.Length : start + 1;
			if (start < 0)
				return;
			if (string.CompareOrdinal(m_Source, m_Pos, "!--", 0, 3) == 0)
			{
				int end = m_Source.IndexOf("-->", m_Pos + 3);
				m_Pos = end < 0 ? m_Source.Length : end + 3;
				return;
			}
			bool closing = !Eof() && m_Source[m_Pos] == '/';
			if (closing)
				m_Pos++;
			m_tag = (closing ? "/" : "") + Take("/>");
			while (true)
			{
				while (!Eof() && (char.IsWhiteSpace(m_Source[m_Pos]) || m_Source[m_Pos] == '/'))
					m_Pos++;
				if (Eof() || m_Source[m_Pos] == '>')
					break;
				string name = Take("=>/");
				string value = "";
				SkipSpace();
				if (!Eof() && m_Source[m_Pos] == '=')
				{
					m_Pos++;
					SkipSpace();
					char quote = Eof() ? ' ' : m_Source[m_Pos];
					if (quote == '"' || quote == '\'')
					{
						int end = m_Source.IndexOf(quote, m_Pos + 1);
						if (end < 0)
							end = m_Source.Length;
						value = m_Source.Substring(m_Pos + 1, end - m_Pos - 1);
						m_Pos = end + 1;
					}
					else
						value = Take(">");
				}
				if (name.Length > 0)
					m_Attributes.Add(new HtmlAttribute(name, value));
			}
			m_Pos++;
		}

		void SkipSpace()
		{
			while (!Eof() && char.IsWhiteSpace(m_Source[m_Pos]))
				m_Pos++;
		}

		// the run from the current position up to white space or one of the stop characters
		string Take(string stops)
		{
			int start = m_Pos;
			while (!Eof() && !char.IsWhiteSpace(m_Source[m_Pos]) && stops.IndexOf(m_Source[m_Pos]) < 0)
				m_Pos++;
			return m_Source.Substring(start, m_Pos - start);
		}
	}

	/// <summary>
	/// A tag's attributes; the indexer finds one by name, whatever its case, or gives null.
	/// </summary>
	public class AttributeList
	{
		ArrayList m_List = new ArrayList();

		public void Add(HtmlAttribute attribute)
		{
			m_List.Add(attribute);
		}

		public HtmlAttribute this[string name]
		{
			get
			{
				foreach (HtmlAttribute attribute in m_List)
					if (string.Compare(attribute.Name, name, true) == 0)
						return attribute;
				return null;
			}
		}
	}

	public class HtmlAttribute
	{
		public string Name;
		public string Value;

		public HtmlAttribute(string name, string value)
		{
			Name = name;
			Value = value;
		}
	}
}
