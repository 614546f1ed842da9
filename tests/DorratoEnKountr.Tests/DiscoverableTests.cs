/*
 * Checks the Discoverable filter, which hides users who turned discovery off and, once see is 1,
 * hides users who are not friends.
 */
using Dorrato.EnKountr.Common;
using Dorrato.EnKountr.WXP;
using Xunit;

namespace Dorrato.EnKountr.Tests
{
	public class DiscoverableTests
	{
		[Fact]
		public void UserWhoIsNotDiscoverableIsHidden()
		{
			Discoverable d = new Discoverable();
			DisplayedUser user = new DisplayedUser();
			// A discoverable flag of 0 hides the user even though they are a friend.
			user.discoverable = 0;
			user.is_friend = true;

			Assert.False(d.AllowUser(user));
		}

		[Fact]
		public void FriendsOnlyHidesStrangers()
		{
			Discoverable d = new Discoverable();
			DisplayedUser friend = new DisplayedUser();
			friend.is_friend = true;
			DisplayedUser stranger = new DisplayedUser();

			// By default everyone is shown.
			Assert.True(d.AllowUser(stranger));

			// Setting see to 1 switches to friends only.
			d.see = 1;
			Assert.True(d.AllowUser(friend));
			Assert.False(d.AllowUser(stranger));
		}
	}
}
