/*
 * Drives a sponsor manager's workflows end to end, both through the application's forms and
 * through the stored procedures and views of DriverDBEntities. Each test makes its own fresh
 * manager and driver accounts through Db and opens a context per step from a login string. Forms
 * are built directly or through the shared FormsController.formControl. Their private controls are
 * read and filled by reflection through AccountTests.Field, and their handlers are run through
 * AccountTests.Invoke or Click. Handlers that open message boxes are wrapped in
 * AnsweringMessageBoxes so they can return. Results are checked in the database, on the forms and
 * in the mail outbox that Db keeps per address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DriverIncentiveProgram_Telnoren;
using DriverIncentiveProgram_Telnoren.Classes;
using DriverIncentiveProgram_Telnoren.Forms;
using Xunit;

namespace DriverIncentiveProgram.Tests
{
    // A sponsor manager's jobs (drivers and points, applications, reports, the marketplace search,
    // the catalog, pending orders, the company profile) against the real schema and the eBay stand-in.
    public class SponsorManagerTests
    {
        [Fact]
        public void GivePointsAddsAndTakesThemAndShowsTheNewBalance()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            AccountDetails driver = SponsoredDriver(SponsorOf(manager));
            int driverID = UserID(driver);
            // The home page and the driver's view page are created first, because both are read
            // back from formControl afterwards to check that the new balance shows there as well.
            FormsController.formControl.KryptonHome_Create(manager);
            FormsController.formControl.viewUserPage_Create(driverID, manager);

            // Trace: "150" gives a balance of 150, the non-numeric "abc" changes nothing and sends
            // no mail, and "-40" subtracts to 110, so the outbox holds exactly one added mail and
            // one removed mail, in that order.
            GivePoints(manager, driverID, "150");
            Assert.Equal(150, Points(manager, driverID));
            // Each sponsored-driver line starts with the driver's ID padded to 10 characters and
            // ends with the current balance.
            Assert.Contains(Lines(FormsController.formControl.kryptonHome, "sponsoredDrivers_Listbox"), line => line.StartsWith(driverID.ToString().PadRight(10)) && line.TrimEnd().EndsWith(" 150"));
            Assert.Contains("Points: 150", AccountTests.Field<Control>(AccountTests.Field<viewUserPage>(FormsController.formControl, "viewUserPage"), "userInfo_Label").Text);

            GivePoints(manager, driverID, "abc");
            GivePoints(manager, driverID, "-40");
            Assert.Equal(110, Points(manager, driverID));
            Assert.Equal(new[] { "Points Have been Added: Points have been added to your account! Enjoy!", "Points Have been Removed: Points have been subtracted from your account." }, Db.Outbox(driver.Email));
        }

        [Fact]
        public void PointsOnlyForThisSponsorsDriversAndMailOnlyWithTheAlertOn()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            string other = Db.Login(Db.NewSponsorManager());
            AccountDetails shared = SponsoredDriver(SponsorOf(manager));
            int sharedID = UserID(shared);
            // The admin context also sponsors the manager's driver for the second sponsor, so one
            // driver holds two sponsorships, each with its own balance.
            using (DriverDBEntities db = new DriverDBEntities(Db.Admin()))
            {
                db.spADM_AddSponsorships(SponsorOf(other), sharedID);
            }

            // The outsider belongs only to the second sponsor, and the applicant has only a
            // pending application with the first sponsor.
            AccountDetails outsider = SponsoredDriver(SponsorOf(other));
            AccountDetails applicant = Db.NewDriver();
            Apply(applicant, SponsorOf(manager), "SC-1", "");
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                // spAddPointsToDriver returns 0 and adds nothing, both for another sponsor's
                // driver and for a driver who has only applied.
                Assert.Equal(0, db.spAddPointsToDriver(50, UserID(outsider)));
                Assert.Equal(0, db.spAddPointsToDriver(50, UserID(applicant)));
            }

            // The shared driver rewrites its own profile, keeping its picture, phone, description
            // and email and passing the other arguments as shown; the empty outbox at the end
            // shows that no points mail reaches it after this.
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(shared)))
            {
                var me = db.vwSharedProfileElements.First();
                db.spSelfUpdateProfile(me.UserID, 0, me.Picture, me.Phone, me.Description, me.Email, null, null, null, null, 1, 1, 0);
            }

            FormsController.formControl.KryptonHome_Create(other);
            FormsController.formControl.viewUserPage_Create(sharedID, other);
            // Points land only in the giving manager's sponsorship: the other sponsor's 70 leave
            // the first sponsor's balance for the same driver at 0.
            GivePoints(other, sharedID, "70");
            Assert.Equal(70, Points(other, sharedID));
            Assert.Equal(0, Points(manager, sharedID));
            Assert.Equal(0, Points(other, UserID(outsider)));
            Assert.Empty(Db.Outbox(shared.Email));
        }

        [Fact]
        public void PendingApplicationsAcceptedAndDeclinedThroughTheForms()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            AccountDetails accepted = Db.NewDriver();
            AccountDetails declined = Db.NewDriver();
            Apply(accepted, SponsorOf(manager), "SC-448812", "Ten years of long haul.");
            Apply(declined, SponsorOf(manager), "NC-1234", "Regional routes.");
            FormsController.formControl.KryptonHome_Create(manager);
            FormsController.formControl.applicationProcessPage_Create(manager);
            // Both applications show in the pending list before either one is decided.
            Assert.Equal(2, Lines(FormsController.formControl.applicationPendingPage, "pendingDrivers_ListBox").Count);

            // The page is given the ID, license and description and shows the driver's email
            // alongside them. Its Accept and Decline handlers open message boxes, so they run
            // inside AnsweringMessageBoxes.
            driverApplicationPage page = new driverApplicationPage(UserID(accepted), "SC-448812", "Ten years of long haul.", manager);
            page.Show();
            Assert.Equal(accepted.Email, AccountTests.Field<Control>(page, "email_Textbox").Text);
            Assert.Equal("SC-448812", AccountTests.Field<Control>(page, "license_Textbox").Text);
            Assert.Equal("Ten years of long haul.", AccountTests.Field<Control>(page, "driverDescription_Display").Text);
            AnsweringMessageBoxes(() => AccountTests.Invoke(page, "Accept_Button_Click"));
            page = new driverApplicationPage(UserID(declined), "NC-1234", "Regional routes.", manager);
            page.Show();
            AnsweringMessageBoxes(() => AccountTests.Invoke(page, "Decline_Button_Click"));

            // Only the accepted driver becomes sponsored, both applications leave the pending
            // view, and the list on the already open pending page ends up empty.
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                Assert.Equal(new[] { UserID(accepted) }, db.vwSPO_DriverSponsorships.Select(d => d.UserID).ToArray());
                Assert.Empty(db.vwSPO_PendingApplications);
            }

            Assert.Empty(Lines(FormsController.formControl.applicationPendingPage, "pendingDrivers_ListBox"));
            Assert.Equal(new[] { "A Sponsor has accepted your application!: Congrats, A sponsor has accepted your application!" }, Db.Outbox(accepted.Email));
            Assert.Equal(new[] { "A Sponsor has decline your application: Sadly, A Sponsor has declined your application." }, Db.Outbox(declined.Email));
        }

        [Fact]
        public void OnlyAcceptOrDeclineDecidesAndOnlyForThisSponsor()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            string other = Db.Login(Db.NewSponsorManager());
            AccountDetails driver = Db.NewDriver();
            Apply(driver, SponsorOf(manager), "SC-1", "");
            int driverID = UserID(driver);
            // Of the codes tried, only 1 changes anything while the application is pending.
            // Another sponsor's manager gets 0 even with 1, and 0 and 2 return 0 and leave the
            // application pending. After acceptance, -1 returns 0 with nothing left pending.
            using (DriverDBEntities db = new DriverDBEntities(other))
            {
                Assert.Equal(0, db.spSPO_PendingDriverDetermine(1, driverID));
            }

            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                Assert.Equal(0, db.spSPO_PendingDriverDetermine(0, driverID));
                Assert.Equal(0, db.spSPO_PendingDriverDetermine(2, driverID));
                Assert.Single(db.vwSPO_PendingApplications);
                Assert.Equal(1, db.spSPO_PendingDriverDetermine(1, driverID));
                Assert.Equal(0, db.spSPO_PendingDriverDetermine(-1, driverID));
            }

            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                Assert.Single(db.vwSPO_DriverSponsorships);
            }

            // The accepted driver's own view names the manager's sponsor as its active sponsor.
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(driver)))
            {
                Assert.Equal(SponsorOf(manager), db.vwDRV_GetCurrentActiveSponsor.First().SponsorID);
            }
        }

        [Fact]
        public void ReportsShowTheTotalsAndWriteTheirFiles()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            AccountDetails driver = Buyer(manager);
            AccountDetails idle = SponsoredDriver(SponsorOf(manager));
            PlaceOrder(driver, AddItem(manager, "log book"));
            PlaceOrder(driver, AddItem(manager, "die cast"));
            // The balance is read after both orders, so it already reflects them, and the totals
            // and reports are checked against this value rather than a fixed number.
            int points = Points(manager, UserID(driver));

            ReportsPage page = new ReportsPage(manager);
            page.Show();
            // Two drivers are counted, the buyer and the idle one, and two purchases.
            Assert.Equal("2", AccountTests.Field<Control>(page, "totalDrivers_Textbox").Text);
            Assert.Equal(points.ToString(), AccountTests.Field<Control>(page, "totalPoints_Textbox").Text);
            Assert.Equal("2", AccountTests.Field<Control>(page, "totalPurchases_TextBox").Text);

            // Each report file starts with a generation line and then gives one block per entry: a
            // title line, detail lines starting with " | ", and two blank lines.
            Dictionary<string, string[]> reports = GenerateReports(page, "Drivers", "Points", "Purchases");
            string[] drivers = reports["Drivers"];
            Assert.StartsWith("Driver Report Generated On: ", drivers[0]);
            Assert.Equal(new[] { "Driver: Ann Lee", " | Email: " + driver.Email, " | Points: " + points, "", "" }, drivers.Skip(1).Take(5));
            Assert.Contains(" | Email: " + idle.Email, drivers);
            string[] pointsReport = reports["Points"];
            Assert.StartsWith("Points Report Generated On: ", pointsReport[0]);
            Assert.Equal("Total Points: " + points, pointsReport[1]);
            // The points report gives the total first, which here equals the buyer's balance
            // alone, then the buyer with that balance and the idle driver with 0.
            Assert.Equal(new[] { "Driver: Ann Lee", " | Points: " + points, "", "", "Driver: Ann Lee", " | Points: 0", "", "" }, pointsReport.Skip(2));
            string[] purchases = reports["Purchases"];
            Assert.StartsWith("Purchase Report Generated On: ", purchases[0]);
            // The purchase report lists the items in the order they were placed and ends with
            // their sum: 8.50 + 24.75 gives $33.25.
            Assert.Equal(new[] { "Item: Truck Driver Log Book", " | Product Number: 110000000002", " | Price: $8.50", "", "", "Item: Die Cast Semi Truck Model", " | Product Number: 110000000005", " | Price: $24.75", "", "", "Total Spent: $33.25" }, purchases.Skip(1));
        }

        [Fact]
        public void MarketplaceSearchShowsTilesAndAddsToTheCatalog()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            KryptonHomePage home = new KryptonHomePage(manager);
            home.Show();
            Control panel = AccountTests.Field<Control>(home, "compCatalog_FlowLayoutPanel");

            // Searching "truck" fills the panel with one tile per result, three here, and each
            // tile carries a loaded picture; a tile is found by any descendant showing the item
            // title.
            AccountTests.Field<Control>(home, "search_TextBox").Text = "truck";
            AccountTests.Invoke(home, "search_Button_Click");
            Assert.Equal("Search Complete", AccountTests.Field<Control>(home, "error_Label").Text);
            Assert.Equal(3, panel.Controls.Count);
            Control tile = panel.Controls.Cast<Control>().Single(t => Descendants(t).Any(c => c.Text == "Truck Driver Log Book"));
            Assert.NotNull(Descendants(tile).OfType<PictureBox>().Single().Image);
            // Click passes the tile's own button as sender to addToCatalog. The catalog row then
            // holds the result's code, title, price as text, subtitle and image URL.
            Click(home, "addToCatalog", Descendants(tile).OfType<Button>().Single(b => b.Text == "Add To Catalog"));

            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                var item = db.vwSPO_GetCatalog.Single();
                Assert.Equal(new[] { "110000000002", "Truck Driver Log Book", "8.50", "Daily logs with trip inspection pages" }, new[] { item.ProductCode, item.ItemName, item.Price, item.Description });
                Assert.EndsWith("/img/110000000002.png", item.Image);
            }

            // An empty search clears the tiles. Setting the category list to index 1 runs a search
            // by itself, as the status label and the new tiles show.
            AccountTests.Field<Control>(home, "search_TextBox").Text = "";
            AccountTests.Invoke(home, "search_Button_Click");
            Assert.Empty(panel.Controls);
            AccountTests.Field<ListBox>(home, "category_Listbox").SelectedIndex = 1;
            Assert.Equal("Search Complete", AccountTests.Field<Control>(home, "error_Label").Text);
            // Books: the two books of the marketplace.
            Assert.Equal(new[] { "Paperback Road Atlas of the United States", "Truck Driver Log Book" },
                panel.Controls.Cast<Control>().Select(t => Descendants(t).OfType<Label>().First().Text).OrderBy(name => name).ToArray());
        }

        [Fact]
        public void SearchResultsCarryTheServiceFields()
        {
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(Db.NewSponsorManager())))
            {
                // "ratchet STRAP" still finds the strap set, so case does not matter here. Price
                // and shipping come back as decimals and categoryId as a number.
                spSPO_EbayKeywordSearch_Result strap = db.spSPO_EbayKeywordSearch("ratchet STRAP").Single();
                Assert.Equal(new object[] { "110000000003", "Heavy Duty Ratchet Strap Set", "Four straps, 15 ft each", 32.00m, 6.50m, true, 12576, "Business & Industrial" },
                    new object[] { strap.id, strap.title, strap.subtitle, strap.price, strap.shipping, strap.buyItNow, strap.categoryId, strap.categoryName });
                Assert.EndsWith("/img/110000000003.png", strap.galleryURL);
                Assert.EndsWith("/item/110000000003", strap.itemURL);
                // Adding a word that matches nothing leaves no results even though "truck" alone
                // has three, and the category search takes its ID as text.
                Assert.False(db.spSPO_EbayKeywordSearch("truck model").Single().buyItNow);
                Assert.Empty(db.spSPO_EbayKeywordSearch("truck nothing"));
                Assert.All(db.spSPO_EbayCategorySearch("267").ToList(), item => Assert.Equal("Books", item.categoryName));
            }
        }

        [Fact]
        public void CurrentCatalogTilesAndRemove()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            AddItem(manager, "log book");
            AddItem(manager, "die cast");
            KryptonHomePage home = new KryptonHomePage(manager);
            home.Show();
            Control panel = AccountTests.Field<Control>(home, "compCatalog_FlowLayoutPanel");

            // The switch button shows the sponsor's current catalog in the same panel: two tiles
            // for the two items added.
            AccountTests.Invoke(home, "catalogSwitch_Button_Click");
            Control tile = panel.Controls.Cast<Control>().Single(t => Descendants(t).Any(c => c.Text == "Truck Driver Log Book"));
            Assert.Equal(2, panel.Controls.Count);
            Click(home, "removeFromCat", Descendants(tile).OfType<Button>().Single(b => b.Text == "Remove"));

            // Pressing the switch twice moves away from the catalog and back again, which rebuilds
            // the tiles, so only the die cast model is left.
            AccountTests.Invoke(home, "catalogSwitch_Button_Click");
            AccountTests.Invoke(home, "catalogSwitch_Button_Click");
            Assert.Contains(Descendants(Assert.Single(panel.Controls.Cast<Control>())), c => c.Text == "Die Cast Semi Truck Model");
        }

        [Fact]
        public void CatalogChangesOnlyForTheOwnSponsorAndRemovedItemsComeBack()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            string other = Db.Login(Db.NewSponsorManager());
            AddItem(manager, "log book");
            using (DriverDBEntities db = new DriverDBEntities(other))
            {
                // A manager of another sponsor gets 0 both when adding to this sponsor's catalog
                // and when removing from it, and the log book stays.
                Assert.Equal(0, db.spSPO_AddItemToCatalog("110000000005", SponsorOf(manager), "24.75", "", null, "", "Die Cast Semi Truck Model"));
                Assert.Equal(0, db.spSPO_RemoveFromCatalog("110000000002", SponsorOf(manager)));
            }

            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                // Removing returns 1 the first time and 0 once the item is gone; adding the same
                // product code again afterwards brings it back into the view.
                Assert.Equal(1, db.spSPO_RemoveFromCatalog("110000000002", SponsorOf(manager)));
                Assert.Equal(0, db.spSPO_RemoveFromCatalog("110000000002", SponsorOf(manager)));
            }

            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                Assert.Empty(db.vwSPO_GetCatalog);
            }

            AddItem(manager, "log book");
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                Assert.Equal("110000000002", db.vwSPO_GetCatalog.Single().ProductCode);
            }
        }

        [Fact]
        public void PendingOrderIssueAndPlaceThroughTheForms()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            AccountDetails driver = Buyer(manager);
            int driverID = UserID(driver);
            PlaceOrder(driver, AddItem(manager, "log book"));
            FormsController.formControl.pendingOrdersPage_Create(manager);
            // The order list is read through formControl's private pendingOrdersPage field.
            PendingOrders list = AccountTests.Field<PendingOrders>(FormsController.formControl, "pendingOrdersPage");
            int orderID;
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                orderID = db.vwSPO_GetDriverOrders.Single().OrderID;
            }

            // An order line pads the order ID to 20 characters and the driver ID with the name to
            // 40, then gives the address. Index 1 is checked because the list keeps one other
            // line, the one still there after the order is placed.
            Assert.StartsWith(orderID.ToString().PadRight(20) + (driverID + " Ann Lee").PadRight(40) + "12 Oak St, Columbia SC 29201", Lines(list, "orders_Listbox")[1]);

            // DriverOrder is opened for the driver and shows that driver's order. The issue button
            // sends the issue mail, and placeOrder then sends the tracking number typed in and
            // records it on the driver's order.
            DriverOrder order = new DriverOrder(manager, driverID);
            order.Show();
            Assert.Equal(new[] { "Order Number: " + orderID, "Driver: Ann Lee", "Shipping Address: 12 Oak St Columbia SC 29201", "Product Name: Truck Driver Log Book", "Product Price: $8.50" },
                new[] { "ordernumber_Label", "buyer_Label", "address_Label", "productName_Label", "price_Label" }.Select(label => AccountTests.Field<Control>(order, label).Text));
            AnsweringMessageBoxes(() => AccountTests.Invoke(order, "issue_Button_Click"));
            AccountTests.Field<Control>(order, "trackingNumber_Textbox").Text = "1Z999AA10123456784";
            AnsweringMessageBoxes(() => AccountTests.Invoke(order, "placeOrder_Button_Click"));

            using (DriverDBEntities db = new DriverDBEntities(Db.Login(driver)))
            {
                var placed = db.vwDRV_GetOrders.Single();
                Assert.Equal(new[] { "1", "1Z999AA10123456784" }, new[] { placed.Ordered, placed.TrackingNo });
            }

            // Placing the order removes it from the open list, and the two mails are in the order
            // the buttons were pressed.
            Assert.Single(Lines(list, "orders_Listbox"));
            List<string> mails = Db.Outbox(driver.Email);
            Assert.StartsWith("Order Issue: There has been an issue with your order!", mails[0]);
            Assert.Equal("Order Placed: Your order has been placed! Tracking Info: 1Z999AA10123456784", mails[1]);
        }

        [Fact]
        public void CompanyProfileSavedAndShownAgain()
        {
            string manager = Db.Login(Db.NewSponsorManager());
            FormsController.formControl.AccountInfo_Create(manager);
            accountInfoPage page = FormsController.formControl.accountInfo;
            AccountTests.Field<Control>(page, "sponsorCompany_Output").Text = "Road Co";
            AccountTests.Field<Control>(page, "companyDescription_Output").Text = "We haul";
            AccountTests.Field<Control>(page, "pointsVal_Textbox").Text = "abc";
            // Save runs first with the non-numeric "abc" and then with "0.05". Reopening the page
            // through AccountInfo_Create shows the company, description and 0.05 loaded again.
            AnsweringMessageBoxes(() => AccountTests.Invoke(page, "Save_Button_Click"));
            AccountTests.Field<Control>(page, "pointsVal_Textbox").Text = "0.05";
            AnsweringMessageBoxes(() => AccountTests.Invoke(page, "Save_Button_Click"));

            FormsController.formControl.AccountInfo_Create(manager);
            page = FormsController.formControl.accountInfo;
            Assert.Equal(new[] { "Road Co", "We haul", "0.05" }, new[] { "sponsorCompany_Output", "companyDescription_Output", "pointsVal_Textbox" }.Select(box => AccountTests.Field<Control>(page, box).Text));
        }

        /// <summary>
        /// Takes the sponsor ID from the first row of the manager's profile view. This helper and
        /// the others rely on views that return only the logged-in account's rows.
        /// </summary>
        private static int SponsorOf(string manager)
        {
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                return db.vwSPO_SponsorManagerProfile.First().SponsorID;
            }
        }

        /// <summary>
        /// Logs the account in and reads its own user ID from the shared profile view.
        /// </summary>
        private static int UserID(AccountDetails account)
        {
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(account)))
            {
                return db.vwSharedProfileElements.First().UserID;
            }
        }

        /// <summary>
        /// Single throws when the driver is not among this manager's sponsored drivers, so a
        /// stranger makes the test fail instead of reading as 0.
        /// </summary>
        private static int Points(string manager, int driverID)
        {
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                return db.vwSPO_DriverSponsorships.Single(d => d.UserID == driverID).Points;
            }
        }

        /// <summary>
        /// Creates a driver and has the admin context sponsor it directly, without an application;
        /// the procedure must report 1.
        /// </summary>
        private static AccountDetails SponsoredDriver(int sponsorID)
        {
            AccountDetails driver = Db.NewDriver();
            using (DriverDBEntities db = new DriverDBEntities(Db.Admin()))
            {
                Assert.Equal(1, db.spADM_AddSponsorships(sponsorID, UserID(driver)));
            }

            return driver;
        }

        /// <summary>
        /// The driver applies as itself with its own user ID, and the procedure must return 1.
        /// </summary>
        private static void Apply(AccountDetails driver, int sponsorID, string license, string description)
        {
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(driver)))
            {
                Assert.Equal(1, db.spDRV_ApplyToSponsor(db.vwSharedProfileElements.First().UserID, sponsorID, license, description));
            }
        }

        // A driver of the manager's sponsor with 5000 points and a shipping address.
        private static AccountDetails Buyer(string manager)
        {
            AccountDetails driver = SponsoredDriver(SponsorOf(manager));
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                // The manager grants the points and the driver adds its own address, each through
                // its own login.
                db.spAddPointsToDriver(5000, UserID(driver));
            }

            using (DriverDBEntities db = new DriverDBEntities(Db.Login(driver)))
            {
                db.spDRV_AddAddress("12 Oak St", "Columbia", "SC", "29201");
            }

            return driver;
        }

        // The first search result for the keywords, added to the catalog as "Add To Catalog" adds it.
        private static int AddItem(string manager, string keywords)
        {
            spSPO_EbayKeywordSearch_Result item;
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                item = db.spSPO_EbayKeywordSearch(keywords).First();
                // The price is passed as text and the gallery URL as the image, matching what the
                // catalog view returns later.
                Assert.Equal(1, db.spSPO_AddItemToCatalog(item.id, SponsorOf(manager), item.price.ToString(), item.subtitle, null, item.galleryURL, item.title));
            }

            // The catalog ProductID, read back by product code in a second context, is the ID that
            // PlaceOrder takes.
            using (DriverDBEntities db = new DriverDBEntities(manager))
            {
                return db.vwSPO_GetCatalog.Single(c => c.ProductCode == item.id).ProductID;
            }
        }

        private static void PlaceOrder(AccountDetails driver, int productID)
        {
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(driver)))
            {
                // The order procedure returns a result set whose single value must be 1.
                Assert.Equal(1, db.spDRV_PlaceOrder(productID).Single());
            }
        }

        private static void GivePoints(string manager, int driverID, string points)
        {
            addPointsPage page = new addPointsPage(driverID, manager);
            // The text is typed into the box exactly as given, so non-numeric or negative strings
            // reach the page's own parsing in KryptonButton1_Click.
            AccountTests.Field<Control>(page, "pointsToAdd_Textbox").Text = points;
            AccountTests.Invoke(page, "KryptonButton1_Click");
        }

        private static List<string> Lines(object form, string listBox)
        {
            // Each item is turned into text with ToString, so the checks compare the lines as
            // strings.
            return AccountTests.Field<ListBox>(form, listBox).Items.Cast<object>().Select(item => item.ToString()).ToList();
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Walks the tree depth first, each control before its children, so a tile's nested
            // labels, buttons and pictures are all found.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        private static void Click(object form, string handler, Control button)
        {
            // Finds the handler by name, non-public methods included, and calls it with the given
            // control as sender and empty event args, as a click on that button would.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(form, new object[] { button, EventArgs.Empty });
        }

        // Runs a handler that shows message boxes and answers each one Yes (or OK), as a user would.
        internal static void AnsweringMessageBoxes(Action handler)
        {
            // The WinForms timer ticks through the message loop, and a modal box keeps that loop
            // running while the handler waits. Every 100 ms, each modal form still open is given
            // DialogResult.Yes, which closes it. Disposing the timer once the handler returns
            // stops it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        box.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                handler();
            }
        }

        // Generates the reports as a user picks them, in a fresh working directory, and returns
        // each report file's lines. The reports write to C:\Users\Public\, which MONO_IOMAP (set
        // by tools/test.sh) maps to C:/Users/Public below the working directory.
        private static Dictionary<string, string[]> GenerateReports(ReportsPage page, params string[] choices)
        {
            // A GUID-named temp directory keeps each run's files apart. The current directory is
            // switched to it so the report paths land in folder, and finally restores it and
            // deletes the directory even when a step throws.
            string directory = Path.Combine(Path.GetTempPath(), "reports" + Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(directory, "C:", "Users", "Public");
            Directory.CreateDirectory(folder);
            string saved = Environment.CurrentDirectory;
            Environment.CurrentDirectory = directory;
            try
            {
                foreach (string choice in choices)
                {
                    // The choice picked in the drop-down selects which report the button writes;
                    // each file is then read from folder as the choice followed by "Report.txt".
                    AccountTests.Field<ComboBox>(page, "reportOptions_DropDown").SelectedItem = choice;
                    AnsweringMessageBoxes(() => AccountTests.Invoke(page, "generateReport_Button_Click"));
                }

                return choices.ToDictionary(choice => choice, choice => File.ReadAllLines(Path.Combine(folder, choice + "Report.txt")));
            }
            finally
            {
                Environment.CurrentDirectory = saved;
                Directory.Delete(directory, true);
            }
        }
    }
}
