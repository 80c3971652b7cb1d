using System;
using System.IO;
using System.Windows.Forms;

namespace NorraBex.Classes
{
	/// <summary>
	/// Appends dated lines to the log file beside the program.
	/// </summary>
	public class Logs
	{
		public static string LogFile = Path.Combine(Application.StartupPath, "NorraBex.log");
		static readonly object s_Lock = new object();

		public static void Log(string message)
		{
			try
			{
				lock (s_Lock)
					File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
			}
			catch (Exception)
			{
			}
		}
	}
}
