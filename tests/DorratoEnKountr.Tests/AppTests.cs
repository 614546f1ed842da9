/*
 * Drives the main window through AppHarness, which starts it, records the names of the dialogs it
 * opens in app.seen, clicks menu items by field name and reads private fields. Each test starts
 * the app signed in, performs UI actions, then checks controls and status text, and checks through
 * its own DataMatch what reached the database. The replies passed to Start and Answer, or set in
 * app.answer, must be given before the step that opens the dialogs they answer. With no replies,
 * both sign-ins end cancelled.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dorrato.EnKountr.Common;
using Dorrato.EnKountr.WXP;
using MySql.Data.MySqlClient;
using Xunit;

namespace Dorrato.EnKountr.Tests
{
	/// <summary>
	/// Form1's own jobs, started as Program starts it, with the stand-ins' sample data, the MariaDB,
	/// Prosody and picture server of scripts/services.sh. The user is alice on both services
	/// (Facebook 100001, Flickr 10000001@N01), unless a test says otherwise.
	/// </summary>
	public class AppTests : IDisposable
	{
		const string alice = "alice@example.org";
		/// <summary>
		/// xUnit builds a new AppTests for every test, so each test gets a fresh harness, which
		/// Dispose ends afterwards.
		/// </summary>
		readonly AppHarness app = new AppHarness();
		/// <summary>
		/// A separate DataMatch on the same database, so assertions see what the app actually
		/// saved.
		/// </summary>
		readonly DataMatch data = new DataMatch();

		public void Dispose()
		{
			app.Dispose();
		}

		/// <summary>
		/// Reads a field of the running form by name and casts it, so a wrong control type fails
		/// with an InvalidCastException.
		/// </summary>
		T Item<T>(string name)
		{
			return (T)app.Field(name);
		}

		/// <summary>
		/// Either id may be empty to look up a single-service user, as the Facebook-only and
		/// Flickr-only checks below do. The assertion fails the test when no row is found.
		/// </summary>
		UserInfo Record(string facebook_id, string flickr_id)
		{
			UserInfo u = new UserInfo();
			int seen = 0;
			Assert.True(data.GetUserInfo(facebook_id, flickr_id, ref u.greeting_text, ref u.chat_id, ref seen));
			u.discoverable = seen;
			return u;
		}

		/// <summary>
		/// Images are compared by their PNG bytes, because the resource image and the button's
		/// image are distinct objects that would never be equal by reference.
		/// </summary>
		static byte[] Png(Image image)
		{
			MemoryStream s = new MemoryStream();
			image.Save(s, ImageFormat.Png);
			return s.ToArray();
		}

		/// <summary>
		/// The status, the buttons and the heart icon show searching on or off.
		/// </summary>
		void AssertSearching(bool on)
		{
			Assert.Equal(on, app.form.discovering);
			Assert.Equal(on ? "Searching..." : "Stopped.", app.StatusText);
			Assert.Equal(!on, Item<ToolStripMenuItem>("startSearchingToolStripMenuItem").Enabled);
			Assert.Equal(!on, Item<ToolStripButton>("startSearchingToolStripButton").Enabled);
			Assert.Equal(on, Item<ToolStripMenuItem>("stopSearchingToolStripMenuItem").Enabled);
			Assert.Equal(on, Item<ToolStripButton>("stopSearchingToolStripButton").Enabled);
			// Searching shows the red heart and stopped shows the silver one, each checked against
			// its resource.
			Assert.Equal(Png((Image)AppHarness.Res(on ? "_24_heart_red" : "_24_heart_silver")),
			             Png(Item<ToolStripDropDownButton>("statusButton").Image));
		}

		[Fact]
		public void Start_SignsInSearchesAndHidesToTray()
		{
			app.Start(alice, "OK");

			// Each sign-in adds one LoginForm and one LoginWeb entry in the order they opened.
			Assert.Equal(new[] { "LoginForm", "LoginWeb" }, app.seen);
			Assert.False(app.form.Visible);
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Splash && f.Visible);
			AssertSearching(true);
			Assert.Equal("Alice Archer", Item<Label>("userNameLabel").Text);
			Assert.NotNull(Item<PictureBox>("userPictureBox").Image);
			Assert.Equal("100001@localhost", Record("100001", "10000001@N01").chat_id);
			Assert.NotNull(AppHarness.Get(app.Field("chat_conn"), "stream"));
			Assert.Equal(app.form.Text, Item<NotifyIcon>("trayIcon").Text);
			// Single fails the test unless exactly one balloon window is open.
			Form balloon = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "BalloonWindow");
			Assert.Equal("Searching Started...", AppHarness.Get(balloon, "text"));
		}

		[Fact]
		public void Start_NeitherServiceSignedIn_ShowsBoxAndEnds()
		{
			// Both sign-ins cancelled; the program's own loop, as in Program.Main.
			Thread main = new Thread(() => {
				app.Answer();
				app.form = new Form1();
				Application.Run(app.form);
				app.Dispose();
			});
			main.SetApartmentState(ApartmentState.STA);
			main.Start();

			// If the program does not end by itself, Join times out after 30 s and the test fails
			// instead of hanging.
			Assert.True(main.Join(30000));
			Assert.Equal(new[] { "LoginForm", "LoginWeb", "No service is selected." }, app.seen);
		}

		[Fact]
		public void Searching_MenuToolbarAndStatusButtonSwitchIt()
		{
			app.Start(alice, "OK");

			// Searching is on after Start, so the clicks alternate stop, start, stop, start and so
			// on. The two statusButton clicks show that this one button switches both ways.
			foreach(string item in new[] { "stopSearchingToolStripMenuItem", "startSearchingToolStripButton",
			                               "statusButton", "statusButton",
			                               "stopSearchingToolStripButton", "startSearchingToolStripMenuItem" }) {
				// Read before the click, because stopping does not finish at once.
				bool stop = app.form.discovering;
				app.Click(item);
				if(stop) {
					// The UI follows only once both devices have ended.
					Assert.Equal("Stopping... Please wait...", app.StatusText);
					Assert.True(app.form.discovering);
					// Pump processes messages until Ended is true or the limit passes. Only then
					// may the controls show the stopped state.
					Assert.True(AppHarness.Pump(app.Ended, 30));
				}
				AssertSearching(!stop);
			}
		}

		[Fact]
		public void Devices_OffAndOnWhileSearching()
		{
			app.Start(alice, "OK");

			foreach(string device in new[] { "Bluetooth", "WiFi" }) {
				// The flag fields are named differently from the menu items, so the name is mapped
				// by hand.
				string exited = device == "WiFi" ? "wifi_exited" : "bt_exited";
				ToolStripMenuItem item = Item<ToolStripMenuItem>("enable" + device + "ToolStripMenuItem");

				item.PerformClick();
				Assert.False(item.Checked);
				Assert.True(AppHarness.Pump(() => (bool)app.Field(exited), 30));
				// The other device still searches.
				AssertSearching(true);

				item.PerformClick();
				Assert.True(item.Checked);
				// The flag is cleared as soon as the device is enabled again.
				Assert.False((bool)app.Field(exited));
				AssertSearching(true);
			}
		}

		[Fact]
		public void ViewModes_SetViewAndCheckMarks()
		{
			app.Start(alice, "OK");
			string[] items = { "largeIconToolStripMenuItem", "namesToolStripMenuItem", "listToolStripMenuItem", "detailToolStripMenuItem" };
			View[] views = { View.LargeIcon, View.Tile, View.List, View.Details };

			// For example, at i = 1 the click on namesToolStripMenuItem must give View.Tile and
			// leave only the second item checked.
			for(int i = items.Length - 1; i >= 0; i--) {
				app.Click(items[i]);
				Assert.Equal(views[i], app.form.userListView.View);
				// The indexed Select yields true only at i, so exactly one view item may be
				// checked.
				Assert.Equal(items.Select((name, j) => j == i), items.Select(name => Item<ToolStripMenuItem>(name).Checked));
			}
		}

		[Fact]
		public void Greeting_SavedOnLeave_DefaultNeverSaved()
		{
			// An empty saved greeting makes the box show the DefaultGreeting resource.
			data.UpdateGreetingText("100001", "", "");
			app.Start(alice, "OK");
			TextBox box = Item<TextBox>("greetingTextBox");
			Assert.Equal(AppHarness.Res("DefaultGreeting"), box.Text);

			// Entering clears the default text; leaving the empty box saves nothing.
			app.Click("restoreToolStripMenuItem");
			box.Focus();
			// A condition that is never true makes Pump just run pending messages until the limit,
			// so the focus handlers get to run.
			AppHarness.Pump(() => false, 1);
			Assert.Equal("", box.Text);
			app.form.userListView.Focus();
			AppHarness.Pump(() => false, 1);
			Assert.Equal("", Record("100001", "").greeting_text);

			box.Focus();
			box.Text = "Coffee, anyone?";
			app.form.userListView.Focus();
			AppHarness.Pump(() => false, 1);
			// What other users are shown with this user.
			Assert.Equal("Coffee, anyone?", Record("100001", "").greeting_text);
		}

		[Fact]
		public void Services_SignOutAndInAgain_NameAndChatIdFollow()
		{
			app.Start(alice, "OK");
			ToolStripMenuItem facebook = Item<ToolStripMenuItem>("facebookToolStripMenuItem");
			ToolStripMenuItem flickr = Item<ToolStripMenuItem>("flickrToolStripMenuItem");

			// Signed out of Facebook, the chat id is built from the Flickr id, while the shown
			// name stays the same.
			facebook.PerformClick();
			Assert.False(facebook.Checked);
			Assert.Equal("10000001_n01@localhost", ((UserInfo)app.Call("GetMyInfo")).chat_id);
			Assert.Equal("10000001_n01@localhost", Record("", "10000001@N01").chat_id);
			Assert.Equal("Alice Archer", Item<Label>("userNameLabel").Text);

			// The reply for the Facebook sign-in that the next click opens.
			app.Answer(alice);
			facebook.PerformClick();
			Assert.True(facebook.Checked);
			// With both services signed in again, the Facebook id is used for chat.
			Assert.Equal("100001@localhost", ((UserInfo)app.Call("GetMyInfo")).chat_id);
			Assert.Equal("100001@localhost", Record("100001", "").chat_id);

			flickr.PerformClick();
			Assert.False(flickr.Checked);
			app.Answer("OK");
			flickr.PerformClick();
			Assert.True(flickr.Checked);
			// Signing out adds nothing to seen; only the two sign-ins add their pair of entries.
			Assert.Equal(new[] { "LoginForm", "LoginWeb", "LoginForm", "LoginWeb" }, app.seen);
			Assert.Equal("100001@localhost", ((UserInfo)app.Call("GetMyInfo")).chat_id);
		}

		[Fact]
		public void Help_EmptyUrlDoesNothing_AboutOpens()
		{
			app.Start(alice, "OK");
			int forms = Application.OpenForms.Count;

			// With an empty help address, the click opens no new form.
			app.form.config.help_url = "";
			app.Click("viewOnlineHelpToolStripMenuItem");
			AppHarness.Pump(() => false, 1);
			Assert.Equal(forms, Application.OpenForms.Count);

			app.Click("aboutToolStripMenuItem");
			Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is About && f.Visible);
		}

		[Fact]
		public void Tray_RestoreShows_ExitEnds()
		{
			app.Start(alice, "OK");

			app.Click("restoreToolStripMenuItem");
			Assert.True(app.form.Visible);
			Assert.Equal(FormWindowState.Normal, app.form.WindowState);

			// A second exit item, different from exitToolStripMenuItem that the Exit test clicks.
			app.Click("exitToolStripMenuItem1");
			Assert.True(AppHarness.Pump(() => app.form.IsDisposed, 30));
		}

		/// <summary>
		/// File > Exit, or closing the window.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void Exit_WhileSearching_LogsOffAndDisposesOnlyAfterSearchingEnded(bool menu)
		{
			app.Start(alice, "OK");
			bool ended_at_dispose = false;
			// Records, at the moment the form is disposed, whether searching had already ended.
			app.form.Disposed += (s, e) => ended_at_dispose = app.Ended();

			if(menu)
				app.Click("exitToolStripMenuItem");
			else
				app.form.Close();
			// Right after exit the form still exists, but the chat stream and the Facebook session
			// are already cleared.
			Assert.False(app.form.IsDisposed);
			Assert.Null(AppHarness.Get(app.Field("chat_conn"), "stream"));
			Assert.Null(AppHarness.Get(AppHarness.Get(app.Field("fb_conn"), "facebook"), "session_uid"));

			Assert.True(AppHarness.Pump(() => app.form.IsDisposed, 30));
			Assert.True(ended_at_dispose);
		}

		static void Registration(string sql, string user_id)
		{
			// Writes the registrations table directly, with the product made of the Product and
			// SubProduct_Facebook resources joined by a dash, the same values the test user's row
			// is matched on.
			using(MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["DataMatch"].ConnectionString)) {
				conn.Open();
				MySqlCommand cmd = new MySqlCommand(sql, conn);
				cmd.Parameters.AddWithValue("@user_id", user_id);
				cmd.Parameters.AddWithValue("@product", AppHarness.Res("Product") + "-" + AppHarness.Res("SubProduct_Facebook"));
				cmd.Parameters.AddWithValue("@platform", AppHarness.Res("Platform"));
				cmd.Parameters.AddWithValue("@version", AppHarness.Res("Version"));
				cmd.ExecuteNonQuery();
			}
		}

		[Fact]
		public void Discoverable_RegisteredUser_ChangedSeenIsSaved()
		{
			// bob, on Facebook only, registered by this test.
			Registration("INSERT IGNORE INTO registrations VALUES (@user_id, @product, @platform, @version, 1, 0)", "100002");
			data.UpdateDiscoverable("100002", "", 1);
			try {
				// The discoverable dialog is answered by unticking its single check box and
				// pressing OK.
				app.answer = f => {
					f.Controls.OfType<CheckBox>().Single().Checked = false;
					f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
				};
				app.Start("bob@example.org");
				app.Click("discoverableToolStripMenuItem1");

				Assert.Equal(new[] { "LoginForm", "LoginWeb", "DiscoverableForm" }, app.seen);
				Assert.Equal(0, app.form.discoverable.seen);
				Assert.Equal(0, Record("100002", "").discoverable);
			} finally {
				// Removes the registration and sets discoverable back to 1, so the next run starts
				// from the same data even if an assertion failed.
				Registration("DELETE FROM registrations WHERE user_id = @user_id AND product = @product", "100002");
				data.UpdateDiscoverable("100002", "", 1);
			}
		}

		[Fact]
		public void Discoverable_UnregisteredUser_GetsRegistrationForm()
		{
			app.Start(alice, "OK");
			app.Click("discoverableToolStripButton");

			// A user without a registration row gets RegistrationForm instead of DiscoverableForm.
			Assert.Equal(new[] { "LoginForm", "LoginWeb", "RegistrationForm" }, app.seen);
		}
	}
}
