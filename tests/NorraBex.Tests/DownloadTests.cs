/*
 * Checks two things: downloading an enclosure from the main window's item context menu, and the
 * DownloadThread that reports progress. The first test writes into an Attach folder next to the
 * executable and deletes that folder at the end. The second test calls Download directly and
 * collects what both callbacks report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NorraBex.Classes;
using Xunit;

namespace NorraBex.Tests
{
	public class DownloadTests
	{
		[Fact]
		public void DownloadWritesTheEnclosureInAttachThenOpensItWithoutTheWindow()
		{
			// The file is deleted first, so the later byte comparison cannot pass on a leftover
			// copy.
			string attach = Path.Combine(Application.StartupPath, "Attach"), file = Path.Combine(attach, "sample.mp3");
			File.Delete(file);
			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings(), new Flow { Url = TestHost.Server + "rss20.xml", Label = "News" }))
			{
				ListView flows = TestHost.Find<ListView>(main, "listFlows");
				ListView items = TestHost.Find<ListView>(main, "listItems");
				Assert.True(TestHost.Pump(() => flows.Items[0].Tag is FlowManager));
				flows.Items[0].Selected = true;
				// The Popup handler enables the first menu entry for the first item and disables
				// it for the second, so only the first of these two items has something to
				// download.
				Assert.True(TestHost.Pump(() => items.Items.Count == 3));
				MenuItem menu = items.ContextMenu.MenuItems[0];
				items.Items[1].Selected = true;
				TestHost.Call(main, "contextItems_Popup", null, EventArgs.Empty);
				Assert.False(menu.Enabled);
				items.Items[0].Selected = true;
				TestHost.Call(main, "contextItems_Popup", null, EventArgs.Empty);
				Assert.True(menu.Enabled);

				TestHost.Call(main, "menuDownload_Click", menu, EventArgs.Empty);
				Download window = Application.OpenForms.OfType<Download>().Single();
				Assert.True(window.Visible);
				// The Download window is visible at first and disposes itself when done. The saved
				// bytes must then equal those fetched directly from the server.
				Assert.True(TestHost.Pump(() => window.IsDisposed));
				Assert.Equal(new WebClient().DownloadData(TestHost.Server + "files/sample.mp3"), File.ReadAllBytes(file));

				// With the file now present, a second download of the same item opens no Download
				// window.
				TestHost.Call(main, "menuDownload_Click", menu, EventArgs.Empty);
				Assert.Empty(Application.OpenForms.OfType<Download>());
			}
			Directory.Delete(attach, true);
		}

		[Fact]
		public void UnknownLengthIsReportedAsMinusOne()
		{
			DownloadThread thread = new DownloadThread();
			thread.DownloadUrl = TestHost.Server + "files/unsized/sample.mp3";
			List<int> totals = new List<int>();
			int last = 0;
			byte[] data = null;
			// The server gives no length for this path, so every progress call must report -1 as
			// the total. The last byte count must still reach the full 300 × 1024 bytes.
			thread.ProgressCallback += (bytesSoFar, totalBytes) => { totals.Add(totalBytes); last = bytesSoFar; };
			thread.CompleteCallback += d => data = d;
			thread.Download();
			Assert.NotEmpty(totals);
			Assert.All(totals, t => Assert.Equal(-1, t));
			Assert.Equal(300 * 1024, data.Length);
			Assert.Equal(data.Length, last);
		}
	}
}
