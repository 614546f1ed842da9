using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorrato.EnKountr.Common;
using Dorrato.EnKountr.WXP;
using Xunit;

namespace Dorrato.EnKountr.Tests
{
	/// <summary>
	/// The WiFi and Bluetooth searches, started as Form1 starts them, against the stand-ins, the
	/// MariaDB and the picture server of scripts/services.sh. This user is alice; the others are
	/// bob and dave, both Facebook only, whose sightings the test writes through DataMatch.
	/// Device addresses are new on each run.
	/// </summary>
	public class DeviceTests : IDisposable
	{
		static readonly Random rnd = new Random();

		readonly AppHarness app = new AppHarness();
		readonly string dir = Path.Combine(Path.GetTempPath(), "devicetests-" + Guid.NewGuid().ToString("N"));
		readonly DataMatch data = new DataMatch();
		readonly ID bob = MakeID("100002"), dave = MakeID("100004");

		public DeviceTests()
		{
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("WIFIMAN_HOTSPOTS", null);
			Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", null);

			// Sightings count for the config row's obsolete interval.
			data.GetConfigData("v2.1.0.0");
			foreach(ID id in new[] { bob, dave }) {
				string alias = "", chat_id = "";
				int seen = 0;
				if(!data.GetUserInfo(id.facebook_id, null, ref alias, ref chat_id, ref seen))
					data.UpdateUserInfo(id.facebook_id, "", "", "");
				data.UpdateDiscoverable(id.facebook_id, "", 1);
			}
		}

		static ID MakeID(string facebook_id)
		{
			ID id = new ID();
			id.facebook_id = facebook_id;
			return id;
		}

		/// <summary>
		/// A new address as the devices report it, e.g. "1A2B3C4D5E6F"; each byte has two digits.
		/// </summary>
		static string NewMac()
		{
			string mac = "";
			for(int i = 0; i < 6; i++)
				mac += rnd.Next(0x10, 0x100).ToString("X2");
			return mac;
		}

		/// <summary>
		/// The same address as written in the stand-ins' files, e.g. "1A:2B:3C:4D:5E:6F".
		/// </summary>
		static string Colons(string mac)
		{
			return string.Join(":", Enumerable.Range(0, 6).Select(i => mac.Substring(2 * i, 2)));
		}

		string WriteFile(string variable, params string[] lines)
		{
			string file = Path.Combine(dir, variable + ".txt");
			File.WriteAllLines(file, lines);
			Environment.SetEnvironmentVariable(variable, file);
			return file;
		}

		/// <summary>
		/// Form1 signed in to Facebook as alice, searching with the devices whose files are set.
		/// Rounds come about every second; a user not seen for 12 s is dropped.
		/// </summary>
		void StartSearching()
		{
			app.form = new Form1();
			IntPtr h = app.form.Handle;
			app.form.config = new Config();
			app.form.config.update_interval = 1;
			app.form.config.obsolete_interval = 12;
			app.SetField("splash", new Splash());
			app.SetField("data", data);

			FacebookConnector fb = new FacebookConnector();
			app.Answer("alice@example.org");
			Assert.True(fb.Login(null));
			app.SetField("fb_conn", fb);
			((Status)app.Field("status")).facebook_connected = true;

			app.Call("StartBluetooth");
			app.Call("StartWiFi");
			app.Call("StartDiscover");
		}

		List<string> Located()
		{
			return app.form.userListView.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
		}

		public void Dispose()
		{
			app.Dispose();
			Directory.Delete(dir, true);
		}
		[Fact]
		public void WiFi_SharedHotspot_AnnouncesOnlyUserWhoSawIt()
		{
			string shared = NewMac(), elsewhere = NewMac();
			WriteFile("WIFIMAN_HOTSPOTS", Colons(shared) + ",Cafe Corner,1,80");
			data.RegisterMacID(shared, bob, DATAMATCH_TYPE.TYPE_WIFI);
			data.RegisterMacID(elsewhere, dave, DATAMATCH_TYPE.TYPE_WIFI);

			StartSearching();
			ListView wifiList = (ListView)app.Field("wifiListView");
			Assert.True(AppHarness.Pump(() => Located().Contains("Bob Baker") && wifiList.Items.Count == 1, 30));

			Assert.DoesNotContain("Dave Dunn", Located());
			Assert.Equal(new[] { shared, "Cafe Corner", "Infrastructure", "80%" },
			             wifiList.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
			// No Bluetooth file: no radio, so Bluetooth is switched off for good.
			Assert.False(((ToolStripMenuItem)app.Field("enableBluetoothToolStripMenuItem")).Enabled);

			// A double-click on Bob, and a click on the balloon that announced him, show his profile.
			IntPtr h = app.form.userListView.Handle;
			app.form.userListView.Items[0].Selected = true;
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
			               .Invoke(app.form.userListView, new object[] { EventArgs.Empty });
			typeof(Form1).GetMethod("trayIcon_BalloonTipClicked", BindingFlags.Instance | BindingFlags.NonPublic)
			             .Invoke(app.form, new object[] { null, EventArgs.Empty });
			Assert.Equal(2, Application.OpenForms.OfType<ProfileForm>().Count(f => f.Text == "Bob Baker"));
		}

		[Fact]
		public void WiFi_HotspotGone_StaleUserRemovedOtherStays()
		{
			string bobs = NewMac(), daves = NewMac();
			// Dave is announced first, so his picture comes first though the list shows Bob first.
			string file = WriteFile("WIFIMAN_HOTSPOTS", Colons(daves) + ",Bus Stop,1,40", Colons(bobs) + ",Cafe Corner,1,80");
			data.RegisterMacID(bobs, bob, DATAMATCH_TYPE.TYPE_WIFI);
			data.RegisterMacID(daves, dave, DATAMATCH_TYPE.TYPE_WIFI);

			StartSearching();
			Assert.True(AppHarness.Pump(() => Located().Count == 2, 30));

			// Dave's hotspot leaves the range: after the obsolete interval he goes, Bob stays.
			File.WriteAllLines(file, new[] { Colons(bobs) + ",Cafe Corner,1,80" });
			Assert.True(AppHarness.Pump(() => !Located().Contains("Dave Dunn"), 40));
			AppHarness.Pump(() => false, 2);
			Assert.Equal(new[] { "Bob Baker" }, Located());
			// Bob keeps his own picture (blue-grey), not Dave's (grey).
			ListView list = app.form.userListView;
			Color c = ((Bitmap)list.LargeImageList.Images[list.Items[0].ImageIndex]).GetPixel(50, 50);
			Assert.True(c.B > c.R + 15);
		}

		[Fact]
		public void WiFi_ScanFails_ErrorShownSearchingEndsAndStartsAgain()
		{
			// A line the stand-in can't read fails the scan with an error code.
			string file = WriteFile("WIFIMAN_HOTSPOTS", "not a hotspot");
			StartSearching();

			// The error box comes from the WiFi worker's thread and is answered there.
			Form box = null;
			Assert.True(AppHarness.Pump(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.InvokeRequired && f.Modal)) != null, 30));
			box.BeginInvoke(new MethodInvoker(() => box.DialogResult = DialogResult.OK));
			Assert.True(AppHarness.Pump(app.Ended, 30));
			Assert.Equal("Stopped.", app.StatusText);

			File.WriteAllLines(file, new[] { Colons(NewMac()) + ",Cafe Corner,1,80" });
			app.Click("startSearchingToolStripButton");
			ListView wifiList = (ListView)app.Field("wifiListView");
			Assert.True(AppHarness.Pump(() => wifiList.Items.Count == 1, 30));
		}

		[Fact]
		public void Bluetooth_SharedDevice_AnnouncesOtherUser()
		{
			string shared = NewMac();
			WriteFile("BLUETOOTH_DEVICES", Colons(shared) + ",Nokia 6230,5A0204");
			data.RegisterMacID(shared, bob, DATAMATCH_TYPE.TYPE_BT);

			StartSearching();
			ListView btList = (ListView)app.Field("btListView");
			Assert.True(AppHarness.Pump(() => Located().Contains("Bob Baker") && btList.Items.Count == 1, 30));

			Assert.Equal(new[] { shared, "Nokia 6230", "Phone" },
			             btList.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
		}
	}
}
