/*
 * Scans nearby wireless networks on a background thread and turns the access point MACs it sees
 * into discovered users for the main form. StartDiscover stores the DataMatch and starts
 * DiscoverThread, which on each pass enumerates adapters and networks, builds a WiFiData per
 * network, drops stale users and posts results to the form with BeginInvoke. StopDiscover clears
 * the discovering flag, and the thread sets stopped and notifies the form once it leaves its loop.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Dorrato.EnKountr.Common;

namespace Dorrato.EnKountr.WXP {
	public class WiFiData {

		/// <summary>
		/// Twelve uppercase hex digits, or empty if the MAC lookup failed.
		/// </summary>
		public string mac;
		public string hotspot_name;
		public string hotspot_type;
		public int signal_quality;

		public WiFiData() {}
	}

	internal class WiFi : Control {

		private delegate void ArrayListParameterDelegate(ArrayList list);
		private delegate bool DiscoveredUserParameterDelegate(DiscoveredUser user, string init_message);
		private delegate void IDParameterDelegate(ID user_id);

		/// <summary>
		/// Any WiFiManLib return value above this is treated as an error code rather than a count
		/// or result.
		/// </summary>
		private const int ERROR_OFFSET = 0x70000000;

		WiFiManLib.WiFiClass wf;
		private bool discovering;
		private bool stopped;

		private RandomNumber rnd = new RandomNumber();

		private readonly Object stopLock = new Object();

		private DataMatch dataMatch;
		private ID my_user_id;
		private Form1 app_form;

		public WiFi(Form1 app_form, ID user_id) {

			this.app_form = app_form;
			this.my_user_id = user_id;

			discovering = false;
			// Stopped reports true until StartDiscover runs, so a caller can tell that no thread
			// is active yet.
			stopped = true;

			wf = new WiFiManLib.WiFiClass();
			int num_adapters = wf.EnumerateAdapters();

			// Construction fails with a plain Exception when no adapter is found, the service
			// status is 0, or either call returns an error code.
			if ((num_adapters == 0) || (num_adapters > ERROR_OFFSET)) {
				throw new Exception();
			}

			int status = wf.GetWIFIServiceStatus();
			if ((status == 0) || (status > ERROR_OFFSET)) {
				throw new Exception();
			}
		}
		public void StartDiscover(DataMatch dataMatch) {
			this.dataMatch = dataMatch;

			Thread t = new Thread(new ThreadStart(DiscoverThread));
			t.IsBackground = true;
			// Both flags are set before Start so the new thread's loop condition already holds
			// when it begins.
			discovering = true;
			stopped = false;
			t.Start();
		}
		private string GetMacAddr(int adapter_id, int network_id) {
			int[] addr = new int[6];
			int error = wf.GetAvailableNetworkMac(adapter_id, network_id, out addr[0], out addr[1], out addr[2], out addr[3], out addr[4], out addr[5]);

			if (error > ERROR_OFFSET) {
				ShowError(error);
				return "";
			} else {
				// Each byte is written as two hex digits. For example, 0x0A followed by 0x1B gives
				// "0A1B".
				return addr[0].ToString("X2") + addr[1].ToString("X2") +
					   addr[2].ToString("X2") + addr[3].ToString("X2") +
					   addr[4].ToString("X2") + addr[5].ToString("X2");
			}
		}
		private string GetNetworkName(int adapter_id, int network_id) {
			// The filler string's length is passed as the buffer size, so a name can be at most
			// that many characters: 32, the longest network name.
			string name = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
			int error = wf.GetAvailableNetworkName(adapter_id, network_id, ref name, name.Length);

			if (error > ERROR_OFFSET) {
				ShowError(error);
				return "";
			}
			return name;
		}
		private string GetNetworkType(int adapter_id, int network_id) {
			string type = "";

			int network_type = wf.GetAvailableNetworkType(adapter_id, network_id);
			if (network_type > ERROR_OFFSET) {
				ShowError(network_type);
				return "";
			}

			// Codes other than 1, 2 and 3 leave the type as an empty string.
			switch (network_type) {
				case 1: type = "Infrastructure"; break;
				case 2: type = "Independent"; break;
				case 3: type = "Any"; break;
			}
			return type;
		}
		private int GetNetworkSignal(int adapter_id, int network_id) {
			int signal = wf.GetAvailableNetworkSignalQuality(adapter_id, network_id);

			if (signal > ERROR_OFFSET) {
				ShowError(signal);
				return 0;
			}
			return signal;
		}
		/// <summary>
		/// Each network is first added to wifi_info_list for display, then its MAC is matched
		/// against users through DataMatch.
		/// </summary>
		private void ProcessNetwork(int adapter_id, int network_id, ref DiscoveredUserList user_list, ref ArrayList wifi_info_list) {

			WiFiData data = new WiFiData();
			data.mac = GetMacAddr(adapter_id, network_id);
			data.hotspot_name = GetNetworkName(adapter_id, network_id);
			data.hotspot_type = GetNetworkType(adapter_id, network_id);
			data.signal_quality = GetNetworkSignal(adapter_id, network_id);
			wifi_info_list.Add(data);

			// The MAC is registered under this user only while the form's discoverable.seen is
			// nonzero; lookup still happens either way.
			if (app_form.discoverable.seen != 0) dataMatch.RegisterMacID(data.mac, my_user_id, DATAMATCH_TYPE.TYPE_WIFI);
			ArrayList ids = dataMatch.FindUserID(data.mac, my_user_id, DATAMATCH_TYPE.TYPE_WIFI);
			foreach (ID id in ids) {
				int index = user_list.FindByUserID(id);

				// A user not yet in the list is added and announced to the form with a null init
				// message; a known one only gets its timestamp refreshed.
				if (index < 0) {
					Device dev = new Device();
					dev.addr = data.mac;
					dev.dev_name = "WiFi: " + data.hotspot_name;
					DiscoveredUser user = user_list.Add(dev, id);
					this.BeginInvoke(new DiscoveredUserParameterDelegate(app_form.HandleNewUser), new Object[] {user, null});
				} else {
					user_list.UpdateTimestamp(index);
				}
			}
		}
		/// <summary>
		/// Each ID that user_list reports as stale is passed to the form's HandleDeleteUser on the
		/// UI thread.
		/// </summary>
		private void DeleteStaleUsers(ref DiscoveredUserList user_list) {
			ArrayList obsolete_list = user_list.DeleteStaleUsers();
			foreach (ID del_id in obsolete_list) {
				this.BeginInvoke(new IDParameterDelegate(app_form.HandleDeleteUser), new Object[] {del_id});
			}
		}
		private void DiscoverThread() {
			DiscoveredUserList user_list = new DiscoveredUserList(app_form.config.obsolete_interval);

			while (discovering) {
				ArrayList wifi_info_list = new ArrayList();
				int num_adapters = wf.EnumerateAdapters();

				// An adapter enumeration error leaves the loop at once, skipping the stale-user
				// cleanup and the list update for this pass.
				if (num_adapters > ERROR_OFFSET) {
					ShowError(num_adapters);
					break;
				}
				for (int adapter_id = 0; adapter_id < num_adapters; adapter_id++) {
					int num_networks = wf.EnumerateAvailableNetworks(adapter_id, 1);
					if (num_networks > ERROR_OFFSET) {
						ShowError(num_networks);
						// A network enumeration error ends discovery after this pass; the pass
						// still finishes, and the wait loop below then exits at once.
						discovering = false;
						break;
					}
					for (int network_id = 0; network_id < num_networks; network_id++) {
						ProcessNetwork(adapter_id, network_id, ref user_list, ref wifi_info_list);
					}
				}
				DeleteStaleUsers(ref user_list);
				this.BeginInvoke(new ArrayListParameterDelegate(app_form.UpdateWiFiData), new Object[] {wifi_info_list});


				// The rate passed is the reciprocal of update_interval, and the cast drops the
				// fraction, so 12.7 becomes 12 seconds.
				int wait_time = (int)rnd.Exponential(1.0/app_form.config.update_interval);
				DateTime start = DateTime.Now;

				// The deadline is checked only every 5 seconds, so waits round up to a multiple of
				// 5 and a stop can take that long to be noticed. For example, a wait_time of 12
				// sleeps at 0, 5 and 10 seconds and exits at 15.
				while (DateTime.Compare(start.AddSeconds(wait_time), DateTime.Now) > 0) {
					if (!discovering) break;
					Thread.Sleep(5000);
				}
			}

			// stopped is set under the same lock StopDiscover takes. WiFiExited is posted without
			// waiting, so a StopDiscover on the UI thread never waits on this lock while the
			// thread waits on the UI thread.
			lock (stopLock) {
				stopped = true;
				this.BeginInvoke(new MethodInvoker(app_form.WiFiExited));
			}
		}
		/// <summary>
		/// Only clears the flag; the thread ends on its own later, and Stopped turns true only
		/// after that.
		/// </summary>
		public void StopDiscover() {
			if (discovering) {
				lock(stopLock) {
					discovering = false;
				}
			}
		}
		public bool Stopped() {
			return stopped;
		}
		/// <summary>
		/// Shows the code in hex, so 0x70000005 reads "Error #70000005"; the dialog blocks the
		/// calling thread, here the discovery thread, until it is dismissed.
		/// </summary>
		private void ShowError(int err) {
			StringBuilder dlgtext = new StringBuilder();
			dlgtext.Append("Error #");
			dlgtext.Append(err.ToString("X"));
			MessageBox.Show(dlgtext.ToString());
		}
	}
}
