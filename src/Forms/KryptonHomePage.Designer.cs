namespace DriverIncentiveProgram_Telnoren.Forms
{
    partial class KryptonHomePage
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
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainPageNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.UserProfilePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.purchaseHistory_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.userInfoChange_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.currPoints_Output = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.currPoints_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ChangeAvatarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ProfileHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.UserProfilePictureBox = new System.Windows.Forms.PictureBox();
            this.AccountManagePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.accounts_ListBox = new System.Windows.Forms.ListBox();
            this.addSponsorButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.addDriverButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.addAdminButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.driverInfo_Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.sponsoredDrivers_Listbox = new System.Windows.Forms.ListBox();
            this.reports_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.totalDrivers_Output = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.totalDrivers_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pendingDrivers_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.currentDrivers_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sponsorship_Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonDockableNavigator1 = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
            this.currentSponsorsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.allSponsors_ListBox = new System.Windows.Forms.ListBox();
            this.mySponsors_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.currActiveSponsor_TextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.currActiveSponsor_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sponsorApplyPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.availableSponsors_ListBox = new System.Windows.Forms.ListBox();
            this.avaSponsors_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.applicationSubmitButton = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.catalog_Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.itemsContainer_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.sponsorCompanyName_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.checkout_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sponsorCatalog_Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.error_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pendingOrders_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.catalogSwitch_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.compCatalog_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cat_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.category_Listbox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.search_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.search_TextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.search_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.vwADMAccountManagementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.logout_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SponsorLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.RoleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsernameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.HeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.HomeStatusStrip = new System.Windows.Forms.StatusStrip();
            this.ProfilePictureFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.catalogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.driverPipelineDBDataSet = new DriverPipelineDBDataSet();
            this.catalogBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogBindingSource6 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogBindingSource5 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogBindingSource8 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogBindingSource7 = new System.Windows.Forms.BindingSource(this.components);
            this.catalogTableAdapter = new DriverIncentiveProgram_Telnoren.DriverPipelineDBDataSetTableAdapters.CatalogTableAdapter();
            this.vwDRVSponsorManagersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vwDRVDriverSponsorshipsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vwADMAccountManagementBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.vwDRVDriverSponsorshipsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.vwDRVDriverSponsorshipsBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MainPageNavigator)).BeginInit();
            this.MainPageNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserProfilePage)).BeginInit();
            this.UserProfilePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserProfilePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountManagePage)).BeginInit();
            this.AccountManagePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.driverInfo_Page)).BeginInit();
            this.driverInfo_Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorship_Page)).BeginInit();
            this.sponsorship_Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentSponsorsPage)).BeginInit();
            this.currentSponsorsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorApplyPage)).BeginInit();
            this.sponsorApplyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catalog_Page)).BeginInit();
            this.catalog_Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorCatalog_Page)).BeginInit();
            this.sponsorCatalog_Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vwADMAccountManagementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverPipelineDBDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVSponsorManagersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVDriverSponsorshipsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwADMAccountManagementBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVDriverSponsorshipsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVDriverSponsorshipsBindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPageNavigator
            // 
            this.MainPageNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPageNavigator.Location = new System.Drawing.Point(0, 85);
            this.MainPageNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.MainPageNavigator.Name = "MainPageNavigator";
            this.MainPageNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.UserProfilePage,
            this.AccountManagePage,
            this.driverInfo_Page,
            this.sponsorship_Page,
            this.catalog_Page,
            this.sponsorCatalog_Page});
            this.MainPageNavigator.SelectedIndex = 0;
            this.MainPageNavigator.Size = new System.Drawing.Size(1207, 481);
            this.MainPageNavigator.TabIndex = 0;
            this.MainPageNavigator.Text = "MainPageNavigator";
            // 
            // UserProfilePage
            // 
            this.UserProfilePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.UserProfilePage.Controls.Add(this.purchaseHistory_Button);
            this.UserProfilePage.Controls.Add(this.userInfoChange_Button);
            this.UserProfilePage.Controls.Add(this.currPoints_Output);
            this.UserProfilePage.Controls.Add(this.currPoints_Label);
            this.UserProfilePage.Controls.Add(this.ChangeAvatarButton);
            this.UserProfilePage.Controls.Add(this.ProfileHeader);
            this.UserProfilePage.Controls.Add(this.UserProfilePictureBox);
            this.UserProfilePage.Flags = 65534;
            this.UserProfilePage.LastVisibleSet = true;
            this.UserProfilePage.Margin = new System.Windows.Forms.Padding(4);
            this.UserProfilePage.MinimumSize = new System.Drawing.Size(67, 62);
            this.UserProfilePage.Name = "UserProfilePage";
            this.UserProfilePage.Size = new System.Drawing.Size(1205, 450);
            this.UserProfilePage.Text = "User Profile";
            this.UserProfilePage.ToolTipTitle = "Page ToolTip";
            this.UserProfilePage.UniqueName = "7291CEFB04114F60639E3DEAC2FDFF9F";
            // 
            // purchaseHistory_Button
            // 
            this.purchaseHistory_Button.Location = new System.Drawing.Point(29, 289);
            this.purchaseHistory_Button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.purchaseHistory_Button.Name = "purchaseHistory_Button";
            this.purchaseHistory_Button.Size = new System.Drawing.Size(120, 59);
            this.purchaseHistory_Button.TabIndex = 9;
            this.purchaseHistory_Button.Values.Text = "Purchase\r\nHistory";
            this.purchaseHistory_Button.Click += new System.EventHandler(this.purchaseHistory_Button_Click);
            // 
            // userInfoChange_Button
            // 
            this.userInfoChange_Button.Location = new System.Drawing.Point(29, 249);
            this.userInfoChange_Button.Margin = new System.Windows.Forms.Padding(4);
            this.userInfoChange_Button.Name = "userInfoChange_Button";
            this.userInfoChange_Button.Size = new System.Drawing.Size(120, 31);
            this.userInfoChange_Button.TabIndex = 8;
            this.userInfoChange_Button.Values.Text = "Change Info";
            this.userInfoChange_Button.Click += new System.EventHandler(this.UserInfoChange_Button_Click);
            // 
            // currPoints_Output
            // 
            this.currPoints_Output.Location = new System.Drawing.Point(323, 47);
            this.currPoints_Output.Margin = new System.Windows.Forms.Padding(4);
            this.currPoints_Output.Name = "currPoints_Output";
            this.currPoints_Output.Size = new System.Drawing.Size(133, 27);
            this.currPoints_Output.TabIndex = 7;
            this.currPoints_Output.Text = "0000";
            this.currPoints_Output.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // currPoints_Label
            // 
            this.currPoints_Label.Location = new System.Drawing.Point(193, 47);
            this.currPoints_Label.Margin = new System.Windows.Forms.Padding(4);
            this.currPoints_Label.Name = "currPoints_Label";
            this.currPoints_Label.Size = new System.Drawing.Size(112, 24);
            this.currPoints_Label.TabIndex = 6;
            this.currPoints_Label.Values.Text = "Current Points:";
            // 
            // ChangeAvatarButton
            // 
            this.ChangeAvatarButton.Location = new System.Drawing.Point(29, 210);
            this.ChangeAvatarButton.Margin = new System.Windows.Forms.Padding(4);
            this.ChangeAvatarButton.Name = "ChangeAvatarButton";
            this.ChangeAvatarButton.Size = new System.Drawing.Size(120, 31);
            this.ChangeAvatarButton.TabIndex = 5;
            this.ChangeAvatarButton.Values.Text = "Change Avatar";
            this.ChangeAvatarButton.Click += new System.EventHandler(this.ChangeAvatarButton_Click);
            // 
            // ProfileHeader
            // 
            this.ProfileHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileHeader.Location = new System.Drawing.Point(0, 0);
            this.ProfileHeader.Margin = new System.Windows.Forms.Padding(4);
            this.ProfileHeader.Name = "ProfileHeader";
            this.ProfileHeader.Size = new System.Drawing.Size(1205, 37);
            this.ProfileHeader.TabIndex = 4;
            this.ProfileHeader.Values.Heading = "Firstname Lastname";
            // 
            // UserProfilePictureBox
            // 
            this.UserProfilePictureBox.Location = new System.Drawing.Point(4, 46);
            this.UserProfilePictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.UserProfilePictureBox.Name = "UserProfilePictureBox";
            this.UserProfilePictureBox.Size = new System.Drawing.Size(171, 158);
            this.UserProfilePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UserProfilePictureBox.TabIndex = 1;
            this.UserProfilePictureBox.TabStop = false;
            this.UserProfilePictureBox.Click += new System.EventHandler(this.UserProfilePictureBox_Click);
            // 
            // AccountManagePage
            // 
            this.AccountManagePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.AccountManagePage.Controls.Add(this.accounts_ListBox);
            this.AccountManagePage.Controls.Add(this.addSponsorButton);
            this.AccountManagePage.Controls.Add(this.addDriverButton);
            this.AccountManagePage.Controls.Add(this.addAdminButton);
            this.AccountManagePage.Flags = 65534;
            this.AccountManagePage.LastVisibleSet = true;
            this.AccountManagePage.Margin = new System.Windows.Forms.Padding(4);
            this.AccountManagePage.MinimumSize = new System.Drawing.Size(67, 62);
            this.AccountManagePage.Name = "AccountManagePage";
            this.AccountManagePage.Size = new System.Drawing.Size(1205, 450);
            this.AccountManagePage.Text = "Account Management";
            this.AccountManagePage.ToolTipTitle = "Page ToolTip";
            this.AccountManagePage.UniqueName = "89FC846BD6AA410087B8EED3C06AD89A";
            // 
            // accounts_ListBox
            // 
            this.accounts_ListBox.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accounts_ListBox.FormattingEnabled = true;
            this.accounts_ListBox.HorizontalExtent = 1050;
            this.accounts_ListBox.HorizontalScrollbar = true;
            this.accounts_ListBox.ItemHeight = 20;
            this.accounts_ListBox.Location = new System.Drawing.Point(16, 11);
            this.accounts_ListBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.accounts_ListBox.Name = "accounts_ListBox";
            this.accounts_ListBox.Size = new System.Drawing.Size(1169, 364);
            this.accounts_ListBox.TabIndex = 4;
            this.accounts_ListBox.SelectedIndexChanged += new System.EventHandler(this.accounts_ListBox_SelectedIndexChanged);
            // 
            // addSponsorButton
            // 
            this.addSponsorButton.Location = new System.Drawing.Point(1005, 411);
            this.addSponsorButton.Margin = new System.Windows.Forms.Padding(4);
            this.addSponsorButton.Name = "addSponsorButton";
            this.addSponsorButton.Size = new System.Drawing.Size(180, 31);
            this.addSponsorButton.TabIndex = 3;
            this.addSponsorButton.Values.Text = "Add Sponsor";
            this.addSponsorButton.Click += new System.EventHandler(this.addSponsorButton_Click);
            // 
            // addDriverButton
            // 
            this.addDriverButton.Location = new System.Drawing.Point(817, 411);
            this.addDriverButton.Margin = new System.Windows.Forms.Padding(4);
            this.addDriverButton.Name = "addDriverButton";
            this.addDriverButton.Size = new System.Drawing.Size(180, 31);
            this.addDriverButton.TabIndex = 2;
            this.addDriverButton.Values.Text = "Add Driver";
            this.addDriverButton.Click += new System.EventHandler(this.addDriverButton_Click);
            // 
            // addAdminButton
            // 
            this.addAdminButton.Location = new System.Drawing.Point(629, 411);
            this.addAdminButton.Margin = new System.Windows.Forms.Padding(4);
            this.addAdminButton.Name = "addAdminButton";
            this.addAdminButton.Size = new System.Drawing.Size(180, 31);
            this.addAdminButton.TabIndex = 1;
            this.addAdminButton.Values.Text = "Add Admin";
            this.addAdminButton.Click += new System.EventHandler(this.addAdminButton_Click);
            // 
            // driverInfo_Page
            // 
            this.driverInfo_Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.driverInfo_Page.Controls.Add(this.sponsoredDrivers_Listbox);
            this.driverInfo_Page.Controls.Add(this.reports_Button);
            this.driverInfo_Page.Controls.Add(this.totalDrivers_Output);
            this.driverInfo_Page.Controls.Add(this.totalDrivers_Label);
            this.driverInfo_Page.Controls.Add(this.pendingDrivers_Button);
            this.driverInfo_Page.Controls.Add(this.currentDrivers_Label);
            this.driverInfo_Page.Flags = 65534;
            this.driverInfo_Page.LastVisibleSet = true;
            this.driverInfo_Page.Margin = new System.Windows.Forms.Padding(4);
            this.driverInfo_Page.MinimumSize = new System.Drawing.Size(67, 62);
            this.driverInfo_Page.Name = "driverInfo_Page";
            this.driverInfo_Page.Size = new System.Drawing.Size(1205, 450);
            this.driverInfo_Page.Text = "Driver Information";
            this.driverInfo_Page.ToolTipTitle = "Page ToolTip";
            this.driverInfo_Page.UniqueName = "DA5D9F5DCBE64D8CB2B699F4588C0B17";
            // 
            // sponsoredDrivers_Listbox
            // 
            this.sponsoredDrivers_Listbox.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sponsoredDrivers_Listbox.FormattingEnabled = true;
            this.sponsoredDrivers_Listbox.ItemHeight = 20;
            this.sponsoredDrivers_Listbox.Location = new System.Drawing.Point(20, 42);
            this.sponsoredDrivers_Listbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sponsoredDrivers_Listbox.Name = "sponsoredDrivers_Listbox";
            this.sponsoredDrivers_Listbox.Size = new System.Drawing.Size(1165, 344);
            this.sponsoredDrivers_Listbox.TabIndex = 7;
            this.sponsoredDrivers_Listbox.SelectedIndexChanged += new System.EventHandler(this.sponsoredDrivers_Listbox_SelectedIndexChanged);
            // 
            // reports_Button
            // 
            this.reports_Button.Location = new System.Drawing.Point(858, 398);
            this.reports_Button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reports_Button.Name = "reports_Button";
            this.reports_Button.Size = new System.Drawing.Size(148, 31);
            this.reports_Button.TabIndex = 6;
            this.reports_Button.Values.Text = "Generate Reports";
            this.reports_Button.Click += new System.EventHandler(this.reports_Button_Click);
            // 
            // totalDrivers_Output
            // 
            this.totalDrivers_Output.Location = new System.Drawing.Point(133, 11);
            this.totalDrivers_Output.Margin = new System.Windows.Forms.Padding(4);
            this.totalDrivers_Output.Name = "totalDrivers_Output";
            this.totalDrivers_Output.Size = new System.Drawing.Size(53, 24);
            this.totalDrivers_Output.TabIndex = 4;
            this.totalDrivers_Output.Values.Text = "00000";
            // 
            // totalDrivers_Label
            // 
            this.totalDrivers_Label.Location = new System.Drawing.Point(16, 11);
            this.totalDrivers_Label.Margin = new System.Windows.Forms.Padding(4);
            this.totalDrivers_Label.Name = "totalDrivers_Label";
            this.totalDrivers_Label.Size = new System.Drawing.Size(100, 24);
            this.totalDrivers_Label.TabIndex = 3;
            this.totalDrivers_Label.Values.Text = "Total Drivers:";
            // 
            // pendingDrivers_Button
            // 
            this.pendingDrivers_Button.Location = new System.Drawing.Point(1013, 396);
            this.pendingDrivers_Button.Margin = new System.Windows.Forms.Padding(4);
            this.pendingDrivers_Button.Name = "pendingDrivers_Button";
            this.pendingDrivers_Button.Size = new System.Drawing.Size(172, 31);
            this.pendingDrivers_Button.TabIndex = 2;
            this.pendingDrivers_Button.Values.Text = "View Pending Drivers";
            this.pendingDrivers_Button.Click += new System.EventHandler(this.PendingDrivers_Button_Click);
            // 
            // currentDrivers_Label
            // 
            this.currentDrivers_Label.Location = new System.Drawing.Point(16, 12);
            this.currentDrivers_Label.Margin = new System.Windows.Forms.Padding(4);
            this.currentDrivers_Label.Name = "currentDrivers_Label";
            this.currentDrivers_Label.Size = new System.Drawing.Size(114, 24);
            this.currentDrivers_Label.TabIndex = 0;
            this.currentDrivers_Label.Values.Text = "Current Drivers";
            // 
            // sponsorship_Page
            // 
            this.sponsorship_Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.sponsorship_Page.Controls.Add(this.kryptonDockableNavigator1);
            this.sponsorship_Page.Flags = 65534;
            this.sponsorship_Page.LastVisibleSet = true;
            this.sponsorship_Page.Margin = new System.Windows.Forms.Padding(4);
            this.sponsorship_Page.MinimumSize = new System.Drawing.Size(67, 62);
            this.sponsorship_Page.Name = "sponsorship_Page";
            this.sponsorship_Page.Size = new System.Drawing.Size(1205, 450);
            this.sponsorship_Page.Text = "Sponsorships";
            this.sponsorship_Page.ToolTipTitle = "Page ToolTip";
            this.sponsorship_Page.UniqueName = "8B39D5881E5E470BC1B3716151B03297";
            // 
            // kryptonDockableNavigator1
            // 
            this.kryptonDockableNavigator1.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonDockableNavigator1.Bar.ItemAlignment = ComponentFactory.Krypton.Toolkit.RelativePositionAlign.Far;
            this.kryptonDockableNavigator1.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.kryptonDockableNavigator1.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.All;
            this.kryptonDockableNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonDockableNavigator1.Group.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.NavigatorGroupPanel;
            this.kryptonDockableNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonDockableNavigator1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonDockableNavigator1.Name = "kryptonDockableNavigator1";
            this.kryptonDockableNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.kryptonDockableNavigator1.PageBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupTab;
            this.kryptonDockableNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.currentSponsorsPage,
            this.sponsorApplyPage});
            this.kryptonDockableNavigator1.SelectedIndex = 0;
            this.kryptonDockableNavigator1.Size = new System.Drawing.Size(1205, 450);
            this.kryptonDockableNavigator1.Stack.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonDockableNavigator1.TabIndex = 4;
            this.kryptonDockableNavigator1.Text = "kryptonDockableNavigator1";
            // 
            // currentSponsorsPage
            // 
            this.currentSponsorsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.currentSponsorsPage.Controls.Add(this.allSponsors_ListBox);
            this.currentSponsorsPage.Controls.Add(this.mySponsors_Label);
            this.currentSponsorsPage.Controls.Add(this.currActiveSponsor_TextBox);
            this.currentSponsorsPage.Controls.Add(this.currActiveSponsor_Label);
            this.currentSponsorsPage.Flags = 65534;
            this.currentSponsorsPage.LastVisibleSet = true;
            this.currentSponsorsPage.Margin = new System.Windows.Forms.Padding(4);
            this.currentSponsorsPage.MinimumSize = new System.Drawing.Size(67, 62);
            this.currentSponsorsPage.Name = "currentSponsorsPage";
            this.currentSponsorsPage.Size = new System.Drawing.Size(1203, 390);
            this.currentSponsorsPage.Text = "My Sponsors";
            this.currentSponsorsPage.ToolTipTitle = "Page ToolTip";
            this.currentSponsorsPage.UniqueName = "BA996BF4517A456959B7AF23290B8B64";
            // 
            // allSponsors_ListBox
            // 
            this.allSponsors_ListBox.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allSponsors_ListBox.FormattingEnabled = true;
            this.allSponsors_ListBox.ItemHeight = 20;
            this.allSponsors_ListBox.Location = new System.Drawing.Point(19, 91);
            this.allSponsors_ListBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.allSponsors_ListBox.Name = "allSponsors_ListBox";
            this.allSponsors_ListBox.Size = new System.Drawing.Size(1165, 264);
            this.allSponsors_ListBox.TabIndex = 4;
            this.allSponsors_ListBox.SelectedIndexChanged += new System.EventHandler(this.allSponsors_ListBox_SelectedIndexChanged);
            // 
            // mySponsors_Label
            // 
            this.mySponsors_Label.Location = new System.Drawing.Point(13, 59);
            this.mySponsors_Label.Margin = new System.Windows.Forms.Padding(4);
            this.mySponsors_Label.Name = "mySponsors_Label";
            this.mySponsors_Label.Size = new System.Drawing.Size(96, 24);
            this.mySponsors_Label.TabIndex = 3;
            this.mySponsors_Label.Values.Text = "All Sponsors";
            // 
            // currActiveSponsor_TextBox
            // 
            this.currActiveSponsor_TextBox.Location = new System.Drawing.Point(156, 14);
            this.currActiveSponsor_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.currActiveSponsor_TextBox.Name = "currActiveSponsor_TextBox";
            this.currActiveSponsor_TextBox.ReadOnly = true;
            this.currActiveSponsor_TextBox.Size = new System.Drawing.Size(275, 27);
            this.currActiveSponsor_TextBox.TabIndex = 2;
            // 
            // currActiveSponsor_Label
            // 
            this.currActiveSponsor_Label.Location = new System.Drawing.Point(13, 12);
            this.currActiveSponsor_Label.Margin = new System.Windows.Forms.Padding(4);
            this.currActiveSponsor_Label.Name = "currActiveSponsor_Label";
            this.currActiveSponsor_Label.Size = new System.Drawing.Size(126, 24);
            this.currActiveSponsor_Label.TabIndex = 1;
            this.currActiveSponsor_Label.Values.Text = "Current Sponsor:";
            // 
            // sponsorApplyPage
            // 
            this.sponsorApplyPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.sponsorApplyPage.Controls.Add(this.availableSponsors_ListBox);
            this.sponsorApplyPage.Controls.Add(this.avaSponsors_Label);
            this.sponsorApplyPage.Controls.Add(this.applicationSubmitButton);
            this.sponsorApplyPage.Flags = 65534;
            this.sponsorApplyPage.LastVisibleSet = true;
            this.sponsorApplyPage.Margin = new System.Windows.Forms.Padding(4);
            this.sponsorApplyPage.MinimumSize = new System.Drawing.Size(67, 62);
            this.sponsorApplyPage.Name = "sponsorApplyPage";
            this.sponsorApplyPage.Size = new System.Drawing.Size(1199, 401);
            this.sponsorApplyPage.Text = "Apply to Sponsor";
            this.sponsorApplyPage.ToolTipTitle = "Page ToolTip";
            this.sponsorApplyPage.UniqueName = "EBB269DDA2314473DB93FC37571D2D09";
            // 
            // availableSponsors_ListBox
            // 
            this.availableSponsors_ListBox.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.availableSponsors_ListBox.FormattingEnabled = true;
            this.availableSponsors_ListBox.ItemHeight = 20;
            this.availableSponsors_ListBox.Location = new System.Drawing.Point(19, 43);
            this.availableSponsors_ListBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.availableSponsors_ListBox.Name = "availableSponsors_ListBox";
            this.availableSponsors_ListBox.Size = new System.Drawing.Size(1165, 304);
            this.availableSponsors_ListBox.TabIndex = 4;
            this.availableSponsors_ListBox.SelectedIndexChanged += new System.EventHandler(this.availableSponsors_ListBox_SelectedIndexChanged);
            // 
            // avaSponsors_Label
            // 
            this.avaSponsors_Label.Location = new System.Drawing.Point(13, 14);
            this.avaSponsors_Label.Margin = new System.Windows.Forms.Padding(4);
            this.avaSponsors_Label.Name = "avaSponsors_Label";
            this.avaSponsors_Label.Size = new System.Drawing.Size(140, 24);
            this.avaSponsors_Label.TabIndex = 3;
            this.avaSponsors_Label.Values.Text = "Available Sponsors";
            // 
            // applicationSubmitButton
            // 
            this.applicationSubmitButton.Location = new System.Drawing.Point(15, 610);
            this.applicationSubmitButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.applicationSubmitButton.Name = "applicationSubmitButton";
            this.applicationSubmitButton.Size = new System.Drawing.Size(529, 31);
            this.applicationSubmitButton.TabIndex = 1;
            this.applicationSubmitButton.Values.Text = "Apply to Selected Application";
            // 
            // catalog_Page
            // 
            this.catalog_Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.catalog_Page.Controls.Add(this.itemsContainer_Panel);
            this.catalog_Page.Controls.Add(this.sponsorCompanyName_Label);
            this.catalog_Page.Controls.Add(this.checkout_Button);
            this.catalog_Page.Controls.Add(this.kryptonLabel5);
            this.catalog_Page.Controls.Add(this.kryptonLabel4);
            this.catalog_Page.Controls.Add(this.kryptonLabel3);
            this.catalog_Page.Controls.Add(this.kryptonLabel1);
            this.catalog_Page.Flags = 65534;
            this.catalog_Page.LastVisibleSet = true;
            this.catalog_Page.Margin = new System.Windows.Forms.Padding(4);
            this.catalog_Page.MinimumSize = new System.Drawing.Size(67, 62);
            this.catalog_Page.Name = "catalog_Page";
            this.catalog_Page.Size = new System.Drawing.Size(1205, 450);
            this.catalog_Page.Text = "Catalog";
            this.catalog_Page.ToolTipTitle = "Page ToolTip";
            this.catalog_Page.UniqueName = "8CD15B3BAC224EBDE1A0C30A076238C1";
            this.catalog_Page.Click += new System.EventHandler(this.catalog_Page_Click);
            // 
            // itemsContainer_Panel
            // 
            this.itemsContainer_Panel.AutoScroll = true;
            this.itemsContainer_Panel.Location = new System.Drawing.Point(20, 53);
            this.itemsContainer_Panel.Name = "itemsContainer_Panel";
            this.itemsContainer_Panel.Size = new System.Drawing.Size(1165, 375);
            this.itemsContainer_Panel.TabIndex = 13;
            // 
            // sponsorCompanyName_Label
            // 
            this.sponsorCompanyName_Label.Location = new System.Drawing.Point(20, 10);
            this.sponsorCompanyName_Label.Name = "sponsorCompanyName_Label";
            this.sponsorCompanyName_Label.Size = new System.Drawing.Size(112, 24);
            this.sponsorCompanyName_Label.TabIndex = 12;
            this.sponsorCompanyName_Label.Values.Text = "Blanks Catalog";
            // 
            // checkout_Button
            // 
            this.checkout_Button.Location = new System.Drawing.Point(1040, 10);
            this.checkout_Button.Name = "checkout_Button";
            this.checkout_Button.Size = new System.Drawing.Size(145, 37);
            this.checkout_Button.TabIndex = 11;
            this.checkout_Button.Values.Text = "Checkout (0)";
            this.checkout_Button.Click += new System.EventHandler(this.checkout_Button_Click);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(188, 631);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(188, 489);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel4.TabIndex = 8;
            this.kryptonLabel4.Values.Text = "";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(188, 346);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(188, 203);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Values.Text = "";
            // 
            // sponsorCatalog_Page
            // 
            this.sponsorCatalog_Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.sponsorCatalog_Page.Controls.Add(this.error_Label);
            this.sponsorCatalog_Page.Controls.Add(this.pendingOrders_Button);
            this.sponsorCatalog_Page.Controls.Add(this.catalogSwitch_Button);
            this.sponsorCatalog_Page.Controls.Add(this.compCatalog_FlowLayoutPanel);
            this.sponsorCatalog_Page.Controls.Add(this.cat_Label);
            this.sponsorCatalog_Page.Controls.Add(this.category_Listbox);
            this.sponsorCatalog_Page.Controls.Add(this.search_Button);
            this.sponsorCatalog_Page.Controls.Add(this.search_TextBox);
            this.sponsorCatalog_Page.Controls.Add(this.search_Label);
            this.sponsorCatalog_Page.Flags = 65534;
            this.sponsorCatalog_Page.LastVisibleSet = true;
            this.sponsorCatalog_Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.sponsorCatalog_Page.Name = "sponsorCatalog_Page";
            this.sponsorCatalog_Page.Size = new System.Drawing.Size(1205, 450);
            this.sponsorCatalog_Page.Text = "Company Catalog";
            this.sponsorCatalog_Page.ToolTipTitle = "Page ToolTip";
            this.sponsorCatalog_Page.UniqueName = "95DD44AD219444A4FBACE63E4E8E699F";
            // 
            // error_Label
            // 
            this.error_Label.Location = new System.Drawing.Point(558, 12);
            this.error_Label.Name = "error_Label";
            this.error_Label.Size = new System.Drawing.Size(6, 2);
            this.error_Label.TabIndex = 8;
            this.error_Label.Values.Text = "";
            // 
            // pendingOrders_Button
            // 
            this.pendingOrders_Button.Location = new System.Drawing.Point(214, 398);
            this.pendingOrders_Button.Name = "pendingOrders_Button";
            this.pendingOrders_Button.Size = new System.Drawing.Size(188, 33);
            this.pendingOrders_Button.TabIndex = 7;
            this.pendingOrders_Button.Values.Text = "View Pending Orders";
            this.pendingOrders_Button.Click += new System.EventHandler(this.pendingOrders_Button_Click);
            // 
            // catalogSwitch_Button
            // 
            this.catalogSwitch_Button.Location = new System.Drawing.Point(20, 398);
            this.catalogSwitch_Button.Name = "catalogSwitch_Button";
            this.catalogSwitch_Button.Size = new System.Drawing.Size(188, 33);
            this.catalogSwitch_Button.TabIndex = 6;
            this.catalogSwitch_Button.Values.Text = "View Current Catalog";
            this.catalogSwitch_Button.Click += new System.EventHandler(this.catalogSwitch_Button_Click);
            // 
            // compCatalog_FlowLayoutPanel
            // 
            this.compCatalog_FlowLayoutPanel.AutoScroll = true;
            this.compCatalog_FlowLayoutPanel.Location = new System.Drawing.Point(20, 42);
            this.compCatalog_FlowLayoutPanel.Name = "compCatalog_FlowLayoutPanel";
            this.compCatalog_FlowLayoutPanel.Size = new System.Drawing.Size(959, 349);
            this.compCatalog_FlowLayoutPanel.TabIndex = 5;
            // 
            // cat_Label
            // 
            this.cat_Label.Location = new System.Drawing.Point(1101, 10);
            this.cat_Label.Name = "cat_Label";
            this.cat_Label.Size = new System.Drawing.Size(84, 24);
            this.cat_Label.TabIndex = 4;
            this.cat_Label.Values.Text = "Categories";
            // 
            // category_Listbox
            // 
            this.category_Listbox.Items.AddRange(new object[] {
            "",
            "Books",
            "Business",
            "Clothing",
            "Collectibles",
            "Electronics",
            "Fashion",
            "Food & Beverages",
            "Health & Beauty",
            "Home & Garden",
            "Jewerly",
            "Movies",
            "Music",
            "Sporting Goods",
            "Toys/Hobbies",
            "Travel"});
            this.category_Listbox.Location = new System.Drawing.Point(985, 40);
            this.category_Listbox.Name = "category_Listbox";
            this.category_Listbox.Size = new System.Drawing.Size(200, 391);
            this.category_Listbox.TabIndex = 3;
            this.category_Listbox.SelectedIndexChanged += new System.EventHandler(this.category_Listbox_SelectedIndexChanged);
            // 
            // search_Button
            // 
            this.search_Button.Location = new System.Drawing.Point(439, 11);
            this.search_Button.Name = "search_Button";
            this.search_Button.Size = new System.Drawing.Size(113, 29);
            this.search_Button.TabIndex = 2;
            this.search_Button.Values.Text = "Search";
            this.search_Button.Click += new System.EventHandler(this.search_Button_Click);
            // 
            // search_TextBox
            // 
            this.search_TextBox.Location = new System.Drawing.Point(80, 11);
            this.search_TextBox.Name = "search_TextBox";
            this.search_TextBox.Size = new System.Drawing.Size(352, 27);
            this.search_TextBox.TabIndex = 1;
            // 
            // search_Label
            // 
            this.search_Label.Location = new System.Drawing.Point(16, 12);
            this.search_Label.Name = "search_Label";
            this.search_Label.Size = new System.Drawing.Size(57, 24);
            this.search_Label.TabIndex = 0;
            this.search_Label.Values.Text = "Search";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.logout_Button);
            this.kryptonPanel1.Controls.Add(this.SponsorLabel);
            this.kryptonPanel1.Controls.Add(this.RoleLabel);
            this.kryptonPanel1.Controls.Add(this.UsernameLabel);
            this.kryptonPanel1.Controls.Add(this.HeaderPictureBox);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1207, 85);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // logout_Button
            // 
            this.logout_Button.Location = new System.Drawing.Point(1105, 12);
            this.logout_Button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.logout_Button.Name = "logout_Button";
            this.logout_Button.Size = new System.Drawing.Size(85, 31);
            this.logout_Button.TabIndex = 4;
            this.logout_Button.Values.Text = "Logout";
            this.logout_Button.Click += new System.EventHandler(this.logout_Button_Click);
            // 
            // SponsorLabel
            // 
            this.SponsorLabel.Location = new System.Drawing.Point(227, 15);
            this.SponsorLabel.Margin = new System.Windows.Forms.Padding(4);
            this.SponsorLabel.Name = "SponsorLabel";
            this.SponsorLabel.Size = new System.Drawing.Size(104, 24);
            this.SponsorLabel.TabIndex = 3;
            this.SponsorLabel.Values.Text = "SponsorLabel";
            // 
            // RoleLabel
            // 
            this.RoleLabel.Location = new System.Drawing.Point(93, 47);
            this.RoleLabel.Margin = new System.Windows.Forms.Padding(4);
            this.RoleLabel.Name = "RoleLabel";
            this.RoleLabel.Size = new System.Drawing.Size(78, 24);
            this.RoleLabel.TabIndex = 2;
            this.RoleLabel.Values.Text = "RoleLabel";
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.Location = new System.Drawing.Point(93, 15);
            this.UsernameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(116, 24);
            this.UsernameLabel.TabIndex = 1;
            this.UsernameLabel.Values.Text = "UsernameLabel";
            // 
            // HeaderPictureBox
            // 
            this.HeaderPictureBox.Location = new System.Drawing.Point(0, 0);
            this.HeaderPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.HeaderPictureBox.Name = "HeaderPictureBox";
            this.HeaderPictureBox.Size = new System.Drawing.Size(85, 79);
            this.HeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HeaderPictureBox.TabIndex = 0;
            this.HeaderPictureBox.TabStop = false;
            // 
            // HomeStatusStrip
            // 
            this.HomeStatusStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HomeStatusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.HomeStatusStrip.Location = new System.Drawing.Point(0, 566);
            this.HomeStatusStrip.Name = "HomeStatusStrip";
            this.HomeStatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.HomeStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.HomeStatusStrip.Size = new System.Drawing.Size(1207, 22);
            this.HomeStatusStrip.TabIndex = 2;
            this.HomeStatusStrip.Text = "statusStrip1";
            // 
            // ProfilePictureFileDialog
            // 
            this.ProfilePictureFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.Opening += new System.ComponentModel.CancelEventHandler(this.ApplyToSponsor_Opening);
            // 
            // catalogBindingSource
            // 
            this.catalogBindingSource.DataMember = "Catalog";
            this.catalogBindingSource.DataSource = this.driverPipelineDBDataSet;
            // 
            // driverPipelineDBDataSet
            // 
            this.driverPipelineDBDataSet.DataSetName = "DriverPipelineDBDataSet";
            this.driverPipelineDBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // catalogBindingSource3
            // 
            this.catalogBindingSource3.DataMember = "Catalog";
            this.catalogBindingSource3.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogBindingSource6
            // 
            this.catalogBindingSource6.DataMember = "Catalog";
            this.catalogBindingSource6.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogBindingSource2
            // 
            this.catalogBindingSource2.DataMember = "Catalog";
            this.catalogBindingSource2.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogBindingSource5
            // 
            this.catalogBindingSource5.DataMember = "Catalog";
            this.catalogBindingSource5.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogBindingSource8
            // 
            this.catalogBindingSource8.DataMember = "Catalog";
            this.catalogBindingSource8.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogBindingSource1
            // 
            this.catalogBindingSource1.DataMember = "Catalog";
            this.catalogBindingSource1.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogBindingSource4
            // 
            this.catalogBindingSource4.DataMember = "Catalog";
            this.catalogBindingSource4.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogBindingSource7
            // 
            this.catalogBindingSource7.DataMember = "Catalog";
            this.catalogBindingSource7.DataSource = this.driverPipelineDBDataSet;
            // 
            // catalogTableAdapter
            // 
            this.catalogTableAdapter.ClearBeforeFill = true;
            // 
            // vwDRVSponsorManagersBindingSource
            // 
            this.vwDRVSponsorManagersBindingSource.DataSource = typeof(vwDRV_SponsorManagers);
            // 
            // vwDRVDriverSponsorshipsBindingSource
            // 
            this.vwDRVDriverSponsorshipsBindingSource.DataSource = typeof(vwDRV_DriverSponsorships);
            // 
            // vwADMAccountManagementBindingSource1
            // 
            this.vwADMAccountManagementBindingSource1.DataSource = typeof(vwADM_AccountManagement);
            // 
            // vwDRVDriverSponsorshipsBindingSource1
            // 
            this.vwDRVDriverSponsorshipsBindingSource1.DataSource = typeof(vwDRV_DriverSponsorships);
            // 
            // vwDRVDriverSponsorshipsBindingSource2
            // 
            this.vwDRVDriverSponsorshipsBindingSource2.DataSource = typeof(vwDRV_DriverSponsorships);
            // 
            // KryptonHomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 588);
            this.Controls.Add(this.MainPageNavigator);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.HomeStatusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KryptonHomePage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Driver Incentive Program";
            this.Load += new System.EventHandler(this.KryptonHomePage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPageNavigator)).EndInit();
            this.MainPageNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UserProfilePage)).EndInit();
            this.UserProfilePage.ResumeLayout(false);
            this.UserProfilePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserProfilePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountManagePage)).EndInit();
            this.AccountManagePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.driverInfo_Page)).EndInit();
            this.driverInfo_Page.ResumeLayout(false);
            this.driverInfo_Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorship_Page)).EndInit();
            this.sponsorship_Page.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentSponsorsPage)).EndInit();
            this.currentSponsorsPage.ResumeLayout(false);
            this.currentSponsorsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorApplyPage)).EndInit();
            this.sponsorApplyPage.ResumeLayout(false);
            this.sponsorApplyPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catalog_Page)).EndInit();
            this.catalog_Page.ResumeLayout(false);
            this.catalog_Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorCatalog_Page)).EndInit();
            this.sponsorCatalog_Page.ResumeLayout(false);
            this.sponsorCatalog_Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vwADMAccountManagementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverPipelineDBDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catalogBindingSource7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVSponsorManagersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVDriverSponsorshipsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwADMAccountManagementBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVDriverSponsorshipsBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwDRVDriverSponsorshipsBindingSource2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ComponentFactory.Krypton.Navigator.KryptonNavigator MainPageNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage UserProfilePage;
        private ComponentFactory.Krypton.Navigator.KryptonPage AccountManagePage;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel SponsorLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel RoleLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel UsernameLabel;
        private System.Windows.Forms.PictureBox HeaderPictureBox;
        private System.Windows.Forms.BindingSource vwADMAccountManagementBindingSource;
        private System.Windows.Forms.PictureBox UserProfilePictureBox;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader ProfileHeader;
        private System.Windows.Forms.StatusStrip HomeStatusStrip;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ChangeAvatarButton;
        private System.Windows.Forms.OpenFileDialog ProfilePictureFileDialog;
        private ComponentFactory.Krypton.Navigator.KryptonPage driverInfo_Page;
        private ComponentFactory.Krypton.Toolkit.KryptonButton pendingDrivers_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel currentDrivers_Label;
        private ComponentFactory.Krypton.Navigator.KryptonPage sponsorship_Page;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel totalDrivers_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel totalDrivers_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox currPoints_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel currPoints_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonButton userInfoChange_Button;

        private ComponentFactory.Krypton.Navigator.KryptonPage catalog_Page;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.BindingSource vwDRVDriverSponsorshipsBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Docking.KryptonDockableNavigator kryptonDockableNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage currentSponsorsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage sponsorApplyPage;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton applicationSubmitButton;
        private System.Windows.Forms.BindingSource vwDRVDriverSponsorshipsBindingSource1;
        private System.Windows.Forms.BindingSource vwDRVSponsorManagersBindingSource;
        private System.Windows.Forms.BindingSource vwADMAccountManagementBindingSource1;
        private System.Windows.Forms.BindingSource vwDRVDriverSponsorshipsBindingSource2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton addSponsorButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton addDriverButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton addAdminButton;
        private DriverPipelineDBDataSet driverPipelineDBDataSet;
        private System.Windows.Forms.BindingSource catalogBindingSource;
        private DriverIncentiveProgram_Telnoren.DriverPipelineDBDataSetTableAdapters.CatalogTableAdapter catalogTableAdapter;
        private System.Windows.Forms.BindingSource catalogBindingSource3;
        private System.Windows.Forms.BindingSource catalogBindingSource6;
        private System.Windows.Forms.BindingSource catalogBindingSource2;
        private System.Windows.Forms.BindingSource catalogBindingSource5;
        private System.Windows.Forms.BindingSource catalogBindingSource8;
        private System.Windows.Forms.BindingSource catalogBindingSource1;
        private System.Windows.Forms.BindingSource catalogBindingSource4;
        private System.Windows.Forms.BindingSource catalogBindingSource7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton reports_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mySponsors_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox currActiveSponsor_TextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel currActiveSponsor_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel avaSponsors_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonButton purchaseHistory_Button;
        private System.Windows.Forms.ListBox sponsoredDrivers_Listbox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton logout_Button;
        private System.Windows.Forms.ListBox availableSponsors_ListBox;
        private System.Windows.Forms.ListBox allSponsors_ListBox;
        private System.Windows.Forms.ListBox accounts_ListBox;

        private ComponentFactory.Krypton.Navigator.KryptonPage sponsorCatalog_Page;
        private ComponentFactory.Krypton.Toolkit.KryptonButton checkout_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel sponsorCompanyName_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox search_TextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel search_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonButton search_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel cat_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox category_Listbox;
        private System.Windows.Forms.FlowLayoutPanel itemsContainer_Panel;
        private System.Windows.Forms.FlowLayoutPanel compCatalog_FlowLayoutPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton catalogSwitch_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonButton pendingOrders_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel error_Label;
    }
}
