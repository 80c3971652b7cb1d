using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;

namespace NorraBex.Classes
{
	/// <summary>
	/// totalBytes is -1 when the server gives no length.
	/// </summary>
	public delegate void DownloadProgressHandler(int bytesSoFar, int totalBytes);
	public delegate void DownloadCompleteHandler(byte[] dataDownloaded);

	/// <summary>
	/// Downloads DownloadUrl into memory on the thread that runs Download(), reporting each block
	/// read and then the whole data; handlers on a form are called on the form's thread.
	/// </summary>
	public class DownloadThread
	{
		public string DownloadUrl = "";
		public event DownloadProgressHandler ProgressCallback;
		public event DownloadCompleteHandler CompleteCallback;

		public void Download()
		{
			try
			{
				using (WebResponse response = WebRequest.Create(DownloadUrl).GetResponse())
				using (Stream stream = response.GetResponseStream())
				{
					int total = (int)response.ContentLength;
					MemoryStream data = new MemoryStream();
					byte[] buffer = new byte[16384];
					int read;
					while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
					{
						data.Write(buffer, 0, read);
						Raise(ProgressCallback, (int)data.Length, total);
					}
					Raise(CompleteCallback, data.ToArray());
				}
			}
			catch (Exception e) when (!(e is ThreadAbortException))
			{
				Logs.Log(e.Message + " (" + DownloadUrl + ")");
			}
		}

		static void Raise(Delegate handler, params object[] args)
		{
			if (handler == null)
				return;
			foreach (Delegate d in handler.GetInvocationList())
			{
				ISynchronizeInvoke target = d.Target as ISynchronizeInvoke;
				if (target != null && target.InvokeRequired)
					target.BeginInvoke(d, args);
				else
					d.DynamicInvoke(args);
			}
		}
	}
}
