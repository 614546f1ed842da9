/*
 * Runs a search for nearby users from the main window. Loading fetches configuration, logs into
 * the enabled social services, records the user's profile through DataMatch, and starts the
 * Bluetooth and WiFi workers and the chat connection. The window then hides itself to the tray.
 * The workers call back into the public methods to add or drop users, refresh the device tabs and
 * report that they have stopped. The flags bt_exited, wifi_exited, pb_exited and exiting decide
 * when the stopped state is shown and when the form disposes itself. Each found user lives as a
 * list item tagged with its DisplayedUser, as an entry in displayedUserList and, when it has a
 * chat id, as a ChatForm in chatRoomList.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Diagnostics;
using Dorrato.EnKountr.Common;

namespace Dorrato.EnKountr.WXP
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Stays null when StartBluetooth's construction throws, and StartDiscover checks for null
		/// before starting it.
		/// </summary>
		Bluetooth bt = null;
		/// <summary>
		/// Created once by StartWiFi and handed the data store each time StartDiscover or the WiFi
		/// menu item starts a search.
		/// </summary>
		WiFi wifi = null;
		/// <summary>
		/// Created at the top of LoadAll. Every remote read and write goes through it:
		/// configuration, user info, registration, greeting and discoverable settings. Both workers
		/// receive it when they start.
		/// </summary>
		DataMatch data = null;
		/// <summary>
		/// Created in ConnectSocialNetworks only when status reports the Facebook module as loaded;
		/// the same holds for fk_conn and the Flickr module.
		/// </summary>
		FacebookConnector fb_conn = null;
		FlickrConnector fk_conn = null;
		ChatConnector chat_conn = null;
		/// <summary>
		/// Created on the first StartDiscover and reused afterwards. SetStopStatus calls Reset on
		/// it, so it must exist before any worker can report its exit.
		/// </summary>
		Progress progress = null;
		/// <summary>
		/// The small and large lists are kept in step: each new user adds the same picture to both.
		/// An item's ImageIndex therefore addresses both lists.
		/// </summary>
		private ImageList imageListSmall;

		private ImageList imageListLarge;
		/// <summary>
		/// Filled by GetConfigData. chat_server, registration_url and help_url are read from it
		/// later.
		/// </summary>
		public Config config = null;
		/// <summary>
		/// Holds the current see and seen settings. UpdateUserInfo passes seen by reference to the
		/// stored lookup, and the discoverable dialog replaces the whole object. HandleNewUser
		/// filters users through AllowUser.
		/// </summary>
		public Discoverable discoverable = new Discoverable();
		/// <summary>
		/// True while a search runs. StartDiscover sets it, and SetStopStatus clears it under
		/// stopLock.
		/// </summary>
		public bool discovering = false;
		/// <summary>
		/// Set by ExitProgram when a search must end before the form can go. The exit callbacks
		/// then dispose the form, and Form1_FormClosing cancels the close while it is true.
		/// </summary>
		bool exiting = false;
		/// <summary>
		/// Each of these three flags is true while its part is not running. They start true so that
		/// the first StartDiscover launches the workers, and StartDiscover sets each to false as it
		/// starts that part.
		/// </summary>
		bool pb_exited = true;
		bool bt_exited = true;
		bool wifi_exited = true;

		private readonly Object stopLock = new Object();

		/// <summary>
		/// Keyed by the ID the worker reported. HandleDeleteUser finds its entry by value, and
		/// ChatClosed walks the values to find users by chat id.
		/// </summary>
		private Dictionary<ID, DisplayedUser> displayedUserList = new Dictionary<ID, DisplayedUser>();
		/// <summary>
		/// Keyed by the lower-cased chat id of form name@server. PrepareChatForm adds entries and
		/// ChatClosed replaces them.
		/// </summary>
		public Dictionary<String, ChatForm> chatRoomList = new Dictionary<String, ChatForm>();
		/// <summary>
		/// Taken around adds to and removes from chatRoomList. ContainsKey checks and indexer reads
		/// happen outside it.
		/// </summary>
		private readonly Object chatFormLock = new Object();

		/// <summary>
		/// Per-service flags (loaded, connected, registered, remind). The constructor builds it
		/// from two resource values, and most branching in this class reads it.
		/// </summary>
		Status status;
		Splash splash;

		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem settingsToolStripMenuItem;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ContextMenuStrip itemContextMenuStrip;
		private ToolStripMenuItem viewProfileToolStripMenuItem;
		private ToolStripMenuItem viewPhotosToolStripMenuItem;
		private ToolStripMenuItem startSearchingToolStripMenuItem;
		private ToolStripMenuItem stopSearchingToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private PictureBox userPictureBox;
		private Panel userInfoPanel;
		private TextBox greetingTextBox;
		private Label userNameLabel;
		private NotifyIcon trayIcon;
		private ContextMenuStrip trayContextMenuStrip;
		private ToolStripMenuItem restoreToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem1;
		private StatusStrip statusStrip1;
		private ToolStripDropDownButton statusButton;
		private ToolStripStatusLabel statusLabel;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem ChatToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem viewFacebookPageToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem viewFlickrProfileToolStripMenuItem;
		private ToolStripMenuItem viewFlickrPhotosToolStripMenuItem;
		private ContextMenuStrip itemContextMenuStrip_Facebook;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem toolStripMenuItem4;
		private ContextMenuStrip itemContextMenuStrip_Flickr;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem toolStripMenuItem10;
		private ToolStripMenuItem servicesToolStripMenuItem;
		private ToolStripMenuItem devicesToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		public ToolStripProgressBar progressBar;
		private ToolStrip toolStrip1;
		private ToolStripButton startSearchingToolStripButton;
		private ToolStripButton stopSearchingToolStripButton;
		private ToolStripButton toolStripExitButton;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripButton discoverableToolStripButton;
		private ContextMenuStrip viewContextMenuStrip;
		private ToolStripMenuItem largeIconToolStripMenuItem;
		private ToolStripMenuItem namesToolStripMenuItem;
		private ToolStripMenuItem listToolStripMenuItem;
		private ToolStripMenuItem detailToolStripMenuItem;
		private ToolStripDropDownButton viewToolStripDropDownButton;
		private ContextMenuStrip serviceContextMenuStrip;
		private ToolStripMenuItem facebookToolStripMenuItem;
		private ToolStripMenuItem flickrToolStripMenuItem;
		private ContextMenuStrip deviceContextMenuStrip;
		private ToolStripMenuItem enableBluetoothToolStripMenuItem;
		private ToolStripMenuItem enableWiFiToolStripMenuItem;
		private ToolStripSplitButton ServiceToolStripSplitButton;
		private ToolStripDropDownButton deviceToolStripDropDownButton;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripDropDownButton helpToolStripDropDownButton;
		private ContextMenuStrip helpContextMenuStrip;
		private ToolStripMenuItem viewOnlineHelpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem discoverableToolStripMenuItem1;
		private TabControl tabControl1;
		private TabPage userTabPage;
		public ListView userListView;
		private TabPage btTabPage;
		private TabPage wifiTabPage;
		private ListView btListView;
		private ColumnHeader btMacHeader;
		private ColumnHeader wifiNameHeader;
		private ListView wifiListView;
		private ColumnHeader wifiMacHeader;
		private ColumnHeader btNameHeader;
		private ColumnHeader wifiTypeHeader;
		private ColumnHeader btClassHeader;

		/// <summary>
		/// SetListView has to follow InitializeComponent because it reconfigures the designer-made
		/// userListView. It switches the view to Tile and adds the six columns that HandleNewUser
		/// fills.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			SetListView();
			// greetingTextBox_Enter compares against this same resource, so the placeholder clears
			// on first focus.
			greetingTextBox.Text = Properties.Resources.DefaultGreeting;
			status = new Status(Properties.Resources.EnableFacebook,
			                    Properties.Resources.EnableFlickr);
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			LoadAll();
		}

		/// <summary>
		/// The order of steps matters. Configuration comes first because UpdateUserInfo reads
		/// chat_server. Login must precede UserInfo, GetMyID and the workers, which take the ID at
		/// construction. The chat login needs the chat id that UpdateUserInfo set. A failed config
		/// fetch or login leaves the form disposed, and only the splash is closed here.
		/// </summary>
		void LoadAll()
		{
			StartSplash();

			data = new DataMatch ();

			bool ret;

			ret = GetConfigData();
			if(!ret) {
				StopSplash();
				return;
			}

			ret = ConnectSocialNetworks();
			if(!ret) {
				StopSplash();
				return;
			}

			UpdateUserInfo();

			CheckRegistration();

			StartBluetooth();

			StartWiFi();

			ShowUserInfo();

			RegisterChatServer();



			StartDiscover();

			StopSplash();


			// Minimizing and hiding leaves the tray icon as the way back. Form1_Resize also hides
			// the window on any later minimize.
			WindowState = FormWindowState.Minimized;
			this.Hide();

			trayIcon.Text = this.Text;
			trayIcon.ShowBalloonTip (3000, this.Text,
			                             "Searching Started...",
			                             ToolTipIcon.None);
		}

		/// <summary>
		/// Must run before any loading step, since each of them calls splash.UpdateStatus.
		/// </summary>
		void StartSplash()
		{
			splash = new Splash();
			splash.Run ();
			splash.UpdateStatus ("Loading modules.  Please wait...");
		}

		void StopSplash()
		{
			splash.Stop();
		}

		/// <summary>
		/// Any exception from the fetch shows an error box and disposes the form. The false return
		/// then makes LoadAll stop without touching the disposed form further.
		/// </summary>
		bool GetConfigData()
		{
			splash.UpdateStatus("Loading configuration data.  Please wait...");

			try {
				config = data.GetConfigData(Properties.Resources.Version);
			} catch (Exception) {
				ErrorBox eb = new ErrorBox ("Unable to obtain configuration data.",
				                            "Please check your Internet connection.",
				                            "Exit");
				eb.ShowDialog();
				this.Dispose();
				return false;
			}

			return true;
		}


		/// <summary>
		/// Each loaded service gets its menu item enabled, a connector created and a login attempt
		/// with the default photo. The item's check mark mirrors the login result, and a service
		/// that did not load has its item disabled and unchecked. Loading fails only when neither
		/// service ends up connected.
		/// </summary>
		bool ConnectSocialNetworks()
		{
			ErrorBox eb;

			if(status.facebook_loaded) {

				splash.UpdateStatus("Loading Facebook modules.  Please wait...");

				facebookToolStripMenuItem.Enabled = true;

				fb_conn = new FacebookConnector();
				status.facebook_connected = fb_conn.Login(Properties.Resources.DefaultUserPhoto);
				if(status.facebook_connected)
					facebookToolStripMenuItem.Checked = true;
				else
					facebookToolStripMenuItem.Checked = false;
			} else {
				facebookToolStripMenuItem.Enabled = false;
				facebookToolStripMenuItem.Checked = false;
			}


			if(status.flickr_loaded) {

				splash.UpdateStatus("Loading Flickr modules.  Please wait...");

				flickrToolStripMenuItem.Enabled = true;

				fk_conn = new FlickrConnector();
				status.flickr_connected = fk_conn.Login2(Properties.Resources.DefaultUserPhoto);
				if(status.flickr_connected)
					flickrToolStripMenuItem.Checked = true;
				else
					flickrToolStripMenuItem.Checked = false;
			} else {
				flickrToolStripMenuItem.Enabled = false;
				flickrToolStripMenuItem.Checked = false;
			}

			// One connected service is enough. For example, a Flickr-only login passes this check
			// with facebook_connected false.
			if(!status.facebook_connected && !status.flickr_connected) {
				eb = new ErrorBox ("No service is selected.",
				                   "",
				                   "Exit");
				eb.ShowDialog();
				this.Dispose();
				return false;
			}

			return true;
		}


		/// <summary>
		/// Three branches cover Facebook and Flickr together, Facebook alone, and Flickr alone.
		/// Each branch looks up the stored record, builds a fresh chat id, hands alias, chat id and
		/// seen to a connector, then writes the record back. When a Facebook connection exists, the
		/// chat id is built from the Facebook id even if Flickr is also connected.
		/// </summary>
		void UpdateUserInfo()
		{

			splash.UpdateStatus("Loading user data.  Please wait...");

			string alias="";
			string chat_id="";
			discoverable.seen = 1;
			if(status.facebook_connected && status.flickr_connected) {

				bool user_exists = data.GetUserInfo(fb_conn.GetMyInfo().user_id,
				                                    fk_conn.GetMyInfo().user_id,
				                                    ref alias,
				                                    ref chat_id,
				                                    ref discoverable.seen);

				// The chat id read from the store is replaced by one derived from the user id and
				// chat_server. For example, id 123 with server srv gives 123@srv, and lower-casing
				// makes it match chatRoomList keys.
				chat_id = fb_conn.GetMyInfo().user_id + "@" + config.chat_server;
				chat_id = chat_id.ToLower();

				// A user unknown to the store starts with an empty alias and seen set to 1.
				if(!user_exists) {

					alias = "";

					fb_conn.SetMyInfo(alias, chat_id, 1);

				} else {

					fb_conn.SetMyInfo(alias, chat_id, discoverable.seen);
				}

				data.UpdateUserInfo(fb_conn.GetMyInfo().user_id,
				                    fk_conn.GetMyInfo().user_id,
				                    alias, chat_id);

			} else {
				if(status.facebook_connected) {

					bool user_exists = data.GetUserInfo(fb_conn.GetMyInfo().user_id,
					                                    null,
					                                    ref alias,
					                                    ref chat_id,
					                                    ref discoverable.seen);

					chat_id = fb_conn.GetMyInfo().user_id + "@" + config.chat_server;
					chat_id = chat_id.ToLower();

					if(!user_exists) {

						alias = "";

						fb_conn.SetMyInfo(alias, chat_id, 1);

					} else {

						fb_conn.SetMyInfo(alias, chat_id, discoverable.seen);
					}

					data.UpdateUserInfo(fb_conn.GetMyInfo().user_id,
					                    "",
					                    alias, chat_id);

				} else {
					if(status.flickr_connected) {

						bool user_exists = data.GetUserInfo(null,
						                                    fk_conn.GetMyInfo().user_id,
						                                    ref alias,
						                                    ref chat_id,
						                                    ref discoverable.seen);

						// Turning '@' into '_' leaves exactly one '@' in the chat id. For example,
						// 123@N00 with server srv becomes 123_n00@srv, which the two-part splits
						// in RegisterChatServer and PrepareChatForm need.
						string flickr_id = fk_conn.GetMyInfo().user_id.Replace('@', '_');
						chat_id = flickr_id + "@" + config.chat_server;
						chat_id = chat_id.ToLower();

						if(!user_exists) {

							alias = "";

							fk_conn.SetMyInfo(alias, chat_id, 1);

						} else {

							fk_conn.SetMyInfo(alias, chat_id, discoverable.seen);
						}

						data.UpdateUserInfo("",
						                    fk_conn.GetMyInfo().user_id,
						                    alias, chat_id);
					}
				}
			}
		}


		/// <summary>
		/// Only one service is checked: Facebook when it is connected, otherwise Flickr. The
		/// product name sent is Product, a dash, then the service's sub-product. A thrown exception
		/// returns false and leaves the registration flags as they were.
		/// </summary>
		bool CheckRegistration()
		{

			splash.UpdateStatus("Loading registration data.  Please wait...");

			if(status.facebook_connected) {
				try {

					data.GetRegistrationData(fb_conn.GetMyInfo().user_id,
					                         Properties.Resources.Product + "-"
					                         + Properties.Resources.SubProduct_Facebook,
					                         Properties.Resources.Platform,
					                         Properties.Resources.Version,
					                         ref status.facebook_registered,
					                         ref status.facebook_remind);
				} catch (Exception) {
					return false;
				}
			} else {
				if(status.flickr_connected) {

					try {

						data.GetRegistrationData(fk_conn.GetMyInfo().user_id,
						                         Properties.Resources.Product + "-"
						                         + Properties.Resources.SubProduct_Flickr,
						                         Properties.Resources.Platform,
						                         Properties.Resources.Version,
						                         ref status.flickr_registered,
						                         ref status.flickr_remind);
					} catch (Exception) {
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Constructs the worker only once. On failure bt is reset to null and the menu item is
		/// disabled and unchecked, so StartDiscover skips Bluetooth and the item's click handler
		/// returns early.
		/// </summary>
		void StartBluetooth()
		{
			if(bt == null) {

				splash.UpdateStatus("Loading Bluetooth modules.  Please wait...");

				try {
					bt = new Bluetooth(this, GetMyID());
					// The value is unused; reading Handle is what makes the handle exist at this
					// point. StartWiFi, RegisterChatServer and StartDiscover do the same.
					IntPtr h = bt.Handle;

					enableBluetoothToolStripMenuItem.Checked = true;
					enableBluetoothToolStripMenuItem.Enabled = true;
				} catch (Exception) {
					bt = null;

					enableBluetoothToolStripMenuItem.Checked = false;
					enableBluetoothToolStripMenuItem.Enabled = false;
				}
			}
		}

		/// <summary>
		/// On failure the menu item is disabled and unchecked. That keeps StartDiscover and the
		/// item's click handler from starting WiFi.
		/// </summary>
		void StartWiFi()
		{
			if(wifi == null) {

				splash.UpdateStatus("Loading WiFi modules.  Please wait...");

				try {
					wifi = new WiFi(this, GetMyID());
					IntPtr h = wifi.Handle;

					enableWiFiToolStripMenuItem.Checked = true;
					enableWiFiToolStripMenuItem.Enabled = true;
				} catch (Exception) {
					enableWiFiToolStripMenuItem.Checked = false;
					enableWiFiToolStripMenuItem.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Splits the chat id on '@' and needs exactly two parts: abc@srv gives name abc and server
		/// srv, while a@b@c gives three parts and returns false. The local part is passed as both
		/// of the first two Login arguments. A blank chat id also returns false.
		/// </summary>
		bool RegisterChatServer()
		{
			splash.UpdateStatus("Loading chat data.  Please wait...");

			if(chat_conn == null) {

				chat_conn = new ChatConnector (this);

				IntPtr h = chat_conn.Handle;
			}


			UserInfo user_info = GetMyInfo();

			if(user_info.chat_id != null && user_info.chat_id.Trim () != String.Empty) {

				String[] s = user_info.chat_id.Split ("@".ToCharArray ());

				if(s.Length == 2) {

					string name = s[0];

					string server = s[1];

					// If the first login fails, the user is registered and the login is tried once
					// more. Registration failing returns false without a second try.
					if(!chat_conn.Login(name, name, server)) {

						if(!chat_conn.RegisterUser(name, name, server))
							return false;
						else
							return chat_conn.Login(name, name, server);
					} else
						return true;
				} else
					return false;
			} else
				return false;
		}

		/// <summary>
		/// Does nothing when no service is connected, since GetMyInfo would return null. A blank
		/// first name shows the last name alone. A blank stored greeting leaves the text box as it
		/// is.
		/// </summary>
		void ShowUserInfo()
		{
			if(!status.facebook_connected && !status.flickr_connected)
				return;

			UserInfo user_info = GetMyInfo();

			if(user_info.first_name != String.Empty)
				userNameLabel.Text = (user_info.first_name + " " + user_info.last_name).Trim ();
			else
				userNameLabel.Text = user_info.last_name;

			userPictureBox.Image = user_info.user_photo;

			if(user_info.greeting_text.Trim () != String.Empty)
				greetingTextBox.Text = user_info.greeting_text;
		}

		/// <summary>
		/// Facebook wins when both services are connected. The result is null when neither is
		/// connected.
		/// </summary>
		UserInfo GetMyInfo()
		{
			if(status.facebook_connected) {
				return fb_conn.GetMyInfo();
			} else {
				if(status.flickr_connected) {
					return fk_conn.GetMyInfo();
				} else {
					return null;
				}
			}
		}

		/// <summary>
		/// Unlike GetMyInfo, this fills both ids when both services are connected. A field of an
		/// unconnected service keeps whatever ID's constructor gives it.
		/// </summary>
		ID GetMyID()
		{
			ID ret = new ID();

			if(status.facebook_connected)
				ret.facebook_id = fb_conn.GetMyInfo().user_id;

			if(status.flickr_connected)
				ret.flickr_id = fk_conn.GetMyInfo().user_id;

			return ret;
		}


		/// <summary>
		/// Empty text is not saved. Because Enter clears the placeholder, leaving without typing
		/// writes nothing. The greeting is stored under the Facebook id when that service is
		/// connected, otherwise under the Flickr id.
		/// </summary>
		private void greetingTextBox_Leave(object sender, EventArgs e)
		{
			if(greetingTextBox.Text.Length > 0) {

				if(status.facebook_connected)
					data.UpdateGreetingText(fb_conn.GetMyInfo().user_id,
					                        "",
					                        greetingTextBox.Text);
				else {
					if(status.flickr_connected)
						data.UpdateGreetingText("",
						                        fk_conn.GetMyInfo().user_id,
						                        greetingTextBox.Text);
				}
			}
		}


		/// <summary>
		/// Only the exiting flag is checked here; bt_exited and wifi_exited are not.
		/// </summary>
		public void progressExited()
		{
			pb_exited = true;

			if(exiting)
				this.Dispose();
		}

		/// <summary>
		/// Puts the window into the stopped state: start controls on, stop controls off, silver
		/// heart icon. It calls progress.Reset, which relies on StartDiscover having created
		/// progress.
		/// </summary>
		void SetStopStatus()
		{
			lock (stopLock) {
				discovering = false;
			}

			statusLabel.Text = "Stopped.";

			progress.Reset();

			startSearchingToolStripMenuItem.Enabled =
				startSearchingToolStripButton.Enabled = true;

			stopSearchingToolStripMenuItem.Enabled =
				stopSearchingToolStripButton.Enabled = false;

			statusButton.Image = Properties.Resources._24_heart_silver;
		}


		/// <summary>
		/// Disposes the form only when an exit is pending and the progress and WiFi parts have also
		/// finished. The stopped state is shown only once WiFi has exited too, so with both workers
		/// running the later one to finish sets it.
		/// </summary>
		public void BtExited()
		{
			bt_exited = true;

			if(exiting && pb_exited && wifi_exited) {

				Dispose();
			}

			if(wifi_exited) {

				SetStopStatus();
			}
		}

		/// <summary>
		/// Mirror of BtExited with the roles of the two workers swapped.
		/// </summary>
		public void WiFiExited()
		{
			wifi_exited = true;

			if(exiting && pb_exited && bt_exited) {

				Dispose();
			}

			if(bt_exited) {

				SetStopStatus();
			}
		}


		/// <summary>
		/// Returns true when the user has been handled, and that includes users skipped as already
		/// listed, unknown to the store or refused by the discoverable settings. It returns false
		/// only when an exception escapes. Each id is looked up only while its service is
		/// connected. If either profile is refused, the whole user is dropped.
		/// </summary>
		public bool HandleNewUser(DiscoveredUser user, String init_message)
		{
			try {

				DisplayedUser d_user=null;
				bool in_list = false;

				foreach(ListViewItem lvi in userListView.Items) {

					d_user = (DisplayedUser)lvi.Tag;

					if(ID.Same(user.user_id, d_user.id)) {

						in_list = true;

						break;
					}
				}

				// Matching uses ID.Same, the same test as HandleDeleteUser, so a user seen again
				// by the other device is not added twice.
				if(in_list)
					return true;

				DisplayedUser fb_user = null, fk_user = null;

				string user_name = "", chat_id = "";
				int seen = 0;

				// The same user_name, chat_id and seen variables serve both lookups. The Flickr
				// lookup overwrites them after fb_user has already been built from the Facebook
				// values.
				if(user.user_id.facebook_id != String.Empty  && status.facebook_connected) {

					if(data.GetUserInfo(user.user_id.facebook_id, null,
					                    ref user_name, ref chat_id, ref seen)) {



						fb_user = fb_conn.GetDisplayedUser(user, user_name, chat_id, seen);
					}

				}

				if(user.user_id.flickr_id != String.Empty  && status.flickr_connected) {


					if(data.GetUserInfo(null, user.user_id.flickr_id,
					                    ref user_name, ref chat_id, ref seen)) {


						fk_user = fk_conn.GetDisplayedUser(user, user_name, chat_id, seen);
					}
				}

				// A refusal by either service's settings ends the call before anything is added.
				if(fb_user != null) {
					if(!discoverable.AllowUser(fb_user))
						return true;
				}

				if(fk_user != null) {
					if(!discoverable.AllowUser(fk_user))
						return true;
				}

				if(fb_user == null && fk_user == null)
					return true;

				// With both profiles, the Facebook object is kept and extended. For example, names
				// Ann and Ann B become the name "Ann, Ann B" with type "Facebook, Flickr". Its
				// chat id, photo and greeting stay those of the Facebook profile.
				if(fb_user != null && fk_user != null) {
					d_user = fb_user;

					d_user.type = "Facebook, Flickr";

					d_user.id.facebook_id = user.user_id.facebook_id;
					d_user.id.flickr_id = user.user_id.flickr_id;

					d_user.name = fb_user.name + ", " + fk_user.name;
				} else {

					if(fb_user != null) {

						d_user = fb_user;

						d_user.type = "Facebook";

					} else {

						d_user = fk_user;

						d_user.type = "Flickr";
					}
				}

				// Dictionary.Add throws on a key already present, and the catch below turns that
				// into a false return.
				displayedUserList.Add(user.user_id, d_user);



				// The image index is the picture count before the add, so the picture added two
				// lines later lands at that index. With 3 pictures already listed, the item gets
				// index 3 and so does the new picture.
				ListViewItem lvitem = new ListViewItem (
				                                  d_user.name, userListView.SmallImageList.Images.Count);

				lvitem.Tag = d_user;

				lvitem.SubItems.Add (d_user.type);
				lvitem.SubItems.Add(d_user.on_device);
				lvitem.SubItems.Add(d_user.gender);
				lvitem.SubItems.Add(d_user.DOB);
				lvitem.SubItems.Add(d_user.greeting_text);

				// One picture, resized to the large list's size, goes into both lists, which keeps
				// the indexes of the two lists equal.
				Image pic = Util.ResizeImage(userListView.LargeImageList.ImageSize,
				                             d_user.photo);

				userListView.LargeImageList.Images.Add(pic);
				userListView.SmallImageList.Images.Add(pic);

				userListView.Items.Add (lvitem);

				// The balloon and the chat form come last, so they only happen for a user who
				// actually made it into the list.
				ShowBalloon(d_user);

				PrepareChatForm(d_user, init_message);

			} catch (Exception) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Holds the user from the most recent balloon; a later ShowBalloon replaces it.
		/// </summary>
		DisplayedUser balloon_user = null;

		/// <summary>
		/// Opens the Facebook profile when that id is set, otherwise the Flickr profile page. A
		/// user with neither id does nothing.
		/// </summary>
		private void trayIcon_BalloonTipClicked(object sender, EventArgs e)
		{
			if(balloon_user != null) {

				if(balloon_user.id.facebook_id != null && balloon_user.id.facebook_id != String.Empty)
					fb_conn.ShowProfile(balloon_user.id.facebook_id, balloon_user.greeting_text);
				else {
					if(balloon_user.id.flickr_id != null && balloon_user.id.flickr_id != String.Empty)
						fk_conn.ShowProfilePage(balloon_user.id.flickr_id);
				}

			}
		}

		/// <summary>
		/// Removes the entry matched by ID.Same, as HandleNewUser matches. The list is sorted by
		/// name, so the image lists are trimmed at the item's image index and the later pictures'
		/// indexes move down by one. The chat id and the displayedUserList key come
		/// from the entry's DisplayedUser, since the key may be the ID the other device announced.
		/// </summary>
		public void HandleDeleteUser(ID user_id)
		{
			for(int i=0; i<userListView.Items.Count; i++) {

				DisplayedUser d_user = (DisplayedUser)userListView.Items[i].Tag;

				if(ID.Same(d_user.id, user_id)) {

					// Indexes above the removed one shift down before the picture goes. For
					// example, removing index 1 out of 0 to 3 turns 2 and 3 into 1 and 2, which
					// matches RemoveAt(1).
					int image = userListView.Items[i].ImageIndex;
					foreach(ListViewItem item in userListView.Items)
						if(item.ImageIndex > image)
							item.ImageIndex--;

					userListView.Items.Remove(userListView.Items[i]);
					userListView.LargeImageList.Images.RemoveAt(image);
					userListView.SmallImageList.Images.RemoveAt(image);
					// The next entry has moved into this row, so it is looked at next.
					i--;

					string chat_id = d_user.chat_id;

					// The loop breaks right after Remove, because continuing to enumerate a
					// dictionary after changing it throws.
					foreach(KeyValuePair<ID, DisplayedUser> entry in displayedUserList) {
						if(entry.Value == d_user) {
							displayedUserList.Remove(entry.Key);
							break;
						}
					}


					// The chat window is kept but disabled. If the user reappears, PrepareChatForm
					// enables it again and posts the matching online notice.
					if(chatRoomList.ContainsKey(chat_id)) {

						chatRoomList[chat_id].typeTextBox.Enabled = false;
						chatRoomList[chat_id].displayTextBox.Enabled = false;

						AppendDisplayMessageDelegate msg = new AppendDisplayMessageDelegate
						    (chatRoomList[chat_id].AppendDisplayMessage);

						this.BeginInvoke(msg, new object[]
						                 {"System","User is offline", 
							                 TextColor.system_color});

					}

				}
			}
		}


		/// <summary>
		/// The column order matches the sub-items HandleNewUser adds: name, service, device,
		/// gender, DOB, greeting. That makes the greeting sub-item index 5, which the profile
		/// handlers read.
		/// </summary>
		void SetListView()
		{
			userListView.View = View.Tile;
			userListView.LabelEdit = false;
			userListView.AllowColumnReorder = true;
			userListView.CheckBoxes = false;
			userListView.FullRowSelect = true;
			userListView.GridLines = true;
			userListView.Sorting = System.Windows.Forms.SortOrder.Ascending;

			userListView.Columns.Add("Name", 100, HorizontalAlignment.Left);
			userListView.Columns.Add("Service", 100, HorizontalAlignment.Left);
			userListView.Columns.Add("On Device", 100, HorizontalAlignment.Left);
			userListView.Columns.Add("Gender", 50, HorizontalAlignment.Center);
			userListView.Columns.Add("DOB", 70, HorizontalAlignment.Left);
			userListView.Columns.Add("Greeting", 200, HorizontalAlignment.Left);

			imageListSmall = new ImageList();

			imageListLarge = new ImageList();

			userListView.LargeImageList = imageListLarge;
			userListView.SmallImageList = imageListSmall;

			// Only the large list gets a size. The small list keeps the ImageList default and
			// scales the same pictures down.
			userListView.LargeImageList.ImageSize = new Size(100, 100);
		}



		/// <summary>
		/// Acts only on a right click with a selection. The chat item is enabled only when the
		/// selected user has a non-blank chat id.
		/// </summary>
		private void userListView_MouseUp(object sender, MouseEventArgs e)
		{

			if(e.Button == MouseButtons.Right && userListView.SelectedItems.Count > 0) {

				var selectedItem = userListView.SelectedItems[0];

				DisplayedUser d_user = (DisplayedUser)(selectedItem.Tag);


				if(d_user.chat_id == null || d_user.chat_id.Trim () == String.Empty)
					ChatToolStripMenuItem.Enabled = false;
				else
					ChatToolStripMenuItem.Enabled = true;

				// The menu is chosen by which ids are non-empty. Facebook only gets the Facebook
				// menu and Flickr only gets the Flickr menu; any other combination, including both
				// ids, gets the combined menu.
				if(d_user.id.facebook_id != String.Empty
				   && d_user.id.flickr_id == String.Empty)
					itemContextMenuStrip_Facebook.Show(((Control)sender),e.Location);
				else {

					if(d_user.id.facebook_id == String.Empty
					   && d_user.id.flickr_id != String.Empty)
						itemContextMenuStrip_Flickr.Show(((Control)sender),e.Location);
					else
						itemContextMenuStrip.Show(((Control)sender),e.Location);
				}
			}
		}

		/// <summary>
		/// Opens the Facebook profile of each selected item and passes the greeting sub-item, index
		/// 5, along.
		/// </summary>
		private void userListView_DoubleClick (object sender, EventArgs e)
		{
			for(int i=0; i < userListView.SelectedItems.Count; i++) {

				ListViewItem selectedItem = userListView.SelectedItems [i];

				DisplayedUser d_user = (DisplayedUser)(selectedItem.Tag);

				fb_conn.ShowProfile(d_user.id.facebook_id,
				                    selectedItem.SubItems[5].Text);
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExitProgram();
		}

		/// <summary>
		/// Logs off chat and Facebook first. During a search it only sets exiting and asks the
		/// workers to stop, leaving disposal to the exit callbacks. Otherwise it disposes at once.
		/// </summary>
		private void  ExitProgram ()
		{
			if(chat_conn != null)
				chat_conn.Logoff();

			if(fb_conn != null)
				fb_conn.Logoff();

			// Form1_FormClosing reads exiting right after this call to decide whether to cancel
			// the close.
			if(discovering) {

				exiting = true;
				StopDiscover();
			} else
				this.Dispose();
		}

		private void viewProfileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for(int i=0; i < userListView.SelectedItems.Count; i++) {

				ListViewItem selectedItem = userListView.SelectedItems [i];

				DisplayedUser d_user = (DisplayedUser)(selectedItem.Tag);

				fb_conn.ShowProfile(d_user.id.facebook_id,
				                    selectedItem.SubItems[5].Text);
			}
		}

		private void viewPhotosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for(int i=0; i < userListView.SelectedItems.Count; i++) {
				ListViewItem selectedItem = userListView.SelectedItems [i];

				DisplayedUser d_user =
				    (DisplayedUser)(selectedItem.Tag);

				fb_conn.ShowPhotos (d_user.id.facebook_id);
			}
		}

		private void viewFacebookPageToolStripMenuItem_Click (object sender,
		                                                      EventArgs e)
		{
			for(int i=0; i < userListView.SelectedItems.Count; i++) {

				ListViewItem selectedItem = userListView.SelectedItems [i];

				DisplayedUser d_user =
				    (DisplayedUser)(selectedItem.Tag);

				fb_conn.ShowPage(d_user.id.facebook_id);
			}

		}

		/// <summary>
		/// Only shows a window that already exists; PrepareChatForm created it when the user
		/// appeared. A chat id without a form does nothing.
		/// </summary>
		private void ChatToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for(int i=0; i < userListView.SelectedItems.Count; i++) {

				ListViewItem selectedItem = userListView.SelectedItems [i];

				DisplayedUser d_user = (DisplayedUser)(selectedItem.Tag);

				if(chatRoomList.ContainsKey(d_user.chat_id)) {
					ChatForm chat = chatRoomList[d_user.chat_id];

					chat.Show();
					chat.BringToFront();
				}
			}
		}

		/// <summary>
		/// The four view handlers keep exactly one of their menu items checked, matching the list
		/// view mode each one sets.
		/// </summary>
		private void largeIconToolStripMenuItem_Click (object sender, EventArgs e)
		{
			largeIconToolStripMenuItem.Checked = true;
			userListView.View = View.LargeIcon;

			namesToolStripMenuItem.Checked = false;
			listToolStripMenuItem.Checked = false;
			detailToolStripMenuItem.Checked = false;
		}

		private void namesToolStripMenuItem_Click (object sender, EventArgs e)
		{
			namesToolStripMenuItem.Checked = true;
			userListView.View = View.Tile;

			largeIconToolStripMenuItem.Checked = false;
			listToolStripMenuItem.Checked = false;
			detailToolStripMenuItem.Checked = false;
		}

		private void listToolStripMenuItem_Click (object sender, EventArgs e)
		{
			listToolStripMenuItem.Checked = true;
			userListView.View = View.List;

			largeIconToolStripMenuItem.Checked = false;
			namesToolStripMenuItem.Checked = false;
			detailToolStripMenuItem.Checked = false;
		}

		private void detailToolStripMenuItem_Click (object sender, EventArgs e)
		{
			detailToolStripMenuItem.Checked = true;
			userListView.View = View.Details;

			largeIconToolStripMenuItem.Checked = false;
			namesToolStripMenuItem.Checked = false;
			listToolStripMenuItem.Checked = false;
		}

		/// <summary>
		/// The discovering guard keeps a second click from sending stop requests again.
		/// </summary>
		private void stopSearchingToolStripMenuItem_Click (object sender,
		                                                   EventArgs e)
		{
			if(discovering) {
				StopDiscover();
			}
		}


		private void startSearchingToolStripMenuItem_Click(object sender,
		                                                   EventArgs e)
		{
			if(!discovering) {
				StartDiscover();
			}
		}

		/// <summary>
		/// Only workers still running are asked to stop. The stopped state is shown later, by
		/// SetStopStatus, when their exit callbacks arrive.
		/// </summary>
		void StopDiscover()
		{
			statusLabel.Text = "Stopping... Please wait...";

			if(!bt_exited)
				bt.StopDiscover();

			if(!wifi_exited)
				wifi.StopDiscover();
		}

		/// <summary>
		/// A worker starts only if its device is checked, the worker exists and it is not already
		/// running. An unchecked device has its flag set to true, so the other worker's exit
		/// callback does not wait for it. The searching state is entered only when at least one
		/// device is checked.
		/// </summary>
		void StartDiscover()
		{
			if(progress == null) {
				progress = new Progress (this);
				IntPtr h = progress.Handle;
			}

			// Clearing exiting means a worker stopped by a later StopDiscover leads to the stopped
			// state, not to disposal.
			exiting = false;

			discovering = false;
			statusLabel.Text = "Stopped.";

			// A checked item with a null bt starts nothing and leaves bt_exited as it was.
			if(enableBluetoothToolStripMenuItem.Checked) {
				if(bt != null && bt_exited) {

					bt.StartDiscover (data);

					bt_exited = false;
				}
			} else {
				bt_exited = true;

			}


			if(enableWiFiToolStripMenuItem.Checked) {
				if(wifi != null && wifi_exited) {

					wifi.StartDiscover (data);

					wifi_exited = false;

				}
			} else {
				wifi_exited = true;

			}



			// This tests only the menu checks, so the searching state and the progress bar start
			// even if no worker was started in this call.
			if(enableBluetoothToolStripMenuItem.Checked ||
			   enableWiFiToolStripMenuItem.Checked) {

				statusLabel.Text = "Searching...";
				discovering = true;

				startSearchingToolStripMenuItem.Enabled =
					startSearchingToolStripButton.Enabled = false;

				stopSearchingToolStripMenuItem.Enabled =
					stopSearchingToolStripButton.Enabled = true;

				statusButton.Image = Properties.Resources._24_heart_red;

				progress.Start ();

				pb_exited = false;

			}
		}

		/// <summary>
		/// A disabled item means the worker failed to load, and clicks are ignored. During a
		/// search, unchecking stops only Bluetooth, and its BtExited then shows the stopped state
		/// if WiFi has already exited. Checking restarts Bluetooth only when a search is running.
		/// </summary>
		private void enableBluetoothToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(!enableBluetoothToolStripMenuItem.Enabled)
				return;

			if(enableBluetoothToolStripMenuItem.Checked) {
				enableBluetoothToolStripMenuItem.Checked = false;

				if(!bt_exited && discovering)
					bt.StopDiscover();
			} else {
				enableBluetoothToolStripMenuItem.Checked = true;

				if(discovering && bt_exited) {
					bt.StartDiscover(data);
					statusLabel.Text = "Searching...";
					bt_exited = false;
				}
			}
		}

		/// <summary>
		/// Mirror of the Bluetooth handler for the WiFi worker.
		/// </summary>
		private void enableWiFiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(!enableWiFiToolStripMenuItem.Enabled)
				return;

			if(enableWiFiToolStripMenuItem.Checked) {
				enableWiFiToolStripMenuItem.Checked = false;

				if(!wifi_exited && discovering)
					wifi.StopDiscover();
			} else {
				enableWiFiToolStripMenuItem.Checked = true;

				if(discovering && wifi_exited) {
					wifi.StartDiscover(data);
					statusLabel.Text = "Searching...";
					wifi_exited = false;
				}
			}
		}

		/// <summary>
		/// Hiding on minimize keeps the window out of view until the tray menu's Restore or a
		/// double-click on the tray icon.
		/// </summary>
		private void Form1_Resize(object sender, EventArgs e)
		{
			if (FormWindowState.Minimized == this.WindowState)
				this.Hide ();
		}

		private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
		}

		private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
		}

		private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			ExitProgram();
		}

		/// <summary>
		/// Toggles searching off and on, following the current discovering state.
		/// </summary>
		private void statusButton_Click(object sender, EventArgs e)
		{
			if(discovering) {
				StopDiscover();
			} else {
				StartDiscover();
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			About ab = new About();
			ab.Show();
		}


		/// <summary>
		/// Replaces a closed chat window with a fresh one for the same user, so later messages have
		/// a window to land in. An id that no listed user holds is removed and not recreated.
		/// </summary>
		public void ChatClosed(String chat_id)
		{
			if(chatRoomList.ContainsKey(chat_id)) {

				ChatForm chat;

				lock (chatFormLock) {
					chatRoomList.Remove(chat_id);
				}

				foreach(DisplayedUser du in displayedUserList.Values) {
					if(du.chat_id == chat_id) {

						chat = new ChatForm(chat_conn, du,
						                    GetMyInfo(),
						                    this);

						lock (chatFormLock) {
							chatRoomList.Add(chat_id,
							                 chat);
						}
					}
				}
			}
		}


		/// <summary>
		/// The balloon lasts 3000 ms and includes the greeting only when it is not blank. Its user
		/// is recorded so that a click on the balloon opens the right profile.
		/// </summary>
		public void ShowBalloon(DisplayedUser d_user)
		{
			if(d_user.greeting_text.Trim () != String.Empty)
				trayIcon.ShowBalloonTip (3000, this.Text,
				                         "A " + d_user.type + " user " + d_user.name
				                         + " is nearby.\n" + d_user.name + " says "
				                         + d_user.greeting_text
				                         + "\n\nClick here to view the user's profile.",
				                         ToolTipIcon.None);
			else
				trayIcon.ShowBalloonTip (3000, this.Text,
				                         "A " + d_user.type + " user " + d_user.name
				                         + " is nearby."+ "\n\nClick here to view the user's profile.",
				                         ToolTipIcon.None);

			balloon_user = d_user;


		}

		/// <summary>
		/// Needs a chat id with exactly one '@'. A new id gets a ChatForm. An id already present
		/// means the user came back, so the old window is re-enabled and told the user is online.
		/// An initial message is queued to the form whichever way it was found.
		/// </summary>
		public void PrepareChatForm(DisplayedUser d_user, String init_message)
		{
			if(d_user.chat_id.Trim () != String.Empty) {


				String[] s = d_user.chat_id.Split("@".ToCharArray ());

				if(s.Length == 2) {

					string name = s[0];
					string server = s[1];

					if(!chatRoomList.ContainsKey(d_user.chat_id)) {

						lock (chatFormLock) {
							chatRoomList.Add(d_user.chat_id,
							                 new ChatForm(chat_conn,
							                              d_user,
							                              GetMyInfo(),
							                              this));
						}
					} else {
						// Counterpart of HandleDeleteUser, which disabled these two boxes and
						// posted the offline notice.
						chatRoomList[d_user.chat_id].typeTextBox.Enabled = true;
						chatRoomList[d_user.chat_id].displayTextBox.Enabled = true;

						AppendDisplayMessageDelegate msg = new AppendDisplayMessageDelegate
						    (chatRoomList[d_user.chat_id].AppendDisplayMessage);

						this.BeginInvoke(msg,
						                 new object[]
						                 {"System",
							                 "User is online",
							                 TextColor.system_color});
					}

					// BeginInvoke queues the message on the form's thread after the calls already
					// queued above.
					if(init_message != null && init_message != String.Empty) {

						HandleIncomingMessageDelegate msg = new HandleIncomingMessageDelegate
						    (chatRoomList[d_user.chat_id].HandleIncomingMessage);

						this.BeginInvoke(msg,
						                 new object[]
						                 {init_message});
										 
					}
				}
			}
		}


		/// <summary>
		/// These signatures match the ChatForm methods they wrap, and BeginInvoke passes their
		/// arguments in the same order.
		/// </summary>
		private delegate void AppendDisplayMessageDelegate
		    (string name, string message, Color color);

		private delegate void HandleIncomingMessageDelegate
		    (string message);

		private void viewFlickrProfileToolStripMenuItem_Click (object sender,
		                                                       EventArgs e)
		{
			for(int i=0; i < userListView.SelectedItems.Count; i++) {

				ListViewItem selectedItem = userListView.SelectedItems [i];

				// The Flickr connector is used only while Flickr is connected; otherwise the
				// selection is skipped.
				if(status.flickr_connected) {
					DisplayedUser d_user = (DisplayedUser)(selectedItem.Tag);

					fk_conn.ShowProfilePage(d_user.id.flickr_id);
				}

			}
		}

		private void viewFlickrPhotosToolStripMenuItem_Click (object sender,
		                                                      EventArgs e)
		{
			for(int i=0; i < userListView.SelectedItems.Count; i++) {

				ListViewItem selectedItem = userListView.SelectedItems [i];

				if(status.flickr_connected) {
					DisplayedUser d_user = (DisplayedUser)(selectedItem.Tag);

					fk_conn.ShowPhotoPage (d_user.id.flickr_id);
				}
			}
		}

		/// <summary>
		/// Splits on commas and returns the field at idx. For example, "a,b,c" with idx 1 gives
		/// "b", and an idx past the last field throws.
		/// </summary>
		String getTagField(String tag, int idx)
		{
			String[] fields = tag.Split(",".ToCharArray());

			return fields[idx];
		}

		/// <summary>
		/// The box clears only while it still holds the default greeting, so a typed greeting
		/// survives refocusing.
		/// </summary>
		private void greetingTextBox_Enter(object sender, EventArgs e)
		{
			if(greetingTextBox.Text == Properties.Resources.DefaultGreeting) {
				greetingTextBox.Text = "";
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			ExitProgram();
			// While searching, the window stays until the workers' exits dispose it.
			e.Cancel = exiting;
		}

		/// <summary>
		/// Disconnecting only clears the flag and the check mark; no connector call is made.
		/// Connecting logs in again with the default photo. Either way, the user record and the
		/// header are rebuilt from the new state.
		/// </summary>
		private void facebookToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(!status.facebook_loaded)
				return;

			if(status.facebook_connected && facebookToolStripMenuItem.Checked) {

				// After this, GetMyInfo and GetMyID fall back to Flickr if it is connected.
				status.facebook_connected = false;
				facebookToolStripMenuItem.Checked = false;

			} else {
				status.facebook_connected = fb_conn.Login(Properties.Resources.DefaultUserPhoto);
				if(status.facebook_connected)
					facebookToolStripMenuItem.Checked = true;
			}

			UpdateUserInfo();

			ShowUserInfo();
		}

		/// <summary>
		/// Mirror of the Facebook toggle, using Login2 on the Flickr connector.
		/// </summary>
		private void flickrToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(!status.flickr_loaded)
				return;

			if(status.flickr_connected && flickrToolStripMenuItem.Checked) {

				status.flickr_connected = false;
				flickrToolStripMenuItem.Checked = false;

			} else {
				status.flickr_connected = fk_conn.Login2(Properties.Resources.DefaultUserPhoto);
				if(status.flickr_connected)
					flickrToolStripMenuItem.Checked = true;
			}

			UpdateUserInfo();

			ShowUserInfo();
		}

		/// <summary>
		/// If any connected service is unregistered, the registration form is shown instead of the
		/// settings. Otherwise the dialog edits a copy, so Cancel leaves the current settings
		/// untouched.
		/// </summary>
		private void discoverableToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if((status.facebook_connected && !status.facebook_registered)
			   || (status.flickr_connected && !status.flickr_registered)) {

				RegistrationForm rf = new RegistrationForm (config.registration_url);

				rf.ShowDialog();

			} else {
				// Only see and seen are copied into the fresh object that the dialog receives by
				// reference.
				Discoverable new_discoverable = new Discoverable();
				new_discoverable.see = discoverable.see;
				new_discoverable.seen = discoverable.seen;

				DiscoverableForm df = new DiscoverableForm(
				                            ref new_discoverable,
				                            status,
				                            config);


				if(df.ShowDialog() == DialogResult.OK) {
					if(!Object.ReferenceEquals(discoverable, new_discoverable)) {

						discoverable = new_discoverable;

						// Only seen is stored remotely, under the Facebook id when that service is
						// connected, otherwise under the Flickr id.
						if(status.facebook_connected)
							data.UpdateDiscoverable(fb_conn.GetMyInfo().user_id,
							                        "",
							                        discoverable.seen);
						else {
							if(status.flickr_connected)
								data.UpdateDiscoverable("",
								                        fk_conn.GetMyInfo().user_id,
								                        discoverable.seen);
						}
					}
				}
			}

		}


		/// <summary>
		/// Rebuilds the WiFi tab from scratch on every call. Each element is cast to WiFiData by
		/// the foreach, and the signal quality is shown with a percent sign, so 73 becomes 73%.
		/// </summary>
		public void UpdateWiFiData(ArrayList wifi_info_list)
		{
			wifiListView.Items.Clear();

			foreach(WiFiData wifi_info in wifi_info_list) {

				ListViewItem item = new ListViewItem(wifi_info.mac);

				item.SubItems.Add(wifi_info.hotspot_name);

				item.SubItems.Add(wifi_info.hotspot_type);

				item.SubItems.Add(wifi_info.signal_quality + "%");

				wifiListView.Items.Add(item);
			}
		}

		/// <summary>
		/// Rebuilds the Bluetooth tab from scratch. Each element is cast to BT_Data, and its
		/// sub-items fill the name and class columns.
		/// </summary>
		public void UpdateBtData(ArrayList bt_info_list)
		{
			btListView.Items.Clear();

			foreach(BT_Data bt_info in bt_info_list) {

				ListViewItem item = new ListViewItem(bt_info.mac);

				item.SubItems.Add(bt_info.device_name);

				item.SubItems.Add(bt_info.device_type);

				btListView.Items.Add(item);
			}
		}

		/// <summary>
		/// An empty help URL does nothing. Otherwise Process.Start hands the URL to the shell, and
		/// errors while starting are shown in an error box.
		/// </summary>
		private void viewOnlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(config.help_url == String.Empty)
				return;

			try {
				Process.Start (config.help_url);
			} catch (System.ComponentModel.Win32Exception we) {

				// Only this error code shows a box. A Win32Exception with any other code ends the
				// call with no message.
				if(we.ErrorCode == -2147467259) {
					ErrorBox eb =
					    new ErrorBox("Unable to obtain online help.",
					                 we.Message,
					                 "OK");
					eb.ShowDialog();
				}

			} catch (Exception ex) {
				ErrorBox eb = new ErrorBox ("Unable to obtain online help.",
				                            ex.Message,
				                            "OK");
				eb.ShowDialog();
			}
		}
	}
}
