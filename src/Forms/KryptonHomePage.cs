/*
 * Main window shown after sign-in, which shows each role its own tabs and fills them from database
 * views and stored procedures. The constructor reads the account type from the connection string,
 * and Load first checks that the account is active. Load then switches on the role to hide tabs
 * and fill list boxes with fixed-width text rows; a parallel ID array (userList or mySponsList)
 * maps each row index back to an ID. Selection and button handlers use that mapping to open other
 * forms through FormsController or to change the driver's active sponsor. Drivers add catalog
 * tiles to LocalCart, and sponsor managers switch the Company Catalog page between search results
 * and their current catalog, with catSwitch deciding which button each tile gets. Each operation
 * opens its own short-lived DriverDBEntities context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using DriverIncentiveProgram_Telnoren.Classes;
using DriverIncentiveProgram_Telnoren.DriverPipelineDBDataSetTableAdapters;



namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class KryptonHomePage : KryptonForm
    {
        /// <summary>
        /// Every DriverDBEntities context the form opens is built from this string, and the role
        /// lookup and profile reads all go through it.
        /// </summary>
        readonly string dbConnection;
        /// <summary>
        /// Set once in the constructor. Load switches on it to choose which tabs are hidden and
        /// which lists are filled.
        /// </summary>
        readonly DatabaseController.AccountType UserRole;

        // The driver's cart; checkOutPage reads it through FormsController.formControl.kryptonHome.
        public List<Catalog> LocalCart;
        /// <summary>
        /// True means search mode on the Company Catalog page: the search controls are visible and
        /// populateCat gives each tile an "Add To Catalog" button. False means the current catalog
        /// is shown and each tile gets "Remove".
        /// </summary>
        bool catSwitch;
        /// <summary>
        /// Maps a list box row index to an ID. Slot 0 stays unused to match the header row each
        /// list starts with, so row i maps to userList[i]. Which list it backs depends on the role:
        /// sponsoredDrivers_Listbox for a sponsor manager, availableSponsors_ListBox for a driver,
        /// accounts_ListBox for an admin.
        /// </summary>
        private users[] userList;
        /// <summary>
        /// Same row-to-ID scheme as userList, but for allSponsors_ListBox in the driver role. It
        /// holds the sponsor IDs of the driver's sponsorships.
        /// </summary>
        private users[] mySponsList;

        /// <summary>
        /// The role lookup needs only the connection string, so it runs before the designer
        /// controls exist. The cart and the catalog mode are set after InitializeComponent.
        /// </summary>
        public KryptonHomePage(string dbConn)
        {
            dbConnection = dbConn;
            UserRole = DatabaseController.GetAccountType(dbConnection);

            InitializeComponent();

            // The cart starts empty. addToCart appends to it and choosing another active sponsor
            // clears it.
            LocalCart = new List<Catalog>();

            catSwitch = true;
        }

        private void KryptonHomePage_Load(object sender, EventArgs e)
        {
            // This first context is used only for the activity check. The role setup below opens
            // its own context.
            using (DriverDBEntities db = new DriverDBEntities(dbConnection))
            {
                // The first row of vwSharedProfileElements is treated as the signed-in user's
                // profile here and at the end of Load. First() throws if the view returns no rows.
                if (db.vwSharedProfileElements.First().IsActive == false)
                {
                    FormsController.formControl.kryptonHome.Hide();
                    Console.WriteLine("Account is inactive");
                    MessageBox.Show("This account no longer exist. Please contact your Admin for further assistance",
                        "Account Doesn't Exist", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // The form is hidden and the user is told before the whole application
                    // restarts back to its start-up screen.
                    System.Windows.Forms.Application.Restart();
                }
            }

            using (DriverDBEntities db = new DriverDBEntities(dbConnection))
            {
                switch (UserRole)
                {
                    // A sponsor manager loses the sponsorship, account, and driver catalog tabs
                    // and the points and sponsor header fields. This case fills only the sponsored
                    // drivers list.
                    case DatabaseController.AccountType.SponsorMgr:
                        RoleLabel.Text = "Sponsor Manager";
                        sponsorship_Page.Visible = false;
                        currPoints_Label.Visible = false;
                        currPoints_Output.Visible = false;
                        SponsorLabel.Visible = false;
                        AccountManagePage.Visible = false;
                        catalog_Page.Visible = false;
                        SponsorLabel.Visible = false;
                        purchaseHistory_Button.Visible = false;
                        

                        using (DriverDBEntities db2 = new DriverDBEntities(dbConnection))
                        {
                            // The rows are read through the outer context db, and ToList fixes the
                            // count that sizes userList.
                            List<vwSPO_DriverSponsorships> vDSs = db.vwSPO_DriverSponsorships.ToList();

                            int insertCounter = 1;

                            // One slot more than there are rows, because slot 0 lines up with the
                            // header. For example, with 3 drivers the array has length 4, and list
                            // rows 1 to 3 map to slots 1 to 3.
                            userList = new users[vDSs.Count() + 1];

                            string addText = "";

                            string addText2 = "";


                            // "{0,-10}" left-aligns the text and pads it to 10 characters, so
                            // "User ID" gets three trailing spaces. The designer gives the list
                            // box the monospaced Courier New font, which keeps the columns
                            // aligned. A value longer than its width is not cut off and pushes the
                            // following columns right.
                            addText += String.Format("{0,-10}", "User ID");
                            addText += String.Format("{0,-30}", "Name");
                            addText += String.Format("{0,-30}", "Points");
                            sponsoredDrivers_Listbox.Items.Add(addText);
                            addText = "";

                            foreach (vwSPO_DriverSponsorships vDS in vDSs)
                            {
                                addText2 = vDS.UserID.ToString();
                                addText += String.Format("{0,-10}", addText2);
                                                                                                                                
                                addText2 = vDS.NameFirst + " " + vDS.NameLast;
                                addText += String.Format("{0,-30}", addText2);

                                addText2 = vDS.Points.ToString();
                                addText += String.Format("{0,-30}", addText2);

                                sponsoredDrivers_Listbox.Items.Add(addText);
                                // users is a struct, so each array slot already exists with userid
                                // 0, and this write stores the ID directly in the array.
                                userList[insertCounter].userid = vDS.UserID;
                                insertCounter++;
                                addText = "";

                            }

                            // This counts only the data rows, not the header.
                            totalDrivers_Output.Text = vDSs.Count().ToString();

                        }
                        break;

                    // A driver loses the account management, driver information, and company
                    // catalog tabs. This case fills the active sponsor fields, both sponsor lists,
                    // and the catalog tiles.
                    case DatabaseController.AccountType.Driver:
                        RoleLabel.Text = "Driver";

                        AccountManagePage.Visible = false;
                        driverInfo_Page.Visible = false;
                        sponsorCatalog_Page.Visible = false;

                        using (DriverDBEntities db2 = new DriverDBEntities(dbConnection))
                        {
                            int sponsorID = 0;
                            bool activeSponsorError = false;

                            // If the driver has no active sponsor, First() throws. The catch turns
                            // that into a flag, and both boxes and the header label are then
                            // left blank instead of failing the whole load.
                            try
                            {
                                sponsorID = db.vwDRV_GetCurrentActiveSponsor.First().SponsorID;

                            }
                            catch
                            {
                                activeSponsorError = true;
                            }

                            if (activeSponsorError == true)
                            {
                                currActiveSponsor_TextBox.Text = "";
                                currPoints_Output.Text = "";
                                SponsorLabel.Text = "";
                            }
                            else
                            {

                                // The sponsor's name comes from the function keyed by the ID read
                                // above. Both name fields and the points field are set only when
                                // that read succeeded.
                                currActiveSponsor_TextBox.Text =
                                db.fnDRV_GetSponsorInfo(sponsorID).First().SponsorName;

                                SponsorLabel.Text =
                                    "Current Sponsor: " + db.fnDRV_GetSponsorInfo(sponsorID).First().SponsorName;

                                // The points are read from the same active sponsor view, so they
                                // belong to the sponsor whose name is shown.
                                currPoints_Output.Text =
                                    db.vwDRV_GetCurrentActiveSponsor.First().Points.ToString();

                            }

                            //--- Get all sponsors
                            List<vwDRV_AvailableSponsors> vDAs2 = db.vwDRV_AvailableSponsors.ToList();

                            // In the driver role userList holds sponsor IDs, not user IDs.
                            // availableSponsors_ListBox_SelectedIndexChanged reads them back by
                            // row index.
                            userList = new users[vDAs2.Count() + 1];

                            int insertCounter = 1;
                            string addText = "";
                            string addText2 = "";

                            addText += String.Format("{0,-20}", "SponsorID");
                            addText += String.Format("{0,-40}", "Sponsor Name");
                            addText += String.Format("{0,-40}", "Description");
                            availableSponsors_ListBox.Items.Add(addText);
                            addText = "";

                            foreach (vwDRV_AvailableSponsors vDA in vDAs2)
                            {
                                addText2 = vDA.SponsorID.ToString();
                                addText += String.Format("{0,-20}", addText2);

                                addText2 = vDA.SponsorName;
                                addText += String.Format("{0,-40}", addText2);

                                addText2 = vDA.SponsorDesc;
                                addText += String.Format("{0,-40}", addText2);


                                availableSponsors_ListBox.Items.Add(addText);
                                userList[insertCounter].userid = vDA.SponsorID;
                                insertCounter++;
                                addText = "";
                                addText2 = "";
                            }

                            // The sponsor names are looked up first into sponName, shifted up by
                            // one so that sponName[k] belongs to list row k. For example, two
                            // sponsorships give sponName a length of 3, filled at slots 1 and 2.
                            // The list loop below reads the names in that order, so they line up
                            // only if both reads of vDss return rows in the same order.
                            var vDss = db.vwDRV_DriverSponsorships;
                            string[] sponName = new string[vDss.Count() + 1];
                            var vDss2 = vDss.ToList();
                            for (int i = 0; i < vDss.Count(); i++)
                            {
                                sponName[i + 1] = db.fnDRV_GetSponsorInfo(vDss2[i].SponsorID).First().SponsorName;
                            }

                            // Sized like userList, with slot 0 for the header row of
                            // allSponsors_ListBox.
                            mySponsList = new users[vDss.Count() + 1];
                            addText = "";
                            addText2 = "";

                            addText += String.Format("{0,-20}", "SponsorID");
                            addText += String.Format("{0,-40}", "Sponsor Name");
                            addText += String.Format("{0,-40}", "Points");
                            allSponsors_ListBox.Items.Add(addText);
                            addText = "";

                            insertCounter = 1;

                            foreach (vwDRV_DriverSponsorships vDs in vDss)
                            {
                                addText2 = vDs.SponsorID.ToString();
                                addText += String.Format("{0,-20}", addText2);

                                addText2 = sponName[insertCounter];
                                addText += String.Format("{0,-40}", addText2);

                                addText2 = vDs.Points.ToString();
                                addText += String.Format("{0,-40}", addText2);

                                allSponsors_ListBox.Items.Add(addText);
                                mySponsList[insertCounter].userid = vDs.SponsorID;

                                insertCounter++;
                                addText = "";
                                addText2 = "";
                            }

                            // Each row of the active sponsor's catalog becomes a tile with
                            // availability 1. float.Parse throws if a Price string is not numeric.
                            foreach (vwDRV_GetSponsorCatalog vDA in db2.vwDRV_GetSponsorCatalog)
                            {
                                createItemContainer(vDA.ItemName, float.Parse(vDA.Price), vDA.Description, 1, vDA.ProductID);
                            }

                        }
                        break;

                    // An admin sees only the profile and account management tabs. This case fills
                    // accounts_ListBox with every row of the account view.
                    case DatabaseController.AccountType.Admin:
                        RoleLabel.Text = "Administrator";

                        driverInfo_Page.Visible = false;
                        sponsorship_Page.Visible = false;
                        catalog_Page.Visible = false;
                        sponsorCatalog_Page.Visible = false;
                        currPoints_Label.Visible = false;
                        currPoints_Output.Visible = false;
                        SponsorLabel.Visible = false;

                        //--- Populate all accounts
                        List<vwADM_AccountManagement> aMs = db.vwADM_AccountManagement.ToList();

                        userList = new users[aMs.Count() + 1];

                        int insertCounter2 = 1;
                        string addText3 = "";

                        string addText4 = "";

                        // The seven columns add up to 10+20+30+15+30+20+10 = 135 characters per
                        // row. The designer sets a horizontal extent and scrollbar on the list box
                        // so that wide rows can be scrolled.
                        addText3 += String.Format("{0,-10}", "User ID");
                        addText3 += String.Format("{0,-20}", "Username");
                        addText3 += String.Format("{0,-30}", "Name");
                        addText3 += String.Format("{0,-15}", "Role");
                        addText3 += String.Format("{0,-30}", "Email");
                        addText3 += String.Format("{0,-20}", "Phone");
                        addText3 += String.Format("{0,-10}", "Active");
                        accounts_ListBox.Items.Add(addText3);
                        addText3 = "";

                        foreach (vwADM_AccountManagement aM in aMs)
                        {
                            addText4 = aM.UserID.ToString();
                            addText3 += String.Format("{0,-10}", addText4);

                            addText4 = aM.Username;
                            addText3 += String.Format("{0,-20}", addText4);

                            addText4 = aM.NameFirst + " " + aM.NameLast;
                            addText3 += String.Format("{0,-30}", addText4);

                            addText4 = aM.Role;
                            addText3 += String.Format("{0,-15}", addText4);

                            addText4 = aM.Email;
                            addText3 += String.Format("{0,-30}", addText4);

                            addText4 = aM.Phone;
                            addText3 += String.Format("{0,-20}", addText4);

                            addText4 = aM.IsActive.ToString();
                            addText3 += String.Format("{0,-10}", addText4);

                            accounts_ListBox.Items.Add(addText3);

                            // Row i of accounts_ListBox maps to the user ID stored in slot i.
                            userList[insertCounter2].userid = aM.UserID;

                            insertCounter2++;
                            addText3 = "";
                            addText4 = "";
                        }

                        break;

                    // Reached for any account type that none of the cases above handles. All tabs
                    // stay visible and no list is filled.
                    default:
                        RoleLabel.Text = "You shouldn't see this text.";
                        break;
                }

                //Gets Current User Profile Element
                vwSharedProfileElement vSP = db.vwSharedProfileElements.ToList().First();
                // This runs after the switch for every role, including the default case. The
                // username and header name come from the first profile row.
                UsernameLabel.Text = vSP.Username;
                ProfileHeader.Text = vSP.NameFirst + " " + vSP.NameLast;
                // Loads the stored picture into both picture boxes. A missing or unreadable
                // picture leaves them as they are.
                RefreshProfileImage();
            };

        }


        private void reports_Button_Click(object sender, EventArgs e)
        {
            // FormsController creates the reports form with the same connection string.
            FormsController.formControl.reportsPage_Create(dbConnection);
        }




        //--------------------------- Sponsor Manager buttons


        private void PendingDrivers_Button_Click(object sender, EventArgs e)
        {
            // The pending driver applications are handled in a separate form created by
            // FormsController.
            FormsController.formControl.applicationProcessPage_Create(dbConnection);
        }

        private void sponsoredDrivers_Listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the header row and is ignored. Any other row i opens the user view for
            // the driver ID in userList[i].
            if (sponsoredDrivers_Listbox.SelectedIndex != 0)
            {
                Console.WriteLine("Selected: " + userList[sponsoredDrivers_Listbox.SelectedIndex].userid.ToString());
                FormsController.formControl.viewUserPage_Create(userList[sponsoredDrivers_Listbox.SelectedIndex].userid,
                    dbConnection);
            }
        }

        //--------------------------- Driver buttons

        private void availableSponsors_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (availableSponsors_ListBox.SelectedIndex != 0)
            {
                Console.WriteLine("Selected: " +
                                  userList[availableSponsors_ListBox.SelectedIndex].userid.ToString());
                // In the driver role userList holds sponsor IDs, so this opens the application
                // form for the chosen sponsor. The two other string arguments are passed as empty
                // strings.
                FormsController.formControl.DriverApplicationPage_Create(
                    userList[availableSponsors_ListBox.SelectedIndex].userid, "", "", dbConnection);
            }
        }


        private void allSponsors_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the header row. Any other row makes the matching sponsor in mySponsList
            // the active sponsor.
            if (allSponsors_ListBox.SelectedIndex != 0)
            {
                Console.WriteLine("Selected: " + mySponsList[allSponsors_ListBox.SelectedIndex].userid.ToString());
                using (DriverDBEntities db = new DriverDBEntities(dbConnection))
                {
                    // The stored procedure runs before the views are read, so the name, points,
                    // and catalog read afterwards belong to the newly chosen sponsor.
                    db.spDRV_SetActiveSponsor(mySponsList[allSponsors_ListBox.SelectedIndex].userid);
                    
                    int sponsorID = db.vwDRV_GetCurrentActiveSponsor.First().SponsorID;
                    currActiveSponsor_TextBox.Text = db.fnDRV_GetSponsorInfo(sponsorID).First().SponsorName;
                    SponsorLabel.Text = "Current Sponsor: " + currActiveSponsor_TextBox.Text;

                    currPoints_Output.Text = db.vwDRV_GetCurrentActiveSponsor.First().Points.ToString();

                    // The catalog tab and the cart follow the active sponsor.
                    itemsContainer_Panel.Controls.Clear();
                    foreach (vwDRV_GetSponsorCatalog vDA in db.vwDRV_GetSponsorCatalog)
                    {
                        createItemContainer(vDA.ItemName, float.Parse(vDA.Price), vDA.Description, 1, vDA.ProductID);
                    }
                    // Cart items come from the previous sponsor's catalog, so the cart and its
                    // count are reset together.
                    LocalCart.Clear();
                    checkout_Button.Text = "Checkout (0)";

                }
               
                
            }
        }


        //--------------------------- Shared buttons

        private void RefreshProfileImage()
        {
            // Used at the end of Load and after an avatar upload. The picture is always read fresh
            // from the first profile row.
            using (DriverDBEntities db = new DriverDBEntities(dbConnection))
            {
                try
                {
                    vwSharedProfileElement vSP = db.vwSharedProfileElements.ToList().First();
                    // ImageConverter turns the stored bytes into an image. Converting twice gives
                    // each picture box its own Bitmap. A null picture or bad bytes throws, and the
                    // empty catch leaves both boxes unchanged.
                    UserProfilePictureBox.Image =
                        (Bitmap)new ImageConverter().ConvertFrom(vSP.Picture);
                    HeaderPictureBox.Image =
                        (Bitmap)new ImageConverter().ConvertFrom(vSP.Picture);
                }
                catch
                {
                }
            }
        }

        private void UserInfoChange_Button_Click(object sender, EventArgs e)
        {
            // The account info form is created by FormsController with this form's connection
            // string.
            FormsController.formControl.AccountInfo_Create(dbConnection);
        }

        /// <summary>
        /// This handler is wired to the profile picture's Click in InitializeComponent. Removing it
        /// means removing that subscription too.
        /// </summary>
        private void UserProfilePictureBox_Click(object sender, EventArgs e)
        {

        }


        private void ChangeAvatarButton_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms a file. The dialog's filter offers only
            // BMP, JPG, GIF, and PNG files.
            if (ProfilePictureFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (DriverDBEntities db = new DriverDBEntities(dbConnection))
                {
                    using (System.IO.Stream fileStream = ProfilePictureFileDialog.OpenFile())
                    {
                        try
                        {
                            // The image is loaded through Bitmap and then converted back to bytes.
                            // A file the dialog accepted but that is not a valid image throws here,
                            // and nothing is written to the database in that case.
                            using (System.Drawing.Bitmap image =
                                new System.Drawing.Bitmap(ProfilePictureFileDialog.FileName))
                            {
                                // Re-encoding through Bitmap means the stored bytes are whatever
                                // ImageConverter produces, not the raw file bytes.
                                byte[] data = (byte[])new ImageConverter().ConvertTo(image, typeof(byte[]));

                                // The statement has no WHERE clause, so it sets Picture on every
                                // row the view returns on this connection. The rest of the form
                                // reads the first of those rows as the user's profile.
                                db.Database.ExecuteSqlCommand("UPDATE vwSharedProfileElements " +
                                                "SET Picture = @picture", new SqlParameter("@picture", data));

                                db.SaveChanges();
                                // Reading the picture back from the database shows what was
                                // actually stored rather than the local file.
                                RefreshProfileImage();
                            }
                        }
                        catch
                        {
                            // Also reached when the database update fails.
                            MessageBox.Show("The picture could not be changed.", "Change Avatar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This handler is wired to catalog_Page's Click in InitializeComponent.
        /// </summary>
        private void catalog_Page_Click(object sender, EventArgs e)
        {
            
        }
        

        private void addAdminButton_Click(object sender, EventArgs e)
        {
            // The admin creation form is created by FormsController without a connection string.
            FormsController.formControl.AdminAccountCreation_Create();
        }

        private void addDriverButton_Click(object sender, EventArgs e)
        {
            // The driver creation form is created through FormsController with the flag set to
            // true.
            FormsController.formControl.DriverAccountCreation_Create(true);
        }

        private void addSponsorButton_Click(object sender, EventArgs e)
        {
            // The sponsor creation form is created through FormsController with the flag set to
            // true.
            FormsController.formControl.SponsorAccountCreation_Create(true);
        }

        private void accounts_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the header row. Any other row i opens the user view for the ID in
            // userList[i].
            if (accounts_ListBox.SelectedIndex != 0)
            {
                Console.WriteLine("Selected: " + userList[accounts_ListBox.SelectedIndex].userid.ToString());
                FormsController.formControl.viewUserPage_Create(userList[accounts_ListBox.SelectedIndex].userid,
                    dbConnection);
            }
        }
        private void logout_Button_Click(object sender, EventArgs e)
        {
            // Logging out restarts the application only if the user answers Yes. There is no
            // separate sign-out step in this form.
            if (MessageBox.Show("Are you sure you want to logout?", "Logout", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Windows.Forms.Application.Restart();
            }

        }
        private void checkout_Button_Click(object sender, EventArgs e)
        {
            // checkOutPage reads LocalCart through FormsController, so the cart is not passed
            // here.
            FormsController.formControl.CheckOutPage_Create(dbConnection);
        }
        /// <summary>
        /// Builds one driver catalog tile, 400 by 150, and adds it to itemsContainer_Panel. The
        /// tile's button carries the product ID, which addToCart reads back from the sender.
        /// </summary>
        private void createItemContainer(string itemName, float price, string descript, int availability, int productID)
        {
            KryptonGroup kp = new KryptonGroup();
            kp.Height = 150;
            kp.Width = 400;
            kp.Margin = new Padding(10, 10, 10, 10);
            KryptonLabel name = new KryptonLabel();
            name.Height = 15;
            name.Width = 35;
            name.Margin = new Padding(5, 5, 5, 5);
            // The availability argument is printed as an integer; Load and the sponsor change both
            // pass 1.
            name.Text = "Item Name: " + itemName + " | Availability: " + availability;
            kp.Panel.Controls.Add(name);
            KryptonLabel cost = new KryptonLabel();
            cost.Height = 15;
            cost.Width = 35;
            cost.Top = 20;
            cost.Text = "Price: $" + price;  //what the driver will want to spend
            kp.Panel.Controls.Add(cost);
            KryptonTextBox description = new KryptonTextBox();
            description.Height = 10;
            description.Width = 200;
            description.Text = descript;
            description.Top = 40;
            description.Left = 5;
            description.Multiline = true;
            description.MinimumSize = new Size(10, 80);
            kp.Panel.Controls.Add(description);

            cartButton bttn = new cartButton(); // opted for own custom feed button. KryptonButton came with bugs
            bttn.Text = "Add To Cart";
            bttn.Height = 25;
            bttn.productIDVal = productID;

            bttn.Width = 75;
            bttn.Left = 300;
            bttn.Top = 10;
            // Every tile shares the same handler, which tells the items apart by the product ID
            // stored on the button.
            bttn.Click += addToCart;
            kp.Panel.Controls.Add(bttn);

            // The FlowLayoutPanel places tiles left to right and wraps them, and AutoScroll lets
            // the user scroll through long catalogs.
            itemsContainer_Panel.Controls.Add(kp); // Was Panel for Catalog. Placing Item Container inside Panel
            kp.Show();

        }

        //--------------------------- Add to cart

        public void addToCart(object sender, EventArgs e)
        {
            // productIDVal is a long, but driver tiles store the int ProductID from the catalog
            // view, so this cast gets back the original value.
            int productID = (int)((cartButton)sender).productIDVal;
            using (DriverDBEntities db = new DriverDBEntities(dbConnection))
            {
                // The item is looked up again in the active sponsor's catalog. First() throws if
                // the product is no longer listed.
                vwDRV_GetSponsorCatalog item = db.vwDRV_GetSponsorCatalog.First(c => c.ProductID == productID);
                // The values are copied into a new Catalog object that is never attached to a
                // context, so the cart stays usable after db is disposed.
                LocalCart.Add(new Catalog { SponsorID = item.SponsorID, ProductID = item.ProductID, Price = item.Price, ItemName = item.ItemName, Description = item.Description });
            }
            // Duplicates are counted separately, so adding the same item twice shows "Checkout
            // (2)".
            checkout_Button.Text = "Checkout (" + LocalCart.Count + ")";
        }

        private void catalogSwitch_Button_Click(object sender, EventArgs e)
        {
            // In search mode, the click switches to the sponsor's current catalog and hides the
            // search, category, and pending orders controls.
            if (catSwitch)
            {
                catalogSwitch_Button.Text = "Add To Catalog";
                search_Button.Hide();
                search_TextBox.Hide();
                search_Label.Hide();
                cat_Label.Hide();
                category_Listbox.Hide();
                pendingOrders_Button.Hide();
                // catSwitch is cleared before the tiles are built, so populateCat gives them
                // "Remove" buttons. If this moved after the loop, current catalog items would get
                // "Add To Catalog" buttons instead.
                catSwitch = false;
                compCatalog_FlowLayoutPanel.Controls.Clear();
                Console.WriteLine("Getting catalog for sponsor");
                using (DriverDBEntities db = new DriverDBEntities(dbConnection))
                {          
                    List<vwSPO_GetCatalog> vCs = db.vwSPO_GetCatalog.ToList();
                    Console.WriteLine("Item got");

                    foreach (vwSPO_GetCatalog vC in vCs)
                    {
                        Console.WriteLine("Item get");
                        // The tile carries the marketplace product code, as the search tiles do;
                        // removeFromCat passes it to spSPO_RemoveFromCatalog.
                        populateCat(vC.ItemName,"Available", vC.Price, vC.Description, long.Parse(vC.ProductCode), vC.Image) ;
                    }
                }               
            }
            else
            {
                // Going back to search mode shows the search controls again. The panel is left
                // empty until a new search or category is chosen.
                catalogSwitch_Button.Text = "View Current Catalog";
                Console.WriteLine("Displaying sponsors current catalog");
                search_Button.Show();
                search_TextBox.Show();
                search_Label.Show();
                category_Listbox.Show();
                cat_Label.Show();
                pendingOrders_Button.Show();
                compCatalog_FlowLayoutPanel.Controls.Clear();
                catSwitch = true;               
            }
            
        }

        private void pendingOrders_Button_Click(object sender, EventArgs e)
        {

            // The pending orders form is created by FormsController with this form's connection
            // string.
            FormsController.formControl.pendingOrdersPage_Create(dbConnection);
        }

        private void category_Listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each entry matches the category_Listbox item at the same position, with 16 of each.
            // For example, index 1 sends "267" to the category search.
            int[] categoryIDs = { 0, 267, 12576, 11450, 1, 293, 281, 14308, 26395, 11700, 281, 11232, 11233, 888, 220, 3252 };
            error_Label.Text = "Searching...";
            // Old tiles are removed before the search, so a failed search leaves only the tiles
            // added before the failure.
            compCatalog_FlowLayoutPanel.Controls.Clear();
            try
            {
                using (DriverDBEntities db = new DriverDBEntities(dbConnection))
                {
                    string cat = categoryIDs[category_Listbox.SelectedIndex].ToString();
                    // The results fill the panel as the keyword search's do.
                    foreach (spSPO_EbayKeywordSearch_Result item in db.spSPO_EbayCategorySearch(cat))
                    {
                        // Any exception is caught below and shown as the retry message. That
                        // includes failures in the procedure, in long.Parse of the id, in
                        // float.Parse of the price, or in loading the image URL.
                        populateCat(item.title, "Available", item.price.ToString(), item.subtitle, long.Parse(item.id), item.galleryURL);
                    }
                }
                error_Label.Text = "Search Complete";
            }
            catch
            {
                error_Label.Text = "Search happened too fast. Try again";
            }
        }

        private void search_Button_Click(object sender, EventArgs e)
        {
            error_Label.Text = " ";
            string searchVal = search_TextBox.Text;
            compCatalog_FlowLayoutPanel.Controls.Clear();
            // An empty search box only clears the panel and the status label, and the search
            // procedure is not called.
            if (!searchVal.Equals(""))
            {
                Console.WriteLine("Calling ebay");
                error_Label.Text = "Searching...";
                try
                {
                    using (DriverDBEntities db = new DriverDBEntities(dbConnection))
                    {
                        // Each result becomes a tile. Because catSwitch is true on this path,
                        // every tile gets an "Add To Catalog" button.
                        foreach (spSPO_EbayKeywordSearch_Result item in db.spSPO_EbayKeywordSearch(searchVal))
                        {
                            populateCat(item.title, "Available", item.price.ToString(), item.subtitle,long.Parse(item.id), item.galleryURL);
                        }
                    }
                    error_Label.Text = "Search Complete";
                }
                catch
                {
                    error_Label.Text = "Search happened too fast. Try again";
                }
            }
        }
        
        /// <summary>
        /// Builds one 600 by 150 tile for the sponsor catalog page. The button's handler and
        /// caption depend on catSwitch at the moment the tile is built.
        /// </summary>
        private void populateCat(string itemName,string availability,string price, string descript, long productID,string imageurl)
        {
            KryptonGroup kp = new KryptonGroup();
            kp.Height = 150;
            kp.Width = 600;
            kp.Margin = new Padding(10, 10, 10, 10);
            KryptonLabel name = new KryptonLabel();
            name.Height = 30;
            name.Width = 35;
            name.Margin = new Padding(5, 5, 5, 5);
            name.Text = itemName;
            kp.Panel.Controls.Add(name);
            KryptonLabel cost = new KryptonLabel();
            cost.Height = 15;
            cost.Width = 35;
            cost.Top = 20;
            // The price text is parsed and rounded to two places. For example, "19.999" is shown
            // as "Price: $20". Text that is not numeric throws out of this method.
            cost.Text = "Price: $" + Math.Round(float.Parse(price),2);  //what the driver will want to spend
            kp.Panel.Controls.Add(cost);
            PictureBox pic = new PictureBox();
            pic.Height = 140;
            pic.Width = 140;
            pic.Left = 280;
            pic.Top = 15;
            // Load downloads the image synchronously on the UI thread and throws if the URL cannot
            // be loaded. The exception reaches the caller's catch, if it has one.
            pic.Load(imageurl);
            pic.SizeMode = PictureBoxSizeMode.StretchImage;
            kp.Panel.Controls.Add(pic);
            KryptonTextBox description = new KryptonTextBox();
            description.Height = 10;
            description.Width = 200;
            description.Text = descript;
            description.Top = 40;
            description.Left = 5;
            description.Multiline = true;
            description.MinimumSize = new Size(10, 80);
            kp.Panel.Controls.Add(description);
            // The button copies all of the tile's data, so addToCatalog can send it to the
            // database without looking the item up again.
            if (catSwitch)
            {
                cartButton bttn = new cartButton();
                bttn.Text = "Add To Catalog";
                bttn.Height = 25;
                bttn.productIDVal = productID;
                bttn.productName = itemName;
                bttn.image = imageurl;
                bttn.productDescript = descript;
                bttn.productPrice = price;
                bttn.Width = 100;
                bttn.Left = 500;
                bttn.Top = 120;
                bttn.Click += addToCatalog;
                kp.Panel.Controls.Add(bttn);
            }
            else
            {
                cartButton bttn = new cartButton();
                bttn.Text = "Remove";
                bttn.Height = 25;
                bttn.productIDVal = productID;
                bttn.productName = itemName;
                bttn.image = imageurl;
                bttn.productDescript = descript;
                bttn.productPrice = price;
                bttn.Width = 100;
                bttn.Left = 500;
                bttn.Top = 120;
                bttn.Click += removeFromCat;
                kp.Panel.Controls.Add(bttn);
            }

                // A tile is added only after all its controls exist, so a failure partway through
                // adds nothing for that item.
                compCatalog_FlowLayoutPanel.Controls.Add(kp);
            kp.Show();
        }
        //--------------------------- Object Buttons

        private class cartButton : KryptonButton
        {
            /// <summary>
            /// The button carries the data of the tile it sits on, so a click handler can read
            /// everything from sender.
            /// </summary>
            private long productID;
            private object m_Object;
            private string itemName;
            private string price;
            private string descript;
            private string imageURL;

            public object Object
            {
                get { return m_Object; }
                set { m_Object = value; }
            }
            /// <summary>
            /// The value is held as a long. Driver tiles store an int ProductID, and sponsor tiles
            /// store a product code parsed with long.Parse.
            /// </summary>
            public long productIDVal
            {
                get { return productID; }
                set { productID = value; }
            }
            public string productName
            {
                get { return itemName; }
                set { itemName = value; }
            }
            public string productPrice
            {
                get { return price; }
                set { price = value; }
            }
            public string productDescript
            {
                get { return descript; }
                set { descript = value; }
            }
            public string image
            {
                get { return imageURL; }
                set { imageURL = value; }
            }
        }
        
        public void addToCatalog(object sender, EventArgs e)
        {
            // Only clicks from a cartButton are handled. A database error is reported in a
            // message box.
            cartButton cartbttn = sender as cartButton;
            if (cartbttn != null)
            {
                using (DriverDBEntities db = new DriverDBEntities(dbConnection))
                {
                    try
                    {
                        // The sponsor ID is read from the first row of the sponsor manager's
                        // profile view. First() throws if that view is empty, and the catch below
                        // reports it.
                        int Sponsorid = db.vwSPO_SponsorManagerProfile.First().SponsorID;
                        // The product ID is sent as text, and the price, description, image URL,
                        // and name are passed as they were stored on the tile. The fifth argument
                        // is passed as null.
                        db.spSPO_AddItemToCatalog(cartbttn.productIDVal.ToString(), Sponsorid, cartbttn.productPrice, cartbttn.productDescript, null, cartbttn.image, cartbttn.productName);
                    }
                    catch
                    {
                        MessageBox.Show("The item could not be added to the catalog.", "Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void purchaseHistory_Button_Click(object sender, EventArgs e)
        {
            // The purchase history form is created by FormsController with this form's connection
            // string.
            FormsController.formControl.previousOrdersPage_Create(dbConnection);
        }
        
        /// <summary>
        /// This handler is wired to kryptonContextMenu1's Opening event in InitializeComponent.
        /// </summary>
        private void ApplyToSponsor_Opening(object sender, CancelEventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void Points_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// There is no try block here, so any database error raises out of the click handler.
        /// </summary>
        private void removeFromCat(object sender, EventArgs e)
        {
            cartButton cartbttn = sender as cartButton;
            using (DriverDBEntities db = new DriverDBEntities(dbConnection))
            {

                int Sponsorid = db.vwSPO_SponsorManagerProfile.First().SponsorID;
                // The product code stored on the tile and the manager's sponsor ID identify the
                // catalog entry to remove.
                db.spSPO_RemoveFromCatalog(cartbttn.productIDVal.ToString(),Sponsorid);

            }
        }
        //-----------------------------------------------------------------------------------
        private struct users
        {
            /// <summary>
            /// The only field. Because users is a struct, new users[n] already holds n zeroed
            /// entries that can be written in place.
            /// </summary>
            public int userid;
        }
    }
}
