/*
 * Runs the account paths end to end: sign-in through DatabaseController, sign-up and profile
 * procedures through the DriverDBEntities context, and the password-reset form. Most tests open a
 * context, change something, then open a fresh context on the same connection string to read the
 * result back, so nothing cached in the first context can make them pass. The form test works on
 * PasswordResetForm as a user would, filling its private boxes and firing its private click
 * handlers by reflection through Field and Invoke. Renaming those members breaks the tests at run
 * time, not at compile time.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DriverIncentiveProgram_Telnoren;
using DriverIncentiveProgram_Telnoren.Classes;
using DriverIncentiveProgram_Telnoren.Forms;
using Xunit;
using AccountType = DriverIncentiveProgram_Telnoren.Classes.DatabaseController.AccountType;

namespace DriverIncentiveProgram.Tests
{
    // Logging in, signing up, resetting a password and the own profile, against the real schema.
    public class AccountTests
    {
        [Fact]
        public void LoginResultCodesAndRoles()
        {
            AccountDetails driver = Db.NewDriver();
            AccountDetails manager = Db.NewSponsorManager();

            // Each role is checked against an account of that role, so swapping the driver and
            // manager mappings fails here.
            Assert.Equal(AccountType.Driver, DatabaseController.GetAccountType(Db.Login(driver)));
            Assert.Equal(AccountType.SponsorMgr, DatabaseController.GetAccountType(Db.Login(manager)));
            Assert.Equal(AccountType.Admin, DatabaseController.GetAccountType(Db.Admin()));

            // A wrong password must give -2 and leave the out string empty. An empty password
            // gives -1, a separate code, so the two failure paths cannot be merged without failing
            // this test.
            Assert.Equal(-2, DatabaseController.DatabaseLogin(driver.Username, "wrong", out string connection));
            Assert.Equal("", connection);
            Assert.Equal(-1, DatabaseController.DatabaseLogin(driver.Username, "", out connection));
        }

        [Fact]
        public void DriverSignUpRefusesATakenEmail()
        {
            AccountDetails driver = Db.NewDriver();
            AccountDetails again = Db.NewAccount("drv");
            again.Email = driver.Email;

            // -2 is the code for a taken email. The next line asserts a non-zero login result, 0
            // being success, so no account may exist under the new username.
            Assert.Equal(-2, DatabaseController.DatabaseGuestCreateDriver(again));
            Assert.NotEqual(0, DatabaseController.DatabaseLogin(again.Username, again.Password, out _));
        }

        [Fact]
        public void SponsorSignUpAsTheFormCallsItAndTheDuplicateAccount()
        {
            AccountDetails manager = Db.NewAccount("spo");
            using (DriverDBEntities db = new DriverDBEntities())
            {
                // The first call must not return -1 and the identical second call must, so -1 is
                // the duplicate result. Both run on the parameterless context.
                Assert.NotEqual(-1, db.spGST_CreateSponsorCompany("Haul Co", manager.FirstName, manager.LastName, manager.Phone, manager.Email, manager.Username, manager.Password));
                Assert.Equal(-1, db.spGST_CreateSponsorCompany("Haul Co", manager.FirstName, manager.LastName, manager.Phone, manager.Email, manager.Username, manager.Password));
            }

            using (DriverDBEntities db = new DriverDBEntities(Db.Login(manager)))
            {
                // The company name given at sign-up must be what the new manager's company profile
                // view shows.
                Assert.Equal("Haul Co", db.vwSPO_SponsorCompanyProfile.First().SponsorName);
            }
        }

        [Fact]
        public void PasswordResetThroughTheForm()
        {
            AccountDetails driver = Db.NewDriver();
            // From the login window: no one is signed in.
            FormsController.formControl.kryptonHome = null;
            FormsController.formControl.PasswordResetForm_Create();
            PasswordResetForm form = FormsController.formControl.passwordReset;

            Field<Control>(form, "EmailBox").Text = driver.Email;
            // The reset code is the six digits after "is " in the last entry of Db.Outbox for the
            // address; a text "...is 482913" yields 482913.
            Invoke(form, "NextButton_Click");
            string mail = Db.Outbox(driver.Email).Last();
            int code = int.Parse(Regex.Match(mail, @"is (\d{6})").Groups[1].Value);

            Field<Control>(form, "PasswordBox").Text = "newSecret";
            Field<Control>(form, "ConfirmPasswordBox").Text = "newSecret";
            // A code that is always wrong: 999999 becomes 999998, and any other code adds one, so
            // 123456 becomes 123457.
            Field<Control>(form, "ResetCodeBox").Text = (code == 999999 ? code - 1 : code + 1).ToString();
            Invoke(form, "ResetButton_Click");
            // A wrong code keeps the form open, and the old password still logs in with 0.
            Assert.True(form.Visible);
            Assert.Equal(0, DatabaseController.DatabaseLogin(driver.Username, driver.Password, out _));

            // The right code with a mistyped confirmation sets nothing.
            Field<Control>(form, "ResetCodeBox").Text = code.ToString();
            Field<Control>(form, "ConfirmPasswordBox").Text = "newSecreT";
            SponsorManagerTests.AnsweringMessageBoxes(() => Invoke(form, "ResetButton_Click"));
            Assert.True(form.Visible);
            Assert.Equal(0, DatabaseController.DatabaseLogin(driver.Username, driver.Password, out _));

            Field<Control>(form, "ConfirmPasswordBox").Text = "newSecret";
            Invoke(form, "ResetButton_Click");
            // With the right code and matching boxes, the form hides itself and the old password
            // now gives -2. The last line must then succeed with "newSecret".
            Assert.False(form.Visible);
            Assert.Equal(-2, DatabaseController.DatabaseLogin(driver.Username, driver.Password, out _));
            Db.Login(driver.Username, "newSecret");
        }

        [Fact]
        public void ResetCodeIsOnlyMailedToAnAccount()
        {
            using (DriverDBEntities db = new DriverDBEntities())
            {
                ObjectParameter err = new ObjectParameter("err", typeof(int));
                db.spGST_PasswordRecoveryEmail("nobody@example.com", err);
                // Only a result of 1 fails the test for an address with no account; which other
                // value comes back is left open.
                Assert.NotEqual(1, err.Value);
            }
        }

        [Fact]
        public void ProfileSaveAndDeactivate()
        {
            AccountDetails driver = Db.NewDriver();
            string connection = Db.Login(driver);
            using (DriverDBEntities dc = new DriverDBEntities(connection))
            {
                var me = dc.vwSharedProfileElements.First();
                // The second argument is 0 here and 1 in the sponsor test, where the two company
                // arguments are filled instead. The trailing 1, 0, 1 are read back below as
                // orderUpdateAlert 0 and pointsAlert 1.
                dc.spSelfUpdateProfile(me.UserID, 0, me.Picture, "5550199", me.Description, "new" + driver.Email, null, null, null, null, 1, 0, 1);
            }

            using (DriverDBEntities dc = new DriverDBEntities(connection))
            {
                var me = dc.vwSharedProfileElements.First();
                Assert.Equal("5550199", me.Phone);
                Assert.Equal("new" + driver.Email, me.Email);
                var settings = dc.fnGetSettings(me.UserID).First();
                Assert.Equal(0, settings.orderUpdateAlert);
                Assert.Equal(1, settings.pointsAlert);

                // Deactivation is checked in a third context, because this one has already read
                // the profile as active.
                dc.spAccountDeactivate(me.UserID, 0);
            }

            using (DriverDBEntities dc = new DriverDBEntities(connection))
            {
                Assert.False(dc.vwSharedProfileElements.First().IsActive);
            }
        }

        [Fact]
        public void SponsorCompanyProfileSave()
        {
            string connection = Db.Login(Db.NewSponsorManager());
            using (DriverDBEntities dc = new DriverDBEntities(connection))
            {
                var me = dc.vwSharedProfileElements.First();
                dc.spSelfUpdateProfile(me.UserID, 1, me.Picture, me.Phone, me.Description, me.Email, "Road Co", "We haul", null, 0.05f, null, null, null);
            }

            using (DriverDBEntities dc = new DriverDBEntities(connection))
            {
                var company = dc.vwSPO_SponsorCompanyProfile.First();
                Assert.Equal("Road Co", company.SponsorName);
                Assert.Equal("We haul", company.SponsorDesc);
                Assert.Equal(0.05, company.PointVal);
            }
        }

        [Fact]
        public void AvatarIsStoredAsTheHomePageStoresIt()
        {
            byte[] picture = { 1, 2, 3, 4 };
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(Db.NewDriver())))
            {
                // The bytes go in as a SqlParameter through ExecuteSqlCommand and must come back
                // unchanged through the same view.
                db.Database.ExecuteSqlCommand("UPDATE vwSharedProfileElements SET Picture = @picture", new SqlParameter("@picture", picture));
                Assert.Equal(picture, db.vwSharedProfileElements.First().Picture);
            }
        }

        [Fact]
        public void PublicCreateCallsMakeAccountsThatLogIn()
        {
            string admin = Db.Admin();
            AccountDetails manager = Db.NewSponsorManager();
            int sponsorID;
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(manager)))
            {
                sponsorID = db.vwSPO_SponsorManagerProfile.First().SponsorID;
            }

            AccountDetails colleague = Db.NewAccount("spo");
            // Each create call must return 1. The accounts are then checked by logging in and
            // reading the role that GetAccountType reports.
            Assert.Equal(1, DatabaseController.DatabaseSponsorCreateSponsor(Db.Login(manager), colleague));
            AccountDetails driver = Db.NewAccount("drv");
            Assert.Equal(1, DatabaseController.DatabaseAdminCreateAccount(admin, driver, AccountType.Driver));
            AccountDetails second = Db.NewAccount("adm");
            Assert.Equal(1, DatabaseController.DatabaseAdminCreateAccount(admin, second, AccountType.Admin));
            AccountDetails third = Db.NewAccount("spo");
            // A manager made by an admin joins an existing company through SponsorID; the last
            // check reads the same SponsorID from that manager's own profile view.
            third.SponsorID = sponsorID;
            Assert.Equal(1, DatabaseController.DatabaseAdminCreateAccount(admin, third, AccountType.SponsorMgr));

            Assert.Equal(AccountType.SponsorMgr, DatabaseController.GetAccountType(Db.Login(colleague)));
            Assert.Equal(AccountType.Driver, DatabaseController.GetAccountType(Db.Login(driver)));
            Assert.Equal(AccountType.Admin, DatabaseController.GetAccountType(Db.Login(second)));
            using (DriverDBEntities db = new DriverDBEntities(Db.Login(third)))
            {
                Assert.Equal(sponsorID, db.vwSPO_SponsorManagerProfile.First().SponsorID);
            }
        }

        [Fact]
        public void AdminCreateRejectsAManagerWithoutSponsorAndAGuest()
        {
            string admin = Db.Admin();
            // A manager without a SponsorID must throw ArgumentNullException, and a Guest account,
            // which an admin may not create, must throw ArgumentOutOfRangeException.
            Assert.Throws<ArgumentNullException>(() => DatabaseController.DatabaseAdminCreateAccount(admin, Db.NewAccount("spo"), AccountType.SponsorMgr));
            Assert.Throws<ArgumentOutOfRangeException>(() => DatabaseController.DatabaseAdminCreateAccount(admin, Db.NewAccount("gst"), AccountType.Guest));
        }

        internal static T Field<T>(object form, string name)
        {
            // Finds the field on the form's own type, public or not. GetField gives null for an
            // unknown name, so a renamed control ends in a NullReferenceException here.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        internal static void Invoke(object form, string handler)
        {
            // Calls a non-public handler with a null sender and EventArgs.Empty. An exception
            // thrown inside it arrives wrapped in a TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
