/*
 * Tests DataMatch against a live MariaDB database: configuration lookup, user records found by
 * either network id, greeting and discoverable updates, searching for users seen on a device, and
 * registration checks. Exec writes rows directly for the cases the DataMatch calls do not create
 * themselves, such as old sightings and registrations. Ids carry a per-test suffix, so rows left
 * by earlier runs never match.
 */
using System;
using System.Collections;
using System.Configuration;
using MySql.Data.MySqlClient;
using Dorrato.EnKountr.Common;
using Dorrato.EnKountr.WXP;
using Xunit;

namespace Dorrato.EnKountr.Tests
{
	/// <summary>
	/// Runs against the MariaDB started by scripts/start-mariadb.sh. Ids carry a per-run suffix.
	/// </summary>
	public class DataMatchTests
	{
		readonly string sfx = Guid.NewGuid().ToString("N").Substring(0, 12);
		/// <summary>
		/// A new DataMatch for each test instance, so no state carries over between tests.
		/// </summary>
		readonly DataMatch data = new DataMatch();

		static void Exec(string sql, params object[] values)
		{
			using(MySqlConnection conn = new MySqlConnection(
				ConfigurationManager.ConnectionStrings["DataMatch"].ConnectionString)) {
				conn.Open();
				MySqlCommand cmd = new MySqlCommand(sql, conn);
				for(int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue("@p" + i, values[i]);
				cmd.ExecuteNonQuery();
			}
		}

		static ID MakeID(string facebook_id, string flickr_id)
		{
			ID id = new ID();
			id.facebook_id = facebook_id;
			id.flickr_id = flickr_id;
			return id;
		}

		[Fact]
		public void GetConfigData_ReadsShippedRow_ThrowsWithoutRow()
		{
			// Reads the configuration row stored for this version.
			Config config = data.GetConfigData("v2.1.0.0");
			Assert.Equal("localhost", config.chat_server);
			Assert.True(config.obsolete_interval > 0);

			// A version with no row throws rather than returning a default configuration.
			Assert.ThrowsAny<Exception>(() => data.GetConfigData("no-such-version-" + sfx));
		}

		[Fact]
		public void UserRecord_IsFoundByEitherId()
		{
			string fb = "fb" + sfx, fk = "fk" + sfx;
			string alias = "", chat_id = "";
			int seen = -1;

			// Saved first under Facebook only, then again with Flickr: the same record gains the id.
			data.UpdateUserInfo(fb, "", "", fb + "@localhost");
			// The second save adds the Flickr id to the record saved first under the Facebook id
			// alone.
			data.UpdateUserInfo(fb, fk, "", fb + "@localhost");

			Assert.True(data.GetUserInfo(null, fk, ref alias, ref chat_id, ref seen));
			Assert.Equal(fb + "@localhost", chat_id);
			// The int filled in by GetUserInfo is the discoverable flag; a new record starts at 1.
			Assert.Equal(1, seen);
			Assert.True(data.GetUserInfo(fb, null, ref alias, ref chat_id, ref seen));
			// An unknown id returns false.
			Assert.False(data.GetUserInfo("nobody" + sfx, "", ref alias, ref chat_id, ref seen));
		}

		[Fact]
		public void GreetingAndDiscoverable_AreSavedToOwnRecord()
		{
			string fk = "fk" + sfx;
			string alias = "", chat_id = "";
			int seen = -1;

			data.UpdateUserInfo("", fk, "", fk + "@localhost");
			data.UpdateGreetingText("", fk, "Hello there");
			data.UpdateDiscoverable("", fk, 0);

			Assert.True(data.GetUserInfo(null, fk, ref alias, ref chat_id, ref seen));
			// The greeting text is returned through the alias argument.
			Assert.Equal("Hello there", alias);
			Assert.Equal(0, seen);
		}

		[Fact]
		public void FindUserID_LeavesOutCallerOtherTypesAndOldSightings()
		{
			// Loads the configuration on this DataMatch instance before any sightings are
			// searched.
			data.GetConfigData("v2.1.0.0");
			string mac = "AB" + sfx;
			ID me = MakeID("me" + sfx, "");
			ID other = MakeID("other" + sfx, "otherfk" + sfx);

			data.RegisterMacID(mac, me, DATAMATCH_TYPE.TYPE_WIFI);
			data.RegisterMacID(mac, other, DATAMATCH_TYPE.TYPE_WIFI);
			// Same device address but Bluetooth, so a WiFi search must not return it.
			data.RegisterMacID(mac, MakeID("bt" + sfx, ""), DATAMATCH_TYPE.TYPE_BT);
			// A WiFi sighting dated one hour back, written directly because RegisterMacID records
			// the current time.
			Exec("INSERT INTO sightings VALUES (@p0, @p1, @p2, '', NOW() - INTERVAL 1 HOUR)",
			     mac, (int)DATAMATCH_TYPE.TYPE_WIFI, "old" + sfx);

			ArrayList ids = data.FindUserID(mac, me, DATAMATCH_TYPE.TYPE_WIFI);

			// Of the four sightings, only the other WiFi user remains: the caller, the Bluetooth
			// entry and the hour-old sighting are all left out.
			ID found = Assert.IsType<ID>(Assert.Single(ids));
			Assert.Equal(other.facebook_id, found.facebook_id);
			Assert.Equal(other.flickr_id, found.flickr_id);
		}

		[Fact]
		public void Registration_OnlyWithRow()
		{
			string user = "reg" + sfx;
			// registered starts true, so a false result proves the call overwrote it.
			bool registered = true, remind = false;

			data.GetRegistrationData(user, "Product-Facebook", "XP", "v2.1.0.0", ref registered, ref remind);
			Assert.False(registered);

			// Adds the matching registration row with its flags set to 1 and 0.
			Exec("INSERT INTO registrations VALUES (@p0, 'Product-Facebook', 'XP', 'v2.1.0.0', 1, 0)", user);
			data.GetRegistrationData(user, "Product-Facebook", "XP", "v2.1.0.0", ref registered, ref remind);
			Assert.True(registered);
		}
	}
}
