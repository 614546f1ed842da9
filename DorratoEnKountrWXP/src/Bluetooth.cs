using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using Dorrato.EnKountr.Common;

namespace Dorrato.EnKountr.WXP {
	public class BT_Data {

		public string mac;
		public string device_name;
		public string device_type;

		public BT_Data() {}
	}

	/// <summary>
	/// The Bluetooth twin of WiFi: devices in range take the place of hotspots.
	/// </summary>
	internal class Bluetooth : Control {

		private delegate void ArrayListParameterDelegate(ArrayList list);
		private delegate bool DiscoveredUserParameterDelegate(DiscoveredUser user, string init_message);
		private delegate void IDParameterDelegate(ID user_id);

		BluetoothRadio.Radio radio;
		private bool discovering;

		private RandomNumber rnd = new RandomNumber();

		private readonly Object stopLock = new Object();

		private DataMatch dataMatch;
		private ID my_user_id;
		private Form1 app_form;

		public Bluetooth(Form1 app_form, ID user_id) {

			this.app_form = app_form;
			this.my_user_id = user_id;

			discovering = false;

			// The constructor fails when there is no radio.
			radio = new BluetoothRadio.Radio();
		}
		public void StartDiscover(DataMatch dataMatch) {
			this.dataMatch = dataMatch;

			// A background thread does not keep the process alive after the main window closes.
			Thread t = new Thread(new ThreadStart(DiscoverThread));
			t.IsBackground = true;
			discovering = true;
			t.Start();
		}
		private string GetDeviceType(uint class_of_device) {
			string type = "";

			// The major device class sits in bits 8 to 12. For example, 0x5A0204 gives 2, a phone.
			switch ((class_of_device >> 8) & 0x1F) {
				case 0: type = "Miscellaneous"; break;
				case 1: type = "Computer"; break;
				case 2: type = "Phone"; break;
				case 3: type = "Network Access Point"; break;
				case 4: type = "Audio/Video"; break;
				case 5: type = "Peripheral"; break;
				case 6: type = "Imaging"; break;
				case 7: type = "Wearable"; break;
				case 8: type = "Toy"; break;
				case 9: type = "Health"; break;
				default: type = "Uncategorized"; break;
			}
			return type;
		}
		private void ProcessDevice(BluetoothRadio.RemoteDevice rd, ref DiscoveredUserList user_list, ref ArrayList bt_info_list) {

			BT_Data data = new BT_Data();
			// The address is written as 12 hex digits, for example "001122AABB03".
			data.mac = rd.Address.ToString("X12");
			data.device_name = rd.Name;
			data.device_type = GetDeviceType(rd.ClassOfDevice);
			bt_info_list.Add(data);

			// As for WiFi: the device is registered for this user only while the form's
			// discoverable.seen is non-zero, but lookups always run.
			if (app_form.discoverable.seen != 0) dataMatch.RegisterMacID(data.mac, my_user_id, DATAMATCH_TYPE.TYPE_BT);
			ArrayList ids = dataMatch.FindUserID(data.mac, my_user_id, DATAMATCH_TYPE.TYPE_BT);
			// A user not yet in the list is added and announced. One already listed only has its
			// timestamp refreshed, so it survives DeleteStaleUsers.
			foreach (ID id in ids) {
				int index = user_list.FindByUserID(id);

				if (index < 0) {
					Device dev = new Device();
					dev.addr = data.mac;
					dev.dev_name = "Bluetooth: " + data.device_name;
					dev.dev_class = data.device_type;
					DiscoveredUser user = user_list.Add(dev, id);
					this.BeginInvoke(new DiscoveredUserParameterDelegate(app_form.HandleNewUser), new Object[] {user, null});
				} else {
					user_list.UpdateTimestamp(index);
				}
			}
		}
		private void DeleteStaleUsers(ref DiscoveredUserList user_list) {
			ArrayList obsolete_list = user_list.DeleteStaleUsers();
			foreach (ID del_id in obsolete_list) {
				this.BeginInvoke(new IDParameterDelegate(app_form.HandleDeleteUser), new Object[] {del_id});
			}
		}
		private void DiscoverThread() {
			DiscoveredUserList user_list = new DiscoveredUserList(app_form.config.obsolete_interval);

			while (discovering) {
				ArrayList bt_info_list = new ArrayList();

				foreach (BluetoothRadio.RemoteDevice rd in radio.Search()) {
					ProcessDevice(rd, ref user_list, ref bt_info_list);
				}
				DeleteStaleUsers(ref user_list);
				this.BeginInvoke(new ArrayListParameterDelegate(app_form.UpdateBtData), new Object[] {bt_info_list});

				// The same exponential wait as WiFi's, with mean update_interval seconds, sliced
				// into 5-second sleeps so a StopDiscover call is noticed within about 5 s.
				int wait_time = (int)rnd.Exponential(1.0/app_form.config.update_interval);
				DateTime start = DateTime.Now;

				while (DateTime.Compare(start.AddSeconds(wait_time), DateTime.Now) > 0) {
					if (!discovering) break;
					Thread.Sleep(5000);
				}
			}

			// Invoke blocks until BtExited has run on the UI thread, under the lock StopDiscover
			// takes.
			lock (stopLock) {
				this.Invoke(new MethodInvoker(app_form.BtExited));
			}
		}
		public void StopDiscover() {
			if (discovering) {
				lock(stopLock) {
					discovering = false;
				}
			}
		}
	}
}
