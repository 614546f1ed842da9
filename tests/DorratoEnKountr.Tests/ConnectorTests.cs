/*
 * Drives the Flickr and Facebook connectors through their sign-in dialogs, with AppHarness
 * supplying the answers, then checks the profile each connector loaded and how it turns a located
 * user into a DisplayedUser. Located builds that input: a user seen on a WiFi device named "cafe"
 * and carrying one id for one network. Every test signs in first, because GetDisplayedUser judges
 * friendship against the signed-in account.
 */
using System;
using Dorrato.EnKountr.Common;
using Dorrato.EnKountr.WXP;
using Xunit;

namespace Dorrato.EnKountr.Tests
{
	/// <summary>
	/// Runs the connectors against the sample people files in stubs/, which AppHarness names and
	/// whose dialogs it answers. Pictures come from the picture server on localhost:8089, started
	/// by the test script.
	/// </summary>
	public class ConnectorTests
	{
		/// <summary>
		/// Only the id for the network under test is set; the other id is left empty.
		/// </summary>
		static DiscoveredUser Located(string facebook_id, string flickr_id)
		{
			DiscoveredUser user = new DiscoveredUser();
			user.dev = new Device();
			user.dev.dev_class = "WiFi";
			user.dev.dev_name = "cafe";
			user.user_id = new ID();
			user.user_id.facebook_id = facebook_id;
			user.user_id.flickr_id = flickr_id;
			return user;
		}

		[Fact]
		public void Flickr_Login2_SignsInGrantedAccount_ContactsAreFriends()
		{
			FlickrConnector fk = new FlickrConnector();
			using(AppHarness app = new AppHarness()) {
				// One answer, "OK", accepts the Flickr grant dialog.
				app.Answer("OK");
				Assert.True(fk.Login2(null));
			}

			Assert.Equal("10000001@N01", fk.GetMyInfo().user_id);
			Assert.Equal("Alice Archer", fk.GetMyInfo().last_name);
			Assert.NotNull(fk.GetMyInfo().user_photo);

			// Carol is a contact of the signed-in Flickr account, so she comes back as a friend.
			DisplayedUser contact = fk.GetDisplayedUser(Located("", "10000003@N01"), "Hi", "c@localhost", 1);
			Assert.Equal("Carol Clark", contact.name);
			Assert.Equal("10000003@N01", contact.id.flickr_id);
			Assert.True(contact.is_friend);

			// No real name: the user name is shown.
			DisplayedUser stranger = fk.GetDisplayedUser(Located("", "10000005@N01"), "", "", 1);
			Assert.Equal("erin_e", stranger.name);
			Assert.False(stranger.is_friend);

			// An id missing from the people file gives null, not a blank user.
			Assert.Null(fk.GetDisplayedUser(Located("", "99999999@N01"), "", "", 1));
		}

		[Fact]
		public void Facebook_Login_UnknownAddress_ShowsErrorAndAsksAgain()
		{
			FacebookConnector fb = new FacebookConnector();
			using(AppHarness app = new AppHarness()) {
				// The first address is unknown, so an error box appears and the login form opens
				// again; the second address then signs in as Bob.
				app.Answer("nobody@example.org", "bob@example.org");
				Assert.True(fb.Login(null));
				// seen lists the dialogs in the order they opened.
				Assert.Equal(new[] { "LoginForm", "MessageBoxForm", "LoginForm" }, app.seen);
			}

			Assert.Equal("100002", fb.GetMyInfo().user_id);
			Assert.Equal("Bob", fb.GetMyInfo().first_name);
			Assert.Equal("Baker", fb.GetMyInfo().last_name);
			Assert.NotNull(fb.GetMyInfo().user_photo);
		}

		[Fact]
		public void Facebook_Login_Cancel_ReturnsFalse()
		{
			FacebookConnector fb = new FacebookConnector();
			using(AppHarness app = new AppHarness()) {
				// With no answers queued, the login dialog is cancelled.
				app.Answer();
				Assert.False(fb.Login(null));
			}
			// A cancelled login loads no account.
			Assert.Equal("", fb.GetMyInfo().user_id);
		}

		[Fact]
		public void Facebook_GetDisplayedUser_FriendStrangerUnknown()
		{
			FacebookConnector fb = new FacebookConnector();
			using(AppHarness app = new AppHarness()) {
				// Signs in as Alice, whose friends are checked below.
				app.Answer("alice@example.org");
				Assert.True(fb.Login(null));
			}

			// 100002 is Bob, one of Alice's friends.
			DisplayedUser friend = fb.GetDisplayedUser(Located("100002", ""), "Hello", "100002@localhost", 1);
			Assert.Equal("Bob Baker", friend.name);
			Assert.Equal("male", friend.gender);
			Assert.Equal("July 2, 1983", friend.DOB);
			Assert.NotNull(friend.photo);
			Assert.Equal("100002", friend.id.facebook_id);
			// on_device joins the device class and name with a space: "WiFi" and "cafe" give "WiFi
			// cafe".
			Assert.Equal("WiFi cafe", friend.on_device);
			Assert.True(friend.is_friend);

			// 100004 exists but is not Alice's friend.
			Assert.False(fb.GetDisplayedUser(Located("100004", ""), "", "", 1).is_friend);
			Assert.Null(fb.GetDisplayedUser(Located("999999", ""), "", "", 1));
		}
	}
}
