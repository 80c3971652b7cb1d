namespace NorraBex
{
	public class Apropos
	{
		/// <summary>
		/// The program's version, sent in the User-Agent of each request.
		/// </summary>
		public static string norraBexVersion = typeof(Apropos).Assembly.GetName().Version.ToString();
	}
}
