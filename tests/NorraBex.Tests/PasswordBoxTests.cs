/*
 * Tests the login dialog shown for a feed that needs credentials, and which login is kept in the
 * settings. Answer queues scripted replies, which a timer applies to each new dialog. Ok fills the
 * dialog, ticks remember and presses OK. Fetched reports when every listed feed has a channel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorraBex.Tests
{
	public class PasswordBoxTests
	{
		/// <summary>
		/// The feed at this path needs a login; the tests answer with a wrong login and with the
		/// right one.
		/// </summary>
		static readonly string Members = TestHost.Server + "private/members.xml";

		/// <summary>
		/// From a timer of the test thread, answers each new login dialog (shown on any thread)
		/// with the next answer, on the dialog's own thread.
		/// </summary>
		static void Answer(params Action<PasswordBox>[] answers)
		{
			// next counts the answers given, and last is the dialog just answered, so a dialog
			// that is still visible is not answered twice.
			int next = 0;
			PasswordBox last = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				PasswordBox box = Application.OpenForms.OfType<PasswordBox>().FirstOrDefault(b => b != last && b.Visible);
				if (box == null)
					return;
				last = box;
				// next is increased before Invoke, so the timer has already stopped when the last
				// answer runs.
				if (++next == answers.Length)
					timer.Stop();
				box.Invoke(answers[next - 1], box);
			};
			timer.Start();
		}

		static Action<PasswordBox> Ok(string user, string pass)
		{
			return box =>
			{
				TestHost.Find<TextBox>(box, "textLogin").Text = user;
				TestHost.Find<TextBox>(box, "textPass").Text = pass;
				TestHost.Find<CheckBox>(box, "checkRemember").Checked = true;
				TestHost.Call(box, "buttonOk_Click", null, EventArgs.Empty);
			};
		}

		static bool Fetched(ListView flows)
		{
			// A row counts as fetched only when its Tag is a FlowManager with a channel.
			return flows.Items.Cast<ListViewItem>().All(row => row.Tag is FlowManager && ((FlowManager)row.Tag).Channel != null);
		}

		[Fact]
		public void AProtectedFeedAsksUntilTheLoginIsRightAndIsFetchedWithItAfterARestart()
		{
			// The first answer has a wrong password, so the dialog must come back and take the
			// right one. The right password must then be saved in the settings for the server's
			// host.
			Answer(Ok("reader", "wrong"), Ok("reader", "opensesame"));
			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings(), new Flow { Url = Members, Label = "Members" }))
			{
				ListView flows = TestHost.Find<ListView>(main, "listFlows");
				Assert.True(TestHost.Pump(() => Fetched(flows)));
				Assert.Equal("First members-only story", ((FlowManager)flows.Items[0].Tag).Channel.Items[0].Title);
				main.AddFlow(TestHost.Server + "rss20.xml", "News", false);
				Assert.Equal("opensesame", Settings.ReadSettings().GetAccess("127.0.0.1").Password);
			}
			// A new bulleMain starts with no answers queued, so it can fetch the protected feed
			// only with the login saved by the first run.
			using (bulleMain main = new bulleMain())
			{
				main.Show();
				Assert.True(TestHost.Pump(() => Fetched(TestHost.Find<ListView>(main, "listFlows"))));
			}
		}

		[Fact]
		public void OptionsOkKeepsALoginRememberedSinceTheStart()
		{
			// OK in the options dialog must keep the login that was remembered when the main
			// window started.
			Answer(Ok("reader", "opensesame"));
			using (bulleMain main = TestHost.StartMain(TestHost.NewSettings(), new Flow { Url = Members, Label = "Members" }))
			{
				Assert.True(TestHost.Pump(() => Fetched(TestHost.Find<ListView>(main, "listFlows"))));
				TestHost.Call(main, "menuOptions_Click", null, EventArgs.Empty);
				Configuration options = Application.OpenForms.OfType<Configuration>().Single();
				TestHost.Call(options, "Ok_Click", null, EventArgs.Empty);
				TestHost.Pump(() => !options.Visible, 5);
				Assert.Equal("opensesame", Settings.ReadSettings().GetAccess("127.0.0.1").Password);
			}
		}

		[Fact]
		public void TheSavedUserFillsTheDialogAndCancelOrCloseGivesNoUserAndNoFeed()
		{
			Settings settings = TestHost.NewSettings();
			settings.SetAccess("127.0.0.1", "ann", "secret");
			settings.WriteSettings();
			string shown = null;
			// '\0' differs from '*', so the assert shows that the password box masks its text.
			char hidden = '\0';
			Action<PasswordBox> cancel = box => TestHost.Call(box, "buttonCancel_Click", null, EventArgs.Empty);
			Answer(box =>
			{
				shown = TestHost.Find<TextBox>(box, "textLogin").Text;
				hidden = TestHost.Find<TextBox>(box, "textPass").PasswordChar;
				cancel(box);
			});
			// The dialog starts with the saved user "ann". AskCredential sets user to null when
			// the dialog is cancelled or closed, and sets it to the typed name after OK.
			string user = "", pass = "";
			bool remember = true;
			PasswordBox.AskCredential(new Uri(Members), ref user, ref pass, ref remember);
			Assert.Equal("ann", shown);
			Assert.Equal('*', hidden);
			Assert.Null(user);

			Answer(Ok("reader", "opensesame"), box => box.Close());
			PasswordBox.AskCredential(new Uri(Members), ref user, ref pass, ref remember);
			Assert.Equal("reader", user);
			// The third call is answered by closing the dialog, which also gives a null user.
			PasswordBox.AskCredential(new Uri(Members), ref user, ref pass, ref remember);
			Assert.Null(user);

			Answer(cancel);
			// With the dialog cancelled the refresh has no login, so the feed is unreachable and
			// has no channel.
			FlowManager flow = new FlowManager(Members, null, null, 15, false);
			flow.RefreshNow();
			Assert.False(flow.Reachable);
			Assert.Null(flow.Channel);
		}
	}
}
