using System;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// The state of the two services. The registration flags are filled through ref by
	/// DataMatch.GetRegistrationData.
	/// </summary>
	public class Status
	{
		// Both service modules are part of this build.
		public bool facebook_loaded = true;
		public bool flickr_loaded = true;

		public bool facebook_connected = false;
		public bool flickr_connected = false;

		public bool facebook_registered = false;
		public bool flickr_registered = false;

		public bool facebook_remind = false;
		public bool flickr_remind = false;

		// Shown by the discoverable settings for a service that is not connected.
		public string facebook_message;
		public string flickr_message;

		public Status(string facebook_message, string flickr_message)
		{
			this.facebook_message = facebook_message;
			this.flickr_message = flickr_message;
		}
	}
}
