/*
 * Configures TaskbarNotifier windows from skins and checks how they behave: rising into the
 * bottom-right of the primary screen's working area, staying, then sinking away; mouse hover
 * holding or restoring them; and clicks on the title and the close button. The tests fire the
 * protected mouse handlers through TestHost.Call and wait on the message loop with TestHost.Pump,
 * with no real input. One test writes a skin holding only a name to check that the notifier keeps
 * its own colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomUIControls;
using Xunit;

namespace NorraBex.Tests
{
	public class TaskbarNotifierTests
	{
		/// <summary>
		/// Applies the skin named in fresh settings and passes the skin out so tests can aim clicks
		/// at its title rectangle and close button.
		/// </summary>
		static TaskbarNotifier FromSkin(out Skin skin)
		{
			skin = Skin.ReadSkin(TestHost.NewSettings().Skin);
			TaskbarNotifier tbn = new TaskbarNotifier();
			skin.SetTaskbarNotifier(tbn);
			return tbn;
		}

		/// <summary>
		/// Fully risen means visible and filling a 250 by 120 rectangle flush with the working
		/// area's bottom-right corner; on a 1920 by 1040 area that is Bounds (1670, 920, 250, 120).
		/// </summary>
		static bool Up(TaskbarNotifier tbn)
		{
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			return tbn.Visible && tbn.Bounds == new Rectangle(area.Right - 250, area.Bottom - 120, 250, 120);
		}

		[Fact]
		public void ASkinWithoutBitmapsOrColoursLeavesTheNotifiersOwn()
		{
			string folder = Path.Combine(Application.StartupPath, "skins", "Plain");
			Directory.CreateDirectory(folder);
			// The skin gives a name only, so the notifier's hover colours are expected to stay
			// Blue.
			File.WriteAllText(Path.Combine(folder, "skin.xml"), "<Skin><Name>Plain</Name></Skin>");
			try
			{
				using (TaskbarNotifier tbn = new TaskbarNotifier())
				{
					Skin.ReadSkin("Plain").SetTaskbarNotifier(tbn);
					Assert.Equal(Color.Blue, tbn.HoverTitleColor);
					Assert.Equal(Color.Blue, tbn.HoverContentColor);
				}
			}
			finally
			{
				// Deleting in finally keeps the Plain skin from lingering beside the program even
				// when an assertion fails.
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void ShowRisesAtBottomRightStaysAndSinks()
		{
			Skin skin;
			using (TaskbarNotifier tbn = FromSkin(out skin))
			{
				tbn.Show("Title", "Content", 50, 300, 50, 0.9, false);
				Assert.True(TestHost.Pump(() => Up(tbn), 2));
				// Allows 2 seconds to rise and then up to 3 more for the notifier to hide on its
				// own.
				Assert.True(TestHost.Pump(() => !tbn.Visible, 3));
			}
		}

		[Fact]
		public void MouseOverKeepsItUpAndBringsItBackWhileSinking()
		{
			Skin skin;
			using (TaskbarNotifier tbn = FromSkin(out skin))
			{
				tbn.Show("Title", "Content", 10, 100, 600, 1, false);
				Assert.True(TestHost.Pump(() => Up(tbn), 2));
				// The handler is protected, so it is reached through reflection.
				TestHost.Call(tbn, "OnMouseEnter", EventArgs.Empty);
				// Pump returning false means the notifier stayed fully up for the whole second.
				Assert.False(TestHost.Pump(() => !Up(tbn), 1));
				TestHost.Call(tbn, "OnMouseLeave", EventArgs.Empty);
				// Sinking shows as a still-visible window shorter than 100 pixels, and entering
				// again must restore it to fully up.
				Assert.True(TestHost.Pump(() => tbn.Visible && tbn.Height < 100, 2));
				TestHost.Call(tbn, "OnMouseEnter", EventArgs.Empty);
				Assert.True(TestHost.Pump(() => Up(tbn), 2));
			}
		}

		[Fact]
		public void TitleClickSendsTheUrlAndCloseHides()
		{
			Skin skin;
			using (TaskbarNotifier tbn = FromSkin(out skin))
			{
				object sender = null;
				tbn.TitleClick += (s, e) => sender = s;
				tbn.Url = "http://127.0.0.1/news";
				tbn.Show("Title", "Content", 10, 5000, 10, 1, false);
				Assert.True(TestHost.Pump(() => Up(tbn), 2));
				// Offsetting by 5 pixels puts each click inside the title rectangle and the close
				// bitmap.
				Point title = skin.TitleRectangle.Location + new Size(5, 5), close = skin.CloseBitmapPosition + new Size(5, 5);
				TestHost.Call(tbn, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, title.X, title.Y, 0));
				// The TitleClick sender is expected to be the Url string itself, not the notifier.
				Assert.Equal("http://127.0.0.1/news", sender);
				TestHost.Call(tbn, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, close.X, close.Y, 0));
				Assert.False(tbn.Visible);
			}
		}
	}
}
