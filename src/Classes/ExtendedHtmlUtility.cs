using System.Web;

namespace NorraBex.Classes
{
	public class ExtendedHtmlUtility
	{
		/// <summary>
		/// Decodes named and numeric (decimal and hexadecimal) HTML entities.
		/// </summary>
		public static string HtmlEntityDecode(string text)
		{
			return HttpUtility.HtmlDecode(text);
		}
	}
}
