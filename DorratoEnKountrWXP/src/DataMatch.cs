using System;
using System.Collections;
using System.Configuration;
using MySql.Data.MySqlClient;
using Dorrato.EnKountr.Common;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// The kind of device a sighting was made with. Stored as its number.
	/// </summary>
	public enum DATAMATCH_TYPE
	{
		TYPE_WIFI = 1,
		TYPE_BT = 2
	}

	/// <summary>
	/// The matching service: config, user records, registrations and device sightings, kept in
	/// the MariaDB database named by the "DataMatch" connection string (see db/schema.sql).
	/// Every call opens its own connection, because the WiFi and Bluetooth threads call in at the
	/// same time as the window. An empty or null id means that service's id is not given.
	/// </summary>
	public class DataMatch
	{
		/// <summary>
		/// Matches a user record or sighting on either given id.
		/// </summary>
		const string MATCH = "((@fb <> '' AND facebook_id = @fb) OR (@fk <> '' AND flickr_id = @fk))";

		/// <summary>
		/// Seconds a sighting counts for FindUserID. Set by GetConfigData.
		/// </summary>
		int obsolete_interval = 0;

		MySqlConnection Open()
		{
			MySqlConnection conn = new MySqlConnection(
				ConfigurationManager.ConnectionStrings["DataMatch"].ConnectionString);
			conn.Open();
			return conn;
		}

		static string Id(string id)
		{
			return id == null ? "" : id;
		}

		MySqlCommand Command(MySqlConnection conn, string sql, string facebook_id, string flickr_id)
		{
			MySqlCommand cmd = new MySqlCommand(sql, conn);
			cmd.Parameters.AddWithValue("@fb", Id(facebook_id));
			cmd.Parameters.AddWithValue("@fk", Id(flickr_id));
			return cmd;
		}

		/// <summary>
		/// Throws when the database can't be reached or holds no row for the version.
		/// </summary>
		public Config GetConfigData(string version)
		{
			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = new MySqlCommand(
					"SELECT update_interval, obsolete_interval, registration_url, chat_server, " +
					"upgrade_avail, upgrade_url, help_url FROM config WHERE version = @version", conn);
				cmd.Parameters.AddWithValue("@version", version);

				using(MySqlDataReader r = cmd.ExecuteReader()) {
					if(!r.Read())
						throw new Exception("No configuration for version " + version);

					Config config = new Config();
					config.update_interval = r.GetInt32(0);
					config.obsolete_interval = r.GetInt32(1);
					config.registration_url = r.GetString(2);
					config.chat_server = r.GetString(3);
					config.upgrade_avail = r.GetInt32(4) != 0;
					config.upgrade_url = r.GetString(5);
					config.help_url = r.GetString(6);

					obsolete_interval = config.obsolete_interval;
					return config;
				}
			}
		}

		/// <summary>
		/// Fills alias (the greeting text), chat_id and seen from the record matching either id.
		/// </summary>
		public bool GetUserInfo(string facebook_id, string flickr_id, ref string alias, ref string chat_id, ref int seen)
		{
			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = Command(conn,
					"SELECT alias, chat_id, seen FROM users WHERE " + MATCH + " LIMIT 1",
					facebook_id, flickr_id);

				using(MySqlDataReader r = cmd.ExecuteReader()) {
					if(!r.Read())
						return false;

					alias = r.GetString(0);
					chat_id = r.GetString(1);
					seen = r.GetInt32(2);
					return true;
				}
			}
		}

		/// <summary>
		/// Updates the record matching either id, adding an id it lacks; without one, creates a
		/// discoverable record.
		/// </summary>
		public void UpdateUserInfo(string facebook_id, string flickr_id, string alias, string chat_id)
		{
			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = Command(conn,
					"SELECT COUNT(*) FROM users WHERE " + MATCH, facebook_id, flickr_id);
				bool exists = Convert.ToInt64(cmd.ExecuteScalar()) > 0;

				if(exists)
					cmd = Command(conn,
						"UPDATE users SET facebook_id = IF(@fb = '', facebook_id, @fb), " +
						"flickr_id = IF(@fk = '', flickr_id, @fk), alias = @alias, chat_id = @chat_id " +
						"WHERE " + MATCH, facebook_id, flickr_id);
				else
					cmd = Command(conn,
						"INSERT INTO users (facebook_id, flickr_id, alias, chat_id, seen) " +
						"VALUES (@fb, @fk, @alias, @chat_id, 1)", facebook_id, flickr_id);

				cmd.Parameters.AddWithValue("@alias", alias);
				cmd.Parameters.AddWithValue("@chat_id", chat_id);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// No row means unregistered, and the user is reminded to register.
		/// </summary>
		public void GetRegistrationData(string user_id, string product, string platform, string version, ref bool registered, ref bool remind)
		{
			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = new MySqlCommand(
					"SELECT registered, remind FROM registrations WHERE user_id = @user_id " +
					"AND product = @product AND platform = @platform AND version = @version", conn);
				cmd.Parameters.AddWithValue("@user_id", user_id);
				cmd.Parameters.AddWithValue("@product", product);
				cmd.Parameters.AddWithValue("@platform", platform);
				cmd.Parameters.AddWithValue("@version", version);

				using(MySqlDataReader r = cmd.ExecuteReader()) {
					if(r.Read()) {
						registered = r.GetInt32(0) != 0;
						remind = r.GetInt32(1) != 0;
					} else {
						registered = false;
						remind = true;
					}
				}
			}
		}

		public void UpdateGreetingText(string facebook_id, string flickr_id, string text)
		{
			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = Command(conn,
					"UPDATE users SET alias = @text WHERE " + MATCH, facebook_id, flickr_id);
				cmd.Parameters.AddWithValue("@text", text);
				cmd.ExecuteNonQuery();
			}
		}

		public void UpdateDiscoverable(string facebook_id, string flickr_id, int seen)
		{
			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = Command(conn,
					"UPDATE users SET seen = @seen WHERE " + MATCH, facebook_id, flickr_id);
				cmd.Parameters.AddWithValue("@seen", seen);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Records that this user sees the device now. A repeated sighting only moves its time.
		/// </summary>
		public void RegisterMacID(string mac, ID user_id, DATAMATCH_TYPE type)
		{
			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = Command(conn,
					"INSERT INTO sightings (mac, type, facebook_id, flickr_id, seen_at) " +
					"VALUES (@mac, @type, @fb, @fk, NOW()) ON DUPLICATE KEY UPDATE seen_at = NOW()",
					user_id.facebook_id, user_id.flickr_id);
				cmd.Parameters.AddWithValue("@mac", mac);
				cmd.Parameters.AddWithValue("@type", (int)type);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The IDs of the other users who saw the same device within the obsolete interval.
		/// </summary>
		public ArrayList FindUserID(string mac, ID user_id, DATAMATCH_TYPE type)
		{
			ArrayList ids = new ArrayList();

			using(MySqlConnection conn = Open()) {
				MySqlCommand cmd = new MySqlCommand(
					"SELECT facebook_id, flickr_id FROM sightings WHERE mac = @mac AND type = @type " +
					"AND seen_at >= NOW() - INTERVAL @interval SECOND", conn);
				cmd.Parameters.AddWithValue("@mac", mac);
				cmd.Parameters.AddWithValue("@type", (int)type);
				cmd.Parameters.AddWithValue("@interval", obsolete_interval);

				using(MySqlDataReader r = cmd.ExecuteReader()) {
					while(r.Read()) {
						ID id = new ID();
						id.facebook_id = r.GetString(0);
						id.flickr_id = r.GetString(1);

						if(!ID.Same(id, user_id))
							ids.Add(id);
					}
				}
			}

			return ids;
		}
	}
}
