namespace Dorrato.EnKountr.WXP
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				// Mono's NotifyIcon does not join the container; left to its finalizer, it would
				// touch the closed display as the program ends.
				trayIcon.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ColumnHeader signalHeader;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.startSearchingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopSearchingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.largeIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.namesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.discoverableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.servicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.serviceContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.facebookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.flickrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ServiceToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
			this.devicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviceContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.enableBluetoothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enableWiFiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviceToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewOnlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.itemContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewFacebookPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewPhotosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.viewFlickrProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewFlickrPhotosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.userPictureBox = new System.Windows.Forms.PictureBox();
			this.userInfoPanel = new System.Windows.Forms.Panel();
			this.greetingTextBox = new System.Windows.Forms.TextBox();
			this.userNameLabel = new System.Windows.Forms.Label();
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.trayContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.statusButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.itemContextMenuStrip_Facebook = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.itemContextMenuStrip_Flickr = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.startSearchingToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.stopSearchingToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripExitButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.discoverableToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.userTabPage = new System.Windows.Forms.TabPage();
			this.userListView = new System.Windows.Forms.ListView();
			this.btTabPage = new System.Windows.Forms.TabPage();
			this.btListView = new System.Windows.Forms.ListView();
			this.btMacHeader = new System.Windows.Forms.ColumnHeader();
			this.btNameHeader = new System.Windows.Forms.ColumnHeader();
			this.btClassHeader = new System.Windows.Forms.ColumnHeader();
			this.wifiTabPage = new System.Windows.Forms.TabPage();
			this.wifiListView = new System.Windows.Forms.ListView();
			this.wifiMacHeader = new System.Windows.Forms.ColumnHeader();
			this.wifiNameHeader = new System.Windows.Forms.ColumnHeader();
			this.wifiTypeHeader = new System.Windows.Forms.ColumnHeader();
			signalHeader = new System.Windows.Forms.ColumnHeader();
			this.menuStrip1.SuspendLayout();
			this.viewContextMenuStrip.SuspendLayout();
			this.serviceContextMenuStrip.SuspendLayout();
			this.deviceContextMenuStrip.SuspendLayout();
			this.helpContextMenuStrip.SuspendLayout();
			this.itemContextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.userPictureBox)).BeginInit();
			this.userInfoPanel.SuspendLayout();
			this.trayContextMenuStrip.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.itemContextMenuStrip_Facebook.SuspendLayout();
			this.itemContextMenuStrip_Flickr.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.userTabPage.SuspendLayout();
			this.btTabPage.SuspendLayout();
			this.wifiTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.menuStrip1.Size = new System.Drawing.Size(545, 24);
			this.menuStrip1.TabIndex = 5;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startSearchingToolStripMenuItem,
            this.stopSearchingToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// startSearchingToolStripMenuItem
			// 
			this.startSearchingToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_forward;
			this.startSearchingToolStripMenuItem.Name = "startSearchingToolStripMenuItem";
			this.startSearchingToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.startSearchingToolStripMenuItem.Text = "Start Searching";
			this.startSearchingToolStripMenuItem.Click += new System.EventHandler(this.startSearchingToolStripMenuItem_Click);
			// 
			// stopSearchingToolStripMenuItem
			// 
			this.stopSearchingToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_stop;
			this.stopSearchingToolStripMenuItem.Name = "stopSearchingToolStripMenuItem";
			this.stopSearchingToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.stopSearchingToolStripMenuItem.Text = "Stop Searching";
			this.stopSearchingToolStripMenuItem.Click += new System.EventHandler(this.stopSearchingToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_exit;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.toolStripSeparator4,
            this.discoverableToolStripMenuItem1,
            this.toolStripSeparator1,
            this.servicesToolStripMenuItem,
            this.devicesToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDown = this.viewContextMenuStrip;
			this.viewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewToolStripMenuItem.Image")));
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.viewToolStripMenuItem.Text = "View";
			// 
			// viewContextMenuStrip
			// 
			this.viewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.largeIconToolStripMenuItem,
            this.namesToolStripMenuItem,
            this.listToolStripMenuItem,
            this.detailToolStripMenuItem});
			this.viewContextMenuStrip.Name = "viewContextMenuStrip";
			this.viewContextMenuStrip.OwnerItem = this.viewToolStripMenuItem;
			this.viewContextMenuStrip.Size = new System.Drawing.Size(143, 92);
			// 
			// largeIconToolStripMenuItem
			// 
			this.largeIconToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_view_icon;
			this.largeIconToolStripMenuItem.Name = "largeIconToolStripMenuItem";
			this.largeIconToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.largeIconToolStripMenuItem.Text = "Simple Icons";
			this.largeIconToolStripMenuItem.Click += new System.EventHandler(this.largeIconToolStripMenuItem_Click);
			// 
			// namesToolStripMenuItem
			// 
			this.namesToolStripMenuItem.Checked = true;
			this.namesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.namesToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_view_multicolumn;
			this.namesToolStripMenuItem.Name = "namesToolStripMenuItem";
			this.namesToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.namesToolStripMenuItem.Text = "Detailed Icons";
			this.namesToolStripMenuItem.Click += new System.EventHandler(this.namesToolStripMenuItem_Click);
			// 
			// listToolStripMenuItem
			// 
			this.listToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_view_choose;
			this.listToolStripMenuItem.Name = "listToolStripMenuItem";
			this.listToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.listToolStripMenuItem.Text = "Simple List";
			this.listToolStripMenuItem.Click += new System.EventHandler(this.listToolStripMenuItem_Click);
			// 
			// detailToolStripMenuItem
			// 
			this.detailToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_view_text;
			this.detailToolStripMenuItem.Name = "detailToolStripMenuItem";
			this.detailToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.detailToolStripMenuItem.Text = "Detailed List";
			this.detailToolStripMenuItem.Click += new System.EventHandler(this.detailToolStripMenuItem_Click);
			// 
			// viewToolStripDropDownButton
			// 
			this.viewToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.viewToolStripDropDownButton.DropDown = this.viewContextMenuStrip;
			this.viewToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("viewToolStripDropDownButton.Image")));
			this.viewToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.viewToolStripDropDownButton.Name = "viewToolStripDropDownButton";
			this.viewToolStripDropDownButton.Size = new System.Drawing.Size(31, 20);
			this.viewToolStripDropDownButton.Text = "toolStripDropDownButton1";
			this.viewToolStripDropDownButton.ToolTipText = "Change the view of the discovered users";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(147, 6);
			// 
			// discoverableToolStripMenuItem1
			// 
			this.discoverableToolStripMenuItem1.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._24_podcast_square;
			this.discoverableToolStripMenuItem1.Name = "discoverableToolStripMenuItem1";
			this.discoverableToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
			this.discoverableToolStripMenuItem1.Text = "Discoverable ...";
			this.discoverableToolStripMenuItem1.ToolTipText = "Change the settting of who can discover you, and whom you can discover.";
			this.discoverableToolStripMenuItem1.Click += new System.EventHandler(this.discoverableToolStripMenuItem1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
			// 
			// servicesToolStripMenuItem
			// 
			this.servicesToolStripMenuItem.DropDown = this.serviceContextMenuStrip;
			this.servicesToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_Login_Manager;
			this.servicesToolStripMenuItem.Name = "servicesToolStripMenuItem";
			this.servicesToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.servicesToolStripMenuItem.Text = "Services";
			// 
			// serviceContextMenuStrip
			// 
			this.serviceContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.facebookToolStripMenuItem,
            this.flickrToolStripMenuItem});
			this.serviceContextMenuStrip.Name = "serviceContextMenuStrip";
			this.serviceContextMenuStrip.OwnerItem = this.servicesToolStripMenuItem;
			this.serviceContextMenuStrip.Size = new System.Drawing.Size(121, 48);
			// 
			// facebookToolStripMenuItem
			// 
			this.facebookToolStripMenuItem.Enabled = false;
			this.facebookToolStripMenuItem.Name = "facebookToolStripMenuItem";
			this.facebookToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
			this.facebookToolStripMenuItem.Text = "Facebook";
			this.facebookToolStripMenuItem.Click += new System.EventHandler(this.facebookToolStripMenuItem_Click);
			// 
			// flickrToolStripMenuItem
			// 
			this.flickrToolStripMenuItem.Enabled = false;
			this.flickrToolStripMenuItem.Name = "flickrToolStripMenuItem";
			this.flickrToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
			this.flickrToolStripMenuItem.Text = "Flickr";
			this.flickrToolStripMenuItem.Click += new System.EventHandler(this.flickrToolStripMenuItem_Click);
			// 
			// ServiceToolStripSplitButton
			// 
			this.ServiceToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ServiceToolStripSplitButton.DropDown = this.serviceContextMenuStrip;
			this.ServiceToolStripSplitButton.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_Login_Manager;
			this.ServiceToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ServiceToolStripSplitButton.Name = "ServiceToolStripSplitButton";
			this.ServiceToolStripSplitButton.Size = new System.Drawing.Size(31, 20);
			this.ServiceToolStripSplitButton.Text = "toolStripSplitButton1";
			this.ServiceToolStripSplitButton.ToolTipText = "Select the social network services you are using";
			// 
			// devicesToolStripMenuItem
			// 
			this.devicesToolStripMenuItem.DropDown = this.deviceContextMenuStrip;
			this.devicesToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_ktalkd;
			this.devicesToolStripMenuItem.Name = "devicesToolStripMenuItem";
			this.devicesToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.devicesToolStripMenuItem.Text = "Devices";
			// 
			// deviceContextMenuStrip
			// 
			this.deviceContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableBluetoothToolStripMenuItem,
            this.enableWiFiToolStripMenuItem});
			this.deviceContextMenuStrip.Name = "deviceContextMenuStrip";
			this.deviceContextMenuStrip.OwnerItem = this.devicesToolStripMenuItem;
			this.deviceContextMenuStrip.Size = new System.Drawing.Size(156, 48);
			// 
			// enableBluetoothToolStripMenuItem
			// 
			this.enableBluetoothToolStripMenuItem.Enabled = false;
			this.enableBluetoothToolStripMenuItem.Name = "enableBluetoothToolStripMenuItem";
			this.enableBluetoothToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.enableBluetoothToolStripMenuItem.Text = "Enable Bluetooth";
			this.enableBluetoothToolStripMenuItem.Click += new System.EventHandler(this.enableBluetoothToolStripMenuItem_Click);
			// 
			// enableWiFiToolStripMenuItem
			// 
			this.enableWiFiToolStripMenuItem.Enabled = false;
			this.enableWiFiToolStripMenuItem.Name = "enableWiFiToolStripMenuItem";
			this.enableWiFiToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.enableWiFiToolStripMenuItem.Text = "Enable WiFi";
			this.enableWiFiToolStripMenuItem.Click += new System.EventHandler(this.enableWiFiToolStripMenuItem_Click);
			// 
			// deviceToolStripDropDownButton
			// 
			this.deviceToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.deviceToolStripDropDownButton.DropDown = this.deviceContextMenuStrip;
			this.deviceToolStripDropDownButton.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_ktalkd;
			this.deviceToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deviceToolStripDropDownButton.Name = "deviceToolStripDropDownButton";
			this.deviceToolStripDropDownButton.Size = new System.Drawing.Size(31, 20);
			this.deviceToolStripDropDownButton.Text = "deviceToolStripDropDownButton";
			this.deviceToolStripDropDownButton.ToolTipText = "Select the hardware devices to use";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDown = this.helpContextMenuStrip;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// helpContextMenuStrip
			// 
			this.helpContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewOnlineHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.helpContextMenuStrip.Name = "helpContextMenuStrip";
			this.helpContextMenuStrip.OwnerItem = this.helpToolStripMenuItem;
			this.helpContextMenuStrip.Size = new System.Drawing.Size(154, 70);
			// 
			// viewOnlineHelpToolStripMenuItem
			// 
			this.viewOnlineHelpToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_help_index;
			this.viewOnlineHelpToolStripMenuItem.Name = "viewOnlineHelpToolStripMenuItem";
			this.viewOnlineHelpToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.viewOnlineHelpToolStripMenuItem.Text = "View Online Help";
			this.viewOnlineHelpToolStripMenuItem.Click += new System.EventHandler(this.viewOnlineHelpToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// helpToolStripDropDownButton
			// 
			this.helpToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.helpToolStripDropDownButton.DropDown = this.helpContextMenuStrip;
			this.helpToolStripDropDownButton.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_ktip;
			this.helpToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.helpToolStripDropDownButton.Name = "helpToolStripDropDownButton";
			this.helpToolStripDropDownButton.Size = new System.Drawing.Size(31, 20);
			this.helpToolStripDropDownButton.Text = "toolStripDropDownButton1";
			this.helpToolStripDropDownButton.ToolTipText = "Display help information";
			// 
			// itemContextMenuStrip
			// 
			this.itemContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewFacebookPageToolStripMenuItem,
            this.viewProfileToolStripMenuItem,
            this.viewPhotosToolStripMenuItem,
            this.toolStripSeparator3,
            this.viewFlickrProfileToolStripMenuItem,
            this.viewFlickrPhotosToolStripMenuItem,
            this.toolStripSeparator5,
            this.ChatToolStripMenuItem});
			this.itemContextMenuStrip.Name = "contextMenuStrip1";
			this.itemContextMenuStrip.Size = new System.Drawing.Size(200, 148);
			// 
			// viewFacebookPageToolStripMenuItem
			// 
			this.viewFacebookPageToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources.facebook_large;
			this.viewFacebookPageToolStripMenuItem.Name = "viewFacebookPageToolStripMenuItem";
			this.viewFacebookPageToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.viewFacebookPageToolStripMenuItem.Text = "View Facebook Homepage";
			this.viewFacebookPageToolStripMenuItem.Click += new System.EventHandler(this.viewFacebookPageToolStripMenuItem_Click);
			// 
			// viewProfileToolStripMenuItem
			// 
			this.viewProfileToolStripMenuItem.Name = "viewProfileToolStripMenuItem";
			this.viewProfileToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.viewProfileToolStripMenuItem.Text = "View Facebook Profile";
			this.viewProfileToolStripMenuItem.Click += new System.EventHandler(this.viewProfileToolStripMenuItem_Click);
			// 
			// viewPhotosToolStripMenuItem
			// 
			this.viewPhotosToolStripMenuItem.Name = "viewPhotosToolStripMenuItem";
			this.viewPhotosToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.viewPhotosToolStripMenuItem.Text = "View Facebook Photos";
			this.viewPhotosToolStripMenuItem.Click += new System.EventHandler(this.viewPhotosToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(196, 6);
			// 
			// viewFlickrProfileToolStripMenuItem
			// 
			this.viewFlickrProfileToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources.flickr_large;
			this.viewFlickrProfileToolStripMenuItem.Name = "viewFlickrProfileToolStripMenuItem";
			this.viewFlickrProfileToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.viewFlickrProfileToolStripMenuItem.Text = "View Flickr Profile";
			this.viewFlickrProfileToolStripMenuItem.Click += new System.EventHandler(this.viewFlickrProfileToolStripMenuItem_Click);
			// 
			// viewFlickrPhotosToolStripMenuItem
			// 
			this.viewFlickrPhotosToolStripMenuItem.Name = "viewFlickrPhotosToolStripMenuItem";
			this.viewFlickrPhotosToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.viewFlickrPhotosToolStripMenuItem.Text = "View Flickr Photos";
			this.viewFlickrPhotosToolStripMenuItem.Click += new System.EventHandler(this.viewFlickrPhotosToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(196, 6);
			// 
			// ChatToolStripMenuItem
			// 
			this.ChatToolStripMenuItem.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_xchat;
			this.ChatToolStripMenuItem.Name = "ChatToolStripMenuItem";
			this.ChatToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.ChatToolStripMenuItem.Text = "Chat";
			this.ChatToolStripMenuItem.Click += new System.EventHandler(this.ChatToolStripMenuItem_Click);
			// 
			// userPictureBox
			// 
			this.userPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.userPictureBox.Location = new System.Drawing.Point(0, 0);
			this.userPictureBox.Name = "userPictureBox";
			this.userPictureBox.Size = new System.Drawing.Size(56, 54);
			this.userPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.userPictureBox.TabIndex = 0;
			this.userPictureBox.TabStop = false;
			// 
			// userInfoPanel
			// 
			this.userInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.userInfoPanel.Controls.Add(this.greetingTextBox);
			this.userInfoPanel.Controls.Add(this.userNameLabel);
			this.userInfoPanel.Controls.Add(this.userPictureBox);
			this.userInfoPanel.Location = new System.Drawing.Point(0, 27);
			this.userInfoPanel.Name = "userInfoPanel";
			this.userInfoPanel.Size = new System.Drawing.Size(545, 60);
			this.userInfoPanel.TabIndex = 6;
			// 
			// greetingTextBox
			// 
			this.greetingTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.greetingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.greetingTextBox.Location = new System.Drawing.Point(66, 34);
			this.greetingTextBox.Name = "greetingTextBox";
			this.greetingTextBox.Size = new System.Drawing.Size(479, 20);
			this.greetingTextBox.TabIndex = 2;
			this.greetingTextBox.Text = "<Enter your greeting here>";
			this.greetingTextBox.Enter += new System.EventHandler(this.greetingTextBox_Enter);
			this.greetingTextBox.Leave += new System.EventHandler(this.greetingTextBox_Leave);
			// 
			// userNameLabel
			// 
			this.userNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.userNameLabel.AutoSize = true;
			this.userNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.userNameLabel.Location = new System.Drawing.Point(64, 9);
			this.userNameLabel.Name = "userNameLabel";
			this.userNameLabel.Size = new System.Drawing.Size(102, 16);
			this.userNameLabel.TabIndex = 1;
			this.userNameLabel.Text = "<User Name>";
			// 
			// trayIcon
			// 
			this.trayIcon.ContextMenuStrip = this.trayContextMenuStrip;
			this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
			this.trayIcon.Text = "notifyIcon1";
			this.trayIcon.Visible = true;
			this.trayIcon.BalloonTipClicked += new System.EventHandler(this.trayIcon_BalloonTipClicked);
			this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);
			// 
			// trayContextMenuStrip
			// 
			this.trayContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.exitToolStripMenuItem1});
			this.trayContextMenuStrip.Name = "trayContextMenuStrip";
			this.trayContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.trayContextMenuStrip.Size = new System.Drawing.Size(113, 48);
			// 
			// restoreToolStripMenuItem
			// 
			this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
			this.restoreToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.restoreToolStripMenuItem.Text = "Restore";
			this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_exit;
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
			this.exitToolStripMenuItem1.Text = "Exit";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.statusButton,
            this.statusLabel});
			this.statusStrip1.Location = new System.Drawing.Point(0, 328);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.statusStrip1.Size = new System.Drawing.Size(545, 22);
			this.statusStrip1.TabIndex = 7;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// progressBar
			// 
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(100, 16);
			// 
			// statusButton
			// 
			this.statusButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.statusButton.Image = ((System.Drawing.Image)(resources.GetObject("statusButton.Image")));
			this.statusButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.statusButton.Name = "statusButton";
			this.statusButton.Size = new System.Drawing.Size(29, 20);
			this.statusButton.Click += new System.EventHandler(this.statusButton_Click);
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// itemContextMenuStrip_Facebook
			// 
			this.itemContextMenuStrip_Facebook.BackColor = System.Drawing.SystemColors.Window;
			this.itemContextMenuStrip_Facebook.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator6,
            this.toolStripMenuItem4});
			this.itemContextMenuStrip_Facebook.Name = "itemContextMenuStrip_Facebook";
			this.itemContextMenuStrip_Facebook.Size = new System.Drawing.Size(200, 98);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = global::Dorrato.EnKountr.WXP.Properties.Resources.facebook_large;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
			this.toolStripMenuItem1.Text = "View Facebook Homepage";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.viewFacebookPageToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(199, 22);
			this.toolStripMenuItem2.Text = "View Facebook Profile";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.viewProfileToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(199, 22);
			this.toolStripMenuItem3.Text = "View Facebook Photos";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.viewPhotosToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(196, 6);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_xchat;
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(199, 22);
			this.toolStripMenuItem4.Text = "Chat";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.ChatToolStripMenuItem_Click);
			// 
			// itemContextMenuStrip_Flickr
			// 
			this.itemContextMenuStrip_Flickr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripSeparator8,
            this.toolStripMenuItem10});
			this.itemContextMenuStrip_Flickr.Name = "contextMenuStrip1";
			this.itemContextMenuStrip_Flickr.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.itemContextMenuStrip_Flickr.Size = new System.Drawing.Size(160, 82);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(156, 6);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Image = global::Dorrato.EnKountr.WXP.Properties.Resources.flickr_large;
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(159, 22);
			this.toolStripMenuItem8.Text = "View Flickr Profile";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.viewFlickrProfileToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(159, 22);
			this.toolStripMenuItem9.Text = "View Flickr Photos";
			this.toolStripMenuItem9.Click += new System.EventHandler(this.viewFlickrPhotosToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(156, 6);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_app_xchat;
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(159, 22);
			this.toolStripMenuItem10.Text = "Chat";
			this.toolStripMenuItem10.Click += new System.EventHandler(this.ChatToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startSearchingToolStripButton,
            this.stopSearchingToolStripButton,
            this.toolStripExitButton,
            this.toolStripSeparator9,
            this.discoverableToolStripButton,
            this.toolStripSeparator10,
            this.viewToolStripDropDownButton,
            this.ServiceToolStripSplitButton,
            this.deviceToolStripDropDownButton,
            this.toolStripSeparator11,
            this.helpToolStripDropDownButton});
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.toolStrip1.Location = new System.Drawing.Point(0, 93);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(33, 211);
			this.toolStrip1.Stretch = true;
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// startSearchingToolStripButton
			// 
			this.startSearchingToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.startSearchingToolStripButton.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_forward;
			this.startSearchingToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.startSearchingToolStripButton.Name = "startSearchingToolStripButton";
			this.startSearchingToolStripButton.Size = new System.Drawing.Size(31, 20);
			this.startSearchingToolStripButton.Text = "toolStripButton1";
			this.startSearchingToolStripButton.ToolTipText = "Start searching nearby users";
			this.startSearchingToolStripButton.Click += new System.EventHandler(this.startSearchingToolStripMenuItem_Click);
			// 
			// stopSearchingToolStripButton
			// 
			this.stopSearchingToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.stopSearchingToolStripButton.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_stop;
			this.stopSearchingToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.stopSearchingToolStripButton.Name = "stopSearchingToolStripButton";
			this.stopSearchingToolStripButton.Size = new System.Drawing.Size(31, 20);
			this.stopSearchingToolStripButton.Text = "toolStripButton2";
			this.stopSearchingToolStripButton.ToolTipText = "Stop searching nearby users";
			this.stopSearchingToolStripButton.Click += new System.EventHandler(this.stopSearchingToolStripMenuItem_Click);
			// 
			// toolStripExitButton
			// 
			this.toolStripExitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripExitButton.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._32px_Crystal_Clear_action_exit;
			this.toolStripExitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripExitButton.Name = "toolStripExitButton";
			this.toolStripExitButton.Size = new System.Drawing.Size(31, 20);
			this.toolStripExitButton.Text = "toolStripButton3";
			this.toolStripExitButton.ToolTipText = "Exit enKountr";
			this.toolStripExitButton.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(31, 6);
			// 
			// discoverableToolStripButton
			// 
			this.discoverableToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.discoverableToolStripButton.Image = global::Dorrato.EnKountr.WXP.Properties.Resources._24_podcast_square;
			this.discoverableToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.discoverableToolStripButton.Name = "discoverableToolStripButton";
			this.discoverableToolStripButton.Size = new System.Drawing.Size(31, 20);
			this.discoverableToolStripButton.Text = "toolStripButton1";
			this.discoverableToolStripButton.ToolTipText = "Change the settting of who can discover you, and whom you can discover.";
			this.discoverableToolStripButton.Click += new System.EventHandler(this.discoverableToolStripMenuItem1_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(31, 6);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(31, 6);
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.userTabPage);
			this.tabControl1.Controls.Add(this.btTabPage);
			this.tabControl1.Controls.Add(this.wifiTabPage);
			this.tabControl1.Location = new System.Drawing.Point(36, 93);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(509, 232);
			this.tabControl1.TabIndex = 9;
			// 
			// userTabPage
			// 
			this.userTabPage.BackColor = System.Drawing.SystemColors.Window;
			this.userTabPage.Controls.Add(this.userListView);
			this.userTabPage.Location = new System.Drawing.Point(4, 4);
			this.userTabPage.Name = "userTabPage";
			this.userTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.userTabPage.Size = new System.Drawing.Size(501, 206);
			this.userTabPage.TabIndex = 0;
			this.userTabPage.Text = "Located Users";
			this.userTabPage.UseVisualStyleBackColor = true;
			// 
			// userListView
			// 
			this.userListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userListView.Location = new System.Drawing.Point(3, 3);
			this.userListView.MultiSelect = false;
			this.userListView.Name = "userListView";
			this.userListView.Size = new System.Drawing.Size(495, 200);
			this.userListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.userListView.TabIndex = 5;
			this.userListView.UseCompatibleStateImageBehavior = false;
			this.userListView.View = System.Windows.Forms.View.Details;
			this.userListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.userListView_MouseUp);
			this.userListView.DoubleClick += new System.EventHandler(this.userListView_DoubleClick);
			// 
			// btTabPage
			// 
			this.btTabPage.BackColor = System.Drawing.SystemColors.Window;
			this.btTabPage.Controls.Add(this.btListView);
			this.btTabPage.Location = new System.Drawing.Point(4, 4);
			this.btTabPage.Name = "btTabPage";
			this.btTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.btTabPage.Size = new System.Drawing.Size(501, 206);
			this.btTabPage.TabIndex = 1;
			this.btTabPage.Text = "Located Bluetooth";
			this.btTabPage.UseVisualStyleBackColor = true;
			// 
			// btListView
			// 
			this.btListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.btMacHeader,
            this.btNameHeader,
            this.btClassHeader});
			this.btListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btListView.Location = new System.Drawing.Point(3, 3);
			this.btListView.Name = "btListView";
			this.btListView.Size = new System.Drawing.Size(495, 200);
			this.btListView.TabIndex = 0;
			this.btListView.UseCompatibleStateImageBehavior = false;
			this.btListView.View = System.Windows.Forms.View.Details;
			// 
			// btMacHeader
			// 
			this.btMacHeader.DisplayIndex = 1;
			this.btMacHeader.Text = "MAC";
			this.btMacHeader.Width = 104;
			// 
			// btNameHeader
			// 
			this.btNameHeader.DisplayIndex = 0;
			this.btNameHeader.Text = "Device Name";
			this.btNameHeader.Width = 200;
			// 
			// btClassHeader
			// 
			this.btClassHeader.Text = "Class";
			this.btClassHeader.Width = 106;
			// 
			// wifiTabPage
			// 
			this.wifiTabPage.BackColor = System.Drawing.SystemColors.Window;
			this.wifiTabPage.Controls.Add(this.wifiListView);
			this.wifiTabPage.Location = new System.Drawing.Point(4, 4);
			this.wifiTabPage.Name = "wifiTabPage";
			this.wifiTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.wifiTabPage.Size = new System.Drawing.Size(501, 206);
			this.wifiTabPage.TabIndex = 2;
			this.wifiTabPage.Text = "Located WiFi";
			this.wifiTabPage.UseVisualStyleBackColor = true;
			// 
			// wifiListView
			// 
			this.wifiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.wifiMacHeader,
            this.wifiNameHeader,
            this.wifiTypeHeader,
            signalHeader});
			this.wifiListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wifiListView.Location = new System.Drawing.Point(3, 3);
			this.wifiListView.Name = "wifiListView";
			this.wifiListView.Size = new System.Drawing.Size(495, 200);
			this.wifiListView.TabIndex = 0;
			this.wifiListView.UseCompatibleStateImageBehavior = false;
			this.wifiListView.View = System.Windows.Forms.View.Details;
			// 
			// wifiMacHeader
			// 
			this.wifiMacHeader.DisplayIndex = 1;
			this.wifiMacHeader.Text = "MAC";
			this.wifiMacHeader.Width = 129;
			// 
			// wifiNameHeader
			// 
			this.wifiNameHeader.DisplayIndex = 0;
			this.wifiNameHeader.Text = "HotSpot Name";
			this.wifiNameHeader.Width = 151;
			// 
			// wifiTypeHeader
			// 
			this.wifiTypeHeader.Text = "Type";
			this.wifiTypeHeader.Width = 129;
			// 
			// signalHeader
			// 
			signalHeader.Text = "Signal Stength";
			signalHeader.Width = 82;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(545, 350);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.userInfoPanel);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "enKountr - See and Be Seen!";
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.viewContextMenuStrip.ResumeLayout(false);
			this.serviceContextMenuStrip.ResumeLayout(false);
			this.deviceContextMenuStrip.ResumeLayout(false);
			this.helpContextMenuStrip.ResumeLayout(false);
			this.itemContextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.userPictureBox)).EndInit();
			this.userInfoPanel.ResumeLayout(false);
			this.userInfoPanel.PerformLayout();
			this.trayContextMenuStrip.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.itemContextMenuStrip_Facebook.ResumeLayout(false);
			this.itemContextMenuStrip_Flickr.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.userTabPage.ResumeLayout(false);
			this.btTabPage.ResumeLayout(false);
			this.wifiTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
