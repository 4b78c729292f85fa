/*
 * Drives the admin's forms and stored procedures against a live database, and each test makes its
 * own fresh accounts through Db. Forms are built directly or through FormsController.formControl.
 * Field and Invoke, imported statically from AccountTests, reach controls and handlers by name.
 * Offered returns the IDs an adminSponsorshipsAdd form lists for a user. UserID and SponsorID look
 * up an account's IDs by logging in as that account. Several tests check one change from more than
 * one login: the admin's, the driver's and each sponsor manager's.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DriverIncentiveProgram_Telnoren;
using DriverIncentiveProgram_Telnoren.Classes;
using DriverIncentiveProgram_Telnoren.Forms;
using Xunit;
using static DriverIncentiveProgram.Tests.AccountTests;
using AccountType = DriverIncentiveProgram_Telnoren.Classes.DatabaseController.AccountType;

namespace DriverIncentiveProgram.Tests
{
    // The admin's jobs: the account list, adding sponsorships and adding accounts, against the real schema.
    public class AdminTests
    {
        [Fact]
        public void AccountManagementListsEveryAccountAndOpensViewUserPage()
        {
            // The second driver deactivates itself below, so it should show as inactive while the
            // first stays active.
            AccountDetails driver = Db.NewDriver();
            AccountDetails gone = Db.NewDriver();
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(gone)))
            {
                // Under the account's own login, the first row of vwSharedProfileElements is its
                // own profile, the same lookup UserID uses.
                db.spAccountDeactivate(db.vwSharedProfileElements.First().UserID, 0);
            }

            KryptonHomePage home = new KryptonHomePage(Db.Admin());
            // Load is invoked by hand because the form is not shown here, and it is what fills
            // accounts_ListBox.
            Invoke(home, "KryptonHomePage_Load");
            ListBox accounts = Field<ListBox>(home, "accounts_ListBox");
            // Splitting on runs of two or more spaces keeps single spaces inside a value such as
            // "Ann Lee". The columns come out as ID, username, name, role, email, phone and active
            // flag, in the order the expected array below uses.
            string[][] rows = accounts.Items.Cast<string>().Select(r => Regex.Split(r.Trim(), @"\s{2,}")).ToArray();
            // rows keeps the list's order, so this index is also the SelectedIndex used further
            // down.
            int row = Array.FindIndex(rows, r => r[1] == driver.Username);
            int driverID = UserID(driver);
            // "Ann Lee" is the fixed name that Db.NewAccount gives every account.
            Assert.Equal(new[] { driverID.ToString(), driver.Username, "Ann Lee", "Driver", driver.Email, driver.Phone, "True" }, rows[row]);
            // The deactivated account is still listed, with False in its active column.
            Assert.Equal("False", rows.Single(r => r[1] == gone.Username)[6]);

            accounts.SelectedIndex = row;
            // Selecting a row opens viewUserPage through the form controller, so the page is read
            // from FormsController.formControl, not from home.
            viewUserPage page = Field<viewUserPage>(FormsController.formControl, "viewUserPage");
            Assert.Equal(driverID, Field<int>(page, "userID"));
            Assert.Contains("Name: Ann Lee", Field<Control>(page, "userInfo_Label").Text);
            Assert.True(Field<Control>(page, "addSponsorship_Button").Visible);
            page.Close();

            // An admin account gets no Add Sponsorship.
            accounts.SelectedIndex = Array.FindIndex(rows, r => r[3] == "Admin");
            // Read again after the new selection instead of reusing the page closed above.
            page = Field<viewUserPage>(FormsController.formControl, "viewUserPage");
            Assert.False(Field<Control>(page, "addSponsorship_Button").Visible);
            page.Close();
            home.Dispose();
        }

        [Fact]
        public void AddSponsorshipForADriverAndForAManager()
        {
            string admin = Db.Admin();
            AccountDetails driver = Db.NewDriver();
            AccountDetails first = Db.NewSponsorManager();
            AccountDetails second = Db.NewSponsorManager();
            // The two managers belong to two different sponsors. The driver is linked to one
            // through the driver path and to the other through the manager path.
            int driverID = UserID(driver);

            // What the form's Add passes: for a driver (chosen sponsor, driver), for a manager
            // (the manager's sponsor, chosen driver).
            Assert.Contains(SponsorID(first), Offered(admin, driverID));
            using (DriverDBEntities db = new DriverDBEntities(admin))
            {
                // Once this sponsorship exists, the same sponsor must drop out of the driver's
                // offer list.
                db.spADM_AddSponsorships(SponsorID(first), driverID);
            }

            Assert.DoesNotContain(SponsorID(first), Offered(admin, driverID));

            Assert.Contains(driverID, Offered(admin, UserID(second)));
            using (DriverDBEntities db = new DriverDBEntities(admin))
            {
                // For the manager path, the sponsor ID comes from fnADM_GetSponsorInfo on the
                // manager's user ID, using the admin's connection.
                db.spADM_AddSponsorships(db.fnADM_GetSponsorInfo(UserID(second)).First().SponsorID, driverID);
            }

            // After the add, this driver is no longer offered to this manager.
            Assert.DoesNotContain(driverID, Offered(admin, UserID(second)));

            using (DriverDBEntities db = new DriverDBEntities(Db.Login(driver)))
            {
                // Both sides are sorted so row order does not matter. The driver ends with exactly
                // two sponsors, one from each path.
                Assert.Equal(new[] { SponsorID(first), SponsorID(second) }.OrderBy(s => s).ToArray(), db.vwDRV_DriverSponsorships.Select(s => s.SponsorID).OrderBy(s => s).ToArray());
            }

            // Each manager's own sponsorship view lists the driver, whichever path made the link.
            foreach (AccountDetails manager in new[] { first, second })
            {
                using (DriverDBEntities db = new DriverDBEntities(Db.Login(manager)))
                {
                    Assert.Contains(driverID, db.vwSPO_DriverSponsorships.Select(d => d.UserID).ToList());
                }
            }
        }

        [Fact]
        public void AddDriverAndAddSponsorMakeAccountsTheAccountListShows()
        {
            // The admin's home page is created through the controller first, so its account list
            // can be checked after both registrations.
            FormsController.formControl.KryptonHome_Create(Db.Admin());
            // An existing sponsor whose ID the new manager types into IdBox.
            int sponsorID = SponsorID(Db.NewSponsorManager());

            // What KryptonDriverRegistration submits; the Add Sponsor form is filled in as a user would.
            AccountDetails driver = Db.NewAccount("drv");
            // A result of 1 is the same success check that Db.NewDriver makes.
            Assert.Equal(1, DatabaseController.DatabaseGuestCreateDriver(driver));
            AccountDetails manager = Db.NewAccount("spo");
            FormsController.formControl.SponsorAccountCreation_Create(true);
            KryptonSponsorRegistration form = FormsController.formControl.sponsorAccountCreation;
            // Fills all eight boxes from manager, takes the three values that vary as arguments,
            // and then clicks Submit with the handler's message boxes answered.
            void Submit(string confirm, string phone, string id)
            {
                foreach (var box in new[] { ("EmailBox", manager.Email), ("UsernameBox", manager.Username), ("PasswordBox", manager.Password), ("PasswordConfirmBox", confirm),
                    ("FirstNameBox", "Sam"), ("LastNameBox", "Hauler"), ("PhoneNumberBox", phone), ("IdBox", id) })
                {
                    Field<Control>(form, box.Item1).Text = box.Item2;
                }

                SponsorManagerTests.AnsweringMessageBoxes(() => Invoke(form, "SubmitButton_Click"));
            }

            // A mistyped confirmation, an untouched phone box and an ID that is not a number create nothing.
            Submit("typo", "5550100166", sponsorID.ToString());
            Submit(manager.Password, "", sponsorID.ToString());
            Submit(manager.Password, "5550100166", "12a");
            // After the three bad submits the form is still open. The username also cannot log in:
            // DatabaseLogin gives -2, not the 0 that Db.Login requires.
            Assert.True(form.Visible);
            Assert.Equal(-2, DatabaseController.DatabaseLogin(manager.Username, manager.Password, out _));

            Submit(manager.Password, "5550100166", sponsorID.ToString());
            // Only the valid submit hides the form.
            Assert.False(form.Visible);
            string[] rows = Field<ListBox>(FormsController.formControl.kryptonHome, "accounts_ListBox").Items.Cast<string>().ToArray();
            // Spaces on both sides stop a username from matching inside a longer one, and stop a
            // role from matching part of another word.
            Assert.Contains(rows, r => r.Contains(" " + driver.Username + " ") && r.Contains(" Driver "));
            Assert.Contains(rows, r => r.Contains(" " + manager.Username + " ") && r.Contains(" SponsorMgr "));
            FormsController.formControl.kryptonHome.Close();

            Assert.Equal(AccountType.Driver, DatabaseController.GetAccountType(Db.Login(driver)));
            // The manager joins the sponsor with the entered ID.
            Assert.Equal(sponsorID, SponsorID(manager));
        }

        [Fact]
        public void AddAdminButtonOpensTheFormWhoseSubmitMakesAnAdmin()
        {
            KryptonHomePage home = new KryptonHomePage(Db.Admin());
            Control button = Field<Control>(home, "addAdminButton");
            // The button must sit on the AccountManagePage control, not just somewhere on the
            // form.
            Assert.Same(Field<Control>(home, "AccountManagePage"), button.Parent);
            // Control.OnClick is protected, so it is called through reflection. This raises Click
            // as a real click would, unlike Invoke, which calls one named handler.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            // The click leaves the new form in the controller's adminAccountCreation, already
            // visible.
            KryptonAdminRegistration form = FormsController.formControl.adminAccountCreation;
            Assert.True(form.Visible);

            AccountDetails admin = Db.NewAccount("adm");
            // Clearing the email box marks it malformed instead of throwing.
            Field<Control>(form, "EmailBox").Text = "a";
            Field<Control>(form, "EmailBox").Text = "";
            Field<Control>(form, "EmailBox").Text = admin.Email;
            Field<Control>(form, "UsernameBox").Text = admin.Username;
            Field<Control>(form, "PasswordBox").Text = admin.Password;
            Field<Control>(form, "PasswordConfirmBox").Text = admin.Password;
            Field<Control>(form, "FirstNameBox").Text = "Ada";
            Field<Control>(form, "LastNameBox").Text = "Admiral";
            Field<Control>(form, "PhoneNumberBox").Text = "5550100166";
            // Submit is enabled only once every box holds a value.
            Assert.True(Field<Control>(form, "SubmitButton").Enabled);
            // A field cleared again disables Submit.
            Field<Control>(form, "UsernameBox").Text = "";
            Assert.False(Field<Control>(form, "SubmitButton").Enabled);
            Field<Control>(form, "UsernameBox").Text = admin.Username;
            Invoke(form, "SubmitButton_Click");
            Assert.False(form.Visible);

            Assert.Equal(AccountType.Admin, DatabaseController.GetAccountType(Db.Login(admin)));
            using (DriverDBEntities db = new DriverDBEntities(Db.Admin()))
            {
                var row = db.vwADM_AccountManagement.Single(a => a.Username == admin.Username);
                // The phone is compared with the box's text as it stands now, not with the digits
                // that were typed.
                Assert.Equal(new[] { "Ada", "Admiral", admin.Email, Field<Control>(form, "PhoneNumberBox").Text }, new[] { row.NameFirst, row.NameLast, row.Email, row.Phone });
            }

            // A second form from the controller shows that Cancel hides it without creating
            // anything.
            FormsController.formControl.AdminAccountCreation_Create();
            form = FormsController.formControl.adminAccountCreation;
            Invoke(form, "CancelButton_Click");
            Assert.False(form.Visible);
            home.Dispose();
        }

        [Fact]
        public void SponsorshipOffersFollowTheRole()
        {
            string admin = Db.Admin();
            AccountDetails sponsored = Db.NewDriver();
            AccountDetails free = Db.NewDriver();
            AccountDetails first = Db.NewSponsorManager();
            AccountDetails second = Db.NewSponsorManager();
            using (DriverDBEntities db = new DriverDBEntities(admin))
            {
                // Only first sponsors this driver; free has no sponsor at all.
                db.spADM_AddSponsorships(SponsorID(first), UserID(sponsored));
            }

            // A driver: the sponsors it is not with.
            int[] sponsors = Offered(admin, UserID(sponsored));
            Assert.DoesNotContain(SponsorID(first), sponsors);
            Assert.Contains(SponsorID(second), sponsors);

            // A manager: drivers only, those not with the manager's sponsor (another sponsor's too).
            int[] drivers = Offered(admin, UserID(first));
            Assert.DoesNotContain(UserID(sponsored), drivers);
            Assert.Contains(UserID(free), drivers);
            // A driver linked to another sponsor is still offered to a different manager.
            Assert.Contains(UserID(sponsored), Offered(admin, UserID(second)));
            using (DriverDBEntities db = new DriverDBEntities(admin))
            {
                // Every offered ID belongs to an account whose role is Driver, so no manager or
                // admin is ever offered.
                Assert.All(db.vwADM_AccountManagement.Where(a => drivers.Contains(a.UserID)).ToList(), a => Assert.Equal("Driver", a.Role));
            }
        }

        [Fact]
        public void ASponsorshipIsNotOfferedTwice()
        {
            string admin = Db.Admin();
            AccountDetails driver = Db.NewDriver();
            AccountDetails manager = Db.NewSponsorManager();
            int driverID = UserID(driver), sponsorID = SponsorID(manager);

            // A pending application is not a sponsorship yet: the admin's add approves it.
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(driver)))
            {
                // The driver applies first, which leaves a pending application with this sponsor.
                db.spDRV_ApplyToSponsor(driverID, sponsorID, "D123", "Long haul");
            }

            // While the application is only pending, the sponsor is still offered.
            Assert.Contains(sponsorID, Offered(admin, driverID));
            using (DriverDBEntities db = new DriverDBEntities(admin))
            {
                db.spADM_AddSponsorships(sponsorID, driverID);
                // The same add is made twice. The second call must not throw and must not add a
                // second sponsorship.
                db.spADM_AddSponsorships(sponsorID, driverID);
            }

            Assert.DoesNotContain(sponsorID, Offered(admin, driverID));
            Assert.DoesNotContain(driverID, Offered(admin, UserID(manager)));
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(manager)))
            {
                // The manager sees one sponsorship and no pending application. So the add approved
                // the application, and the repeated add created no row.
                Assert.Single(db.vwSPO_DriverSponsorships.Where(d => d.UserID == driverID).ToList());
                Assert.Empty(db.vwSPO_PendingApplications.Where(d => d.UserID == driverID).ToList());
            }
        }

        // The IDs adminSponsorshipsAdd lists for the user (sponsors for a driver, drivers for a manager).
        private static int[] Offered(string admin, int userID)
        {
            using (adminSponsorshipsAdd form = new adminSponsorshipsAdd(admin, userID))
            {
                // Load is invoked by hand because the form is never shown.
                Invoke(form, "AdminSponsorshipsAdd_Load");
                int[] users = Field<int[]>(form, "users");
                Assert.Equal(users.Length, Field<ListBox>(form, "available_Listbox").Items.Count);
                // users holds one entry per list row, as the count check confirms. Its first entry
                // is dropped, so only the entries after it are returned.
                return users.Skip(1).ToArray();
            }
        }

        private static int UserID(AccountDetails account)
        {
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(account)))
            {
                // The first row of the profile view under the account's own login is that
                // account's profile.
                return db.vwSharedProfileElements.First().UserID;
            }
        }

        private static int SponsorID(AccountDetails manager)
        {
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(manager)))
            {
                // The manager's sponsor company, taken from the first row of its own profile view.
                return db.vwSPO_SponsorManagerProfile.First().SponsorID;
            }
        }
    }
}
