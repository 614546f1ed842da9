using System;
using Dorrato.EnKountr.Common;

namespace Dorrato.EnKountr.WXP
{
	public class Discoverable
	{
		// Whom this user wants to see: 0 = everyone, 1 = friends only.
		public int see = 0;
		// Others may see this user while not 0.
		public int seen = 1;

		public Discoverable()
		{
		}

		/// <summary>
		/// A user who does not want to be seen is never shown. With friends only, a user who is
		/// not a friend is hidden too.
		/// </summary>
		public bool AllowUser(DisplayedUser user)
		{
			if(user.discoverable == 0)
				return false;

			if(see == 1 && !user.is_friend)
				return false;

			return true;
		}
	}
}
