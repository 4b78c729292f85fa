/*
 * Tests set up data by calling stored procedures directly, then check what the driver's forms show
 * and what the views hold afterwards. NewSponsor makes a sponsor manager and sets its company
 * name, point value and catalog. Approve links a driver to that sponsor as admin, then grants
 * points as the manager. AddAddress gives the driver an active address. Home opens the driver's
 * home page through FormsController.formControl. Later handlers also read from that controller, so
 * tests fetch forms back from it after each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DriverIncentiveProgram_Telnoren;
using DriverIncentiveProgram_Telnoren.Classes;
using DriverIncentiveProgram_Telnoren.Forms;
using Xunit;
using static DriverIncentiveProgram.Tests.AccountTests;

namespace DriverIncentiveProgram.Tests
{
    // A driver's sponsorships, applications, cart, checkout, orders and shipping addresses, through the
    // program's forms against the real schema.
    public class DriverTests
    {
        [Fact]
        public void MySponsorsListsApprovedOnesAndSelectingOneMakesItTheOnlyActiveOne()
        {
            // A driver with no sponsorships shows an empty active sponsor and empty points.
            KryptonHomePage home = Home(Db.Login(Db.NewDriver()));
            Assert.Equal("", Field<Control>(home, "currActiveSponsor_TextBox").Text);
            Assert.Equal("", Field<Control>(home, "currPoints_Output").Text);
            home.Close();

            string connection = Db.Login(Db.NewDriver());
            // first and applied have no catalog items; second has one item at 5.00.
            Sponsor first = NewSponsor(0.01), second = NewSponsor(0.01, "5.00"), applied = NewSponsor(0.01);
            // Approving first before second makes first the active sponsor.
            Approve(connection, first, 100);
            Approve(connection, second, 250);
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // applied only gets a pending application, not a sponsorship.
                db.spDRV_ApplyToSponsor(UserID(connection), applied.SponsorID, "L-1", "pending");
            }

            home = Home(connection);
            ListBox mine = Field<ListBox>(home, "allSponsors_ListBox");
            // There are three rows for two approved sponsors. The pending sponsor is not listed,
            // and second sits at index 2.
            Assert.Equal(3, mine.Items.Count);
            Assert.Contains(second.Name, (string)mine.Items[2]);
            Assert.Equal(first.Name, Field<Control>(home, "currActiveSponsor_TextBox").Text);
            // The panel is empty because first, the active sponsor, has an empty catalog.
            Assert.Empty(Field<Control>(home, "itemsContainer_Panel").Controls);

            // Selecting second makes it active and reloads the points (250) and the catalog with
            // its single item.
            mine.SelectedIndex = 2;
            Assert.Equal(second.Name, Field<Control>(home, "currActiveSponsor_TextBox").Text);
            Assert.Equal("250", Field<Control>(home, "currPoints_Output").Text);
            Assert.Single(Field<Control>(home, "itemsContainer_Panel").Controls);
            home.Close();
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // Single() also confirms that exactly one sponsor is active, so selecting second
                // replaced first.
                Assert.Equal(second.SponsorID, db.vwDRV_GetCurrentActiveSponsor.Single().SponsorID);
            }
        }

        [Fact]
        public void ApplyingOpensTheApplicationForThatSponsorAndItLeavesTheAvailableList()
        {
            AccountDetails driver = Db.NewDriver();
            string connection = Db.Login(driver);
            Sponsor sponsor = NewSponsor(0.01);
            KryptonHomePage home = Home(connection);
            ListBox available = Field<ListBox>(home, "availableSponsors_ListBox");

            // Rows in the available list begin with the sponsor ID and a space, which is how the
            // new sponsor's row is found.
            available.SelectedIndex = available.Items.Cast<string>().ToList().FindIndex(row => row.StartsWith(sponsor.SponsorID + " "));
            // Selecting the row opens driverApplication, and its int field driver holds the
            // sponsor's ID.
            driverApplicationPage page = Field<driverApplicationPage>(FormsController.formControl, "driverApplication");
            Assert.Equal(sponsor.SponsorID, Field<int>(page, "driver"));
            Assert.Equal(driver.FirstName + " " + driver.LastName, Field<Control>(page, "driversName_Textbox").Text);
            Assert.Equal(driver.Email, Field<Control>(page, "email_Textbox").Text);
            page.Close();
            home.Close();

            // Apply ends in a message box; this is the call it makes.
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                db.spDRV_ApplyToSponsor(UserID(connection), sponsor.SponsorID, "TX-1", "Ten years");
            }

            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // Applying removes the sponsor from this driver's available list.
                Assert.DoesNotContain(db.vwDRV_AvailableSponsors, s => s.SponsorID == sponsor.SponsorID);
            }
            using (DriverDBEntities db = new DriverDBEntities(sponsor.Connection))
            {
                // Single() works because the new sponsor has no other applications.
                vwSPO_PendingApplications application = db.vwSPO_PendingApplications.Single();
                Assert.Equal(UserID(connection), application.UserID);
                Assert.Equal("TX-1", application.License);
            }
        }

        [Fact]
        public void CheckoutShowsTheCartInPointsAndPlaceOrderTakesThem()
        {
            AccountDetails driver = Db.NewDriver();
            string connection = Db.Login(driver);
            // 110 and 2450 points; float arithmetic would make the first 111.
            Sponsor sponsor = NewSponsor(0.01, "1.10", "24.50");
            Approve(connection, sponsor, 3000);
            // The address becomes the active one, and every order must carry its ID.
            int address = AddAddress(connection);

            KryptonHomePage home = Home(connection);
            // All descends through nested controls, so every button in the panel is found at any
            // depth. Each catalog button's handler adds its item to the cart.
            foreach (Button button in All(Field<Control>(home, "itemsContainer_Panel")).OfType<Button>())
            {
                home.addToCart(button, EventArgs.Empty);
            }
            // The button text shows the number of items in the cart.
            Assert.Equal("Checkout (2)", Field<Control>(home, "checkout_Button").Text);

            FormsController.formControl.CheckOutPage_Create(connection);
            checkOutPage page = FormsController.formControl.checkOutPage;
            Assert.Equal(2, Field<Control>(page, "order_Flowpanel").Controls.Count);
            // The total is 110 + 2450 = 2560 points, which leaves 3000 - 2560 = 440.
            Assert.EndsWith(": 2560 points", Field<Control>(page, "totalPoints_Label").Text);
            Assert.EndsWith(": 440 points", Field<Control>(page, "pointsAfterwards_Label").Text);
            // The street box shows the active address from AddAddress.
            Assert.Equal("5 Elm Rd, Dallas", Field<Control>(page, "street_Textbox").Text);

            Invoke(page, "placeOrder_Button_Click");

            // The home page is read again from the controller rather than reusing the earlier
            // reference.
            home = FormsController.formControl.kryptonHome;
            Assert.Empty(home.LocalCart);
            Assert.Equal("440", Field<Control>(home, "currPoints_Output").Text);
            home.Close();
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                Assert.Equal(440, db.vwDRV_GetCurrentActiveSponsor.Single().Points);
                List<vwDRV_GetOrders> orders = db.vwDRV_GetOrders.ToList();
                // The prices keep the exact strings the catalog was given.
                Assert.Equal(new[] { "1.10", "24.50" }, orders.Select(o => o.Price));
                Assert.All(orders, o => Assert.Equal(sponsor.SponsorID, o.SponsorID));
                Assert.All(orders, o => Assert.Equal(address, o.ShippingAddressID));
            }
            // Exactly one mail is sent for a checkout of two items.
            Assert.Single(Db.Outbox(driver.Email));
        }

        [Fact]
        public void NoOrderMailWhenTheOrderUpdateAlertIsOff()
        {
            AccountDetails driver = Db.NewDriver();
            string connection = Db.Login(driver);
            Approve(connection, NewSponsor(0.01, "5.00"), 1000);
            AddAddress(connection);
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                var me = db.vwSharedProfileElements.First();
                // Rewrites the profile with its current picture, phone, description and email.
                // Only the trailing settings change, and they turn the order update alert off.
                db.spSelfUpdateProfile(me.UserID, 0, me.Picture, me.Phone, me.Description, me.Email, null, null, null, null, 1, 0, 1);
            }

            KryptonHomePage home = Home(connection);
            home.addToCart(All(Field<Control>(home, "itemsContainer_Panel")).OfType<Button>().Single(), EventArgs.Empty);
            FormsController.formControl.CheckOutPage_Create(connection);
            Invoke(FormsController.formControl.checkOutPage, "placeOrder_Button_Click");
            FormsController.formControl.kryptonHome.Close();

            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // The order still goes through; only the mail is skipped.
                Assert.Single(db.vwDRV_GetOrders);
            }
            Assert.Empty(Db.Outbox(driver.Email));
        }

        [Fact]
        public void WithoutAnActiveAddressPlaceOrderOrdersNothingSendsNoMailAndKeepsTheCart()
        {
            AccountDetails driver = Db.NewDriver();
            string connection = Db.Login(driver);
            // No AddAddress here, so the driver has no active address.
            Approve(connection, NewSponsor(0.01, "5.00"), 1000);

            KryptonHomePage home = Home(connection);
            home.addToCart(All(Field<Control>(home, "itemsContainer_Panel")).OfType<Button>().Single(), EventArgs.Empty);
            FormsController.formControl.CheckOutPage_Create(connection);
            checkOutPage page = FormsController.formControl.checkOutPage;
            // Place Order reports the missing address in a message box, which is answered here.
            SponsorManagerTests.AnsweringMessageBoxes(() => Invoke(page, "placeOrder_Button_Click"));

            // The page stays open and the cart keeps its item. The database below shows no order
            // was written and the 1000 points are untouched.
            Assert.False(page.IsDisposed);
            Assert.Single(home.LocalCart);
            page.Close();
            home.Close();
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                Assert.Empty(db.vwDRV_GetOrders);
                Assert.Equal(1000, db.vwDRV_GetCurrentActiveSponsor.Single().Points);
            }
            Assert.Empty(Db.Outbox(driver.Email));
        }

        [Fact]
        public void PurchaseHistoryShowsPriceShippedTrackingAndAddress()
        {
            string connection = Db.Login(Db.NewDriver());
            Sponsor sponsor = NewSponsor(0.01, "12.99");
            Approve(connection, sponsor, 5000);
            AddAddress(connection);
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                int product = db.vwDRV_GetSponsorCatalog.Single().ProductID;
                db.spDRV_PlaceOrder(product);
                // Two orders of the same product are placed straight through the stored procedure.
                db.spDRV_PlaceOrder(product);
            }
            using (DriverDBEntities db = new DriverDBEntities(sponsor.Connection))
            {
                // The manager ships the first order listed and gives it a tracking number.
                db.spSPO_PlaceOrder(db.vwSPO_GetDriverOrders.First().OrderID, 1, "TRK123");
            }

            FormsController.formControl.previousOrdersPage_Create(connection);
            previousOrders page = Field<previousOrders>(FormsController.formControl, "previousOrdersPage");
            ListBox list = Field<ListBox>(page, "driverOrder_Listbox");
            // There are three rows for two orders. The shipped order sits at row 1 with Yes and
            // its tracking number; the other sits at row 2 with No and goes straight to the
            // address.
            Assert.Equal(3, list.Items.Count);
            Assert.Matches(@"^\d+ +\$12\.99 +Yes +TRK123 +5 Elm Rd, Dallas TX 75001", (string)list.Items[1]);
            Assert.Matches(@"^\d+ +\$12\.99 +No +5 Elm Rd", (string)list.Items[2]);
            page.Close();
        }

        [Fact]
        public void AddressesAreAddedMadeActiveOneAtATimeAndRemovedThroughTheirPages()
        {
            string connection = Db.Login(Db.NewDriver());
            FormsController.formControl.shippingAddresses_Create(connection);
            // The first address added becomes the active one.
            AddThroughThePage(connection, "12 Oak St", "Austin", "TX", "73301");
            AddThroughThePage(connection, "5 Elm Rd", "Dallas", "TX", "75001");
            shippingAddresses page = Field<shippingAddresses>(FormsController.formControl, "shippingAddresses");
            // There are three rows for two addresses, and the addresses sit at indexes 1 and 2 in
            // the order they were added.
            Assert.Equal(3, Field<ListBox>(page, "address_Listbox").Items.Count);
            Assert.Equal("12 Oak St, Austin TX 73301", Field<Control>(page, "currAddress_Textbox").Text);

            Field<ListBox>(page, "address_Listbox").SelectedIndex = 2;
            Invoke(page, "shippingAddresses_Listbox_SelectedIndexChanged");
            // The page is read back from the controller after each handler.
            page = Field<shippingAddresses>(FormsController.formControl, "shippingAddresses");
            Assert.Equal("5 Elm Rd, Dallas TX 75001", Field<Control>(page, "currAddress_Textbox").Text);
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                Assert.Equal("5 Elm Rd", db.vwDRV_GetActiveAddress.Single().AddressL1);
            }

            Field<ListBox>(page, "address_Listbox").SelectedIndex = 1;
            // Removes the selected row, which is the Austin address.
            Invoke(page, "removeAddress_Button_Click");
            page = Field<shippingAddresses>(FormsController.formControl, "shippingAddresses");
            ListBox list = Field<ListBox>(page, "address_Listbox");
            Assert.Equal(2, list.Items.Count);
            // Removal leaves the Dallas address at index 1, still active.
            Assert.Contains("5 Elm Rd", (string)list.Items[1]);
            page.Close();
        }

        [Fact]
        public void PlaceOrderNeedsAnActiveAddressEnoughPointsAndAnItemOfTheActiveSponsor()
        {
            string connection = Db.Login(Db.NewDriver());
            // active prices its item at 9.99 with 0.05 a point; other's item costs 1.00 at 0.01 a
            // point.
            Sponsor active = NewSponsor(0.05, "9.99"), other = NewSponsor(0.01, "1.00");
            // 199 points is one short of the item. active is approved first, so it is the active
            // sponsor.
            Approve(connection, active, 199);
            Approve(connection, other, 1000);
            int product, otherProduct;
            using (DriverDBEntities db = new DriverDBEntities(other.Connection))
            {
                otherProduct = db.vwSPO_GetCatalog.Single().ProductID;
            }
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                product = db.vwDRV_GetSponsorCatalog.Single().ProductID;
                // Returns -2 while the driver has no active address.
                Assert.Equal(-2, db.spDRV_PlaceOrder(product).Single());
            }
            AddAddress(connection);
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // 9.99 / 0.05 = 199.8, taken as 200.
                Assert.Equal(0, db.spDRV_PlaceOrder(product).Single());
                // Returns -1 for a product of a sponsor that is not the active one, even though
                // 1000 points are held there.
                Assert.Equal(-1, db.spDRV_PlaceOrder(otherProduct).Single());
            }
            using (DriverDBEntities db = new DriverDBEntities(active.Connection))
            {
                // One more point makes 200, enough for the item.
                db.spAddPointsToDriver(1, UserID(connection));
            }
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // 1 means the order was placed.
                Assert.Equal(1, db.spDRV_PlaceOrder(product).Single());
            }

            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // The 200 points are spent, one order exists, and the other sponsorship's 1000
                // points are untouched.
                Assert.Equal(0, db.vwDRV_GetCurrentActiveSponsor.Single().Points);
                Assert.Equal(product, db.vwDRV_GetOrders.Single().ProductID);
                Assert.Equal(1000, db.vwDRV_DriverSponsorships.Single(s => s.SponsorID == other.SponsorID).Points);
            }
        }

        private class Sponsor
        {
            public string Connection;
            public int SponsorID;
            public string Name;
        }

        // A sponsor company with its point value and one catalog item per price.
        private static Sponsor NewSponsor(double pointVal, params string[] prices)
        {
            AccountDetails manager = Db.NewSponsorManager();
            Sponsor sponsor = new Sponsor { Connection = Db.Login(manager), Name = manager.Username + "Co" };
            using (DriverDBEntities db = new DriverDBEntities(sponsor.Connection))
            {
                var me = db.vwSharedProfileElements.First();
                sponsor.SponsorID = db.vwSPO_SponsorManagerProfile.First().SponsorID;
                // Sets the company name, a description and the point value through the manager's
                // own profile update. The settings passed as null are not part of this setup.
                db.spSelfUpdateProfile(me.UserID, 1, me.Picture, me.Phone, me.Description, me.Email, sponsor.Name, "We haul", null, pointVal, null, null, null);
                for (int i = 0; i < prices.Length; i++)
                {
                    db.spSPO_AddItemToCatalog("10" + i, sponsor.SponsorID, prices[i], "Item " + i, null, "http://127.0.0.1/item.jpg", "Item " + i);
                }
            }

            return sponsor;
        }

        // An approved sponsorship (the admin's) with points (the manager's); the first one is active.
        private static void Approve(string driver, Sponsor sponsor, int points)
        {
            using (DriverDBEntities db = new DriverDBEntities(Db.Admin()))
            {
                db.spADM_AddSponsorships(sponsor.SponsorID, UserID(driver));
            }
            using (DriverDBEntities db = new DriverDBEntities(sponsor.Connection))
            {
                // The points go to this one sponsorship, separate from the driver's other
                // sponsorships, as the PlaceOrder test checks.
                db.spAddPointsToDriver(points, UserID(driver));
            }
        }

        private static int AddAddress(string driver)
        {
            using (DriverDBEntities db = new DriverDBEntities(driver))
            {
                db.spDRV_AddAddress("5 Elm Rd", "Dallas", "TX", "75001");
                // Returns the ID of the address that has just become active.
                return db.vwDRV_GetActiveAddress.Single().ShippingAddressID;
            }
        }

        private static void AddThroughThePage(string driver, string street, string city, string state, string zip)
        {
            // Each call opens a fresh addressAdd page through the controller, fills the four boxes
            // and clicks Add.
            FormsController.formControl.addressAddPage_Create(driver);
            addressAdd page = Field<addressAdd>(FormsController.formControl, "addressAddPage");
            Field<Control>(page, "street_Textbox").Text = street;
            Field<Control>(page, "city_Textbox").Text = city;
            Field<Control>(page, "state_Textbox").Text = state;
            Field<Control>(page, "zip_Textbox").Text = zip;
            Invoke(page, "Add_Button_Click");
        }

        private static KryptonHomePage Home(string driver)
        {
            FormsController.formControl.KryptonHome_Create(driver);
            return FormsController.formControl.kryptonHome;
        }

        private static int UserID(string connection)
        {
            using (DriverDBEntities db = new DriverDBEntities(connection))
            {
                // Under the driver's own login, the first profile row is the driver's own.
                return db.vwSharedProfileElements.First().UserID;
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each control comes before its own descendants. For a panel holding a
            // box that holds a button, the result is box, then button.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
