/*
 * Keeps one shared controller that holds a reference to each application window and opens,
 * replaces or hides those windows on request. Each Create method builds a new form from the given
 * connection string or ids, stores it in its field and shows it. Most Refresh methods close the
 * stored form and put a new one in its place, while most Delete methods only hide it. Refresh and
 * Delete methods use the stored field directly, so the matching Create must have run first or they
 * throw a NullReferenceException. KryptonHome_Create also saves its connection string in
 * dbconectSave.
 */
using System;
using DriverIncentiveProgram_Telnoren.Forms;

namespace DriverIncentiveProgram_Telnoren.Classes
{
    class FormsController
    {


        /// <summary>
        /// Static readonly instance created when the type is first used; callers reach every form
        /// field through FormsController.formControl, so all of them share the same window
        /// references.
        /// </summary>
        public static readonly FormsController formControl = new FormsController();

        public accountInfoPage accountInfo;
        public catalogPage catalog;
        public KryptonDriverRegistration driverAccountCreation;
        public ordersPage orders;
        public pointsLogPage pointsLog;
        public KryptonSponsorRegistration sponsorAccountCreation;
        public KryptonAdminRegistration adminAccountCreation;
        /// <summary>
        /// loginPage is the only form built when the controller is built, so it exists before any
        /// Create call and DriverAccountCreation_Delete can show it at any time.
        /// </summary>
        public KryptonLogin loginPage = new KryptonLogin();
        public KryptonHomePage kryptonHome;
        public PasswordResetForm passwordReset;
        public viewUserPage userEdit;
        public applicationProcessPage applicationPendingPage;
        public checkOutPage checkOutPage;
        private driverApplicationPage driverApplication;
        private ReportsPage reportsPage;
        private viewUserPage viewUserPage;
        private addPointsPage addPontsPage;
        private shippingAddresses shippingAddresses;
        private adminSponsorshipsAdd adminSponsorshipAddPage;
        private addressAdd addressAddPage;
        private PendingOrders pendingOrdersPage;
        private DriverOrder driverOrderPage;
        private previousOrders previousOrdersPage;

        /// <summary>
        /// Assigned only in KryptonHome_Create, so it stays null until the home page has been
        /// created once.
        /// </summary>
        public string dbconectSave;


        /**
		 * Create PreviousOrders Page
		 */
        public void previousOrdersPage_Create(string dbconnect)
        {
            // Each Create method overwrites its field without closing the earlier form, so a
            // second call leaves the first window open but no longer reachable through this
            // controller.
            previousOrdersPage = new previousOrders(dbconnect);
            previousOrdersPage.Show();
        }

        /**
		 * Create DriverOrder Page
		 */
        public void driverOrderPage_Create(string dbconnect, int driverid)
        {
            driverOrderPage = new DriverOrder(dbconnect, driverid);
            driverOrderPage.Show();
        }

        /**
		 * Create PendingOrders Page
		 */
        public void pendingOrdersPage_Create(string dbconnect)
        {
            pendingOrdersPage = new PendingOrders(dbconnect);
            pendingOrdersPage.Show();
        }

        public void pendingOrdersPage_refresh()
        {
            // Unlike the other Refresh methods, this keeps the same window and asks it to reload
            // through its own refresh method; pendingOrdersPage_Create must have run first.
            pendingOrdersPage.refresh();
        }

        /**
		 * Create Address Add page
		 */
        public void addressAddPage_Create(string dbconnect)
        {
            addressAddPage = new addressAdd(dbconnect);
            addressAddPage.Show();
        }

        /**
		 * Create Sponsorship Admin Page
		 */
        public void adminSponsorshipAddPage_Create(string dbconnection, int userid)
        {
            adminSponsorshipAddPage = new adminSponsorshipsAdd(dbconnection, userid);
            adminSponsorshipAddPage.Show();
        }

        /**
		 * Refresh Sponsorship Admin Page
		 */
        public void adminSponsorshipAddPage_Refresh(string dbconnection, int userid)
        {
            // Close disposes the old window before the replacement is shown.
            adminSponsorshipAddPage.Close();
            adminSponsorshipAddPage = new adminSponsorshipsAdd(dbconnection, userid);
            adminSponsorshipAddPage.Show();
        }

        /**
		 * Create Shipping Address page
		 */
        public void shippingAddresses_Create(string dbconnection)
        {
            shippingAddresses = new shippingAddresses(dbconnection);
            shippingAddresses.Show();
        }

        /**
		 * Refresh shipping page
		 */
        public void shippingAddress_Refresh(string dbconnection)
        {
            // Same close-and-replace pattern as the sponsorship refresh; shippingAddresses_Create
            // must have run first or this throws.
            shippingAddresses.Close();
            shippingAddresses = new shippingAddresses(dbconnection);
            shippingAddresses.Show();
        }

        /**
		 * Create AddPoints page
		 */
        public void addPointsPage_Create(int givenId, string dbconnection)
        {
            // The new page is stored in the field spelled addPontsPage.
            addPontsPage = new addPointsPage(givenId, dbconnection);
            addPontsPage.Show();
        }

        /**
		 * Create viewUserPage page
		 */
        public void viewUserPage_Create(int givenID, string dbconnection)
        {
            // viewUserPage_Refresh closes and replaces this field, so it needs this method to have
            // run first; the public userEdit field of the same type is not set anywhere in this
            // class.
            viewUserPage = new viewUserPage(givenID, dbconnection);
            viewUserPage.Show();
        }

        public void viewUserPage_Refresh(int given, string db)
        {
            viewUserPage.Close();
            viewUserPage = new viewUserPage(given, db);
            viewUserPage.Show();
        }

        /**
		 * Create reportsPage page
		 */
        public void reportsPage_Create(string dbconnect)
        {
            reportsPage = new ReportsPage(dbconnect);
            reportsPage.Show();
        }

        /**
		 * Driver Application page creation method
		 */
        public void DriverApplicationPage_Create(int userID, string license, string descr, string dbConnect)
        {
            // The user id, license and description are passed unchanged to the form constructor,
            // and this controller does not check them.
            driverApplication = new driverApplicationPage(userID, license, descr, dbConnect);
            Console.WriteLine("Driver Application Page started");
            driverApplication.Show();

        }

        /**
		 * Driver Application process page creation method
		 */
        public void applicationProcessPage_Create(string dbconnect)
        {
            applicationPendingPage = new applicationProcessPage(dbconnect);
            Console.WriteLine("Application process page started");
            applicationPendingPage.Show();
        }

        public void applicationProcessPage_Refresh(string dbconnect)
        {
            applicationPendingPage.Close();
            applicationPendingPage = new applicationProcessPage(dbconnect);
            applicationPendingPage.Show();
        }

        /**
		 * Sponsor account creation page GUI
		 */
        public void SponsorAccountCreation_Create(bool other)
        {
            // The other flag is only forwarded to the registration form, which decides what it
            // means; DriverAccountCreation_Create does the same.
            sponsorAccountCreation = new KryptonSponsorRegistration(other);
            Console.WriteLine("Sponsor account creation started");
            sponsorAccountCreation.Show();
        }

        /**
		 * Sponsor account creation page delete
		 */
        public void SponsorAccountCreation_Delete()
        {
            // Hide keeps the form object and its state, and the field still points to it; the next
            // Create replaces the reference with a new instance.
            sponsorAccountCreation.Hide();
        }

        /**
		 * Admin account creation page GUI
		 */
        public void AdminAccountCreation_Create()
        {
            adminAccountCreation = new KryptonAdminRegistration();
            Console.WriteLine("Admin account creation started");
            adminAccountCreation.Show();
        }

        /**
		 * Admin account creation page delete
		 */
        public void AdminAccountCreation_Delete()
        {
            adminAccountCreation.Hide();
        }

        /**
		 * Driver account creation page GUI
		 */
        public void DriverAccountCreation_Create(bool other)
        {
            driverAccountCreation = new KryptonDriverRegistration(other);
            Console.WriteLine("Driver account creation started");
            driverAccountCreation.Show();
        }

        /**
		 * Driver account creation page to login
		 */
        public void DriverAccountCreation_Delete()
        {
            // This only shows the shared login page; driverAccountCreation is neither hidden nor
            // closed by this method.
            loginPage.Show();
        }

        /**
		 * New checkout page to create
		 */
        public void CheckOutPage_Create(string dbconnection)
        {

            checkOutPage = new checkOutPage(dbconnection);
            Console.WriteLine("checkout page initalized");
            checkOutPage.Show();
        }

        /**
		 * New krypton home page to create
		 */
        public void KryptonHome_Create(string connString)
        {
            kryptonHome = new KryptonHomePage(connString);
            Console.WriteLine("Krypton home page initialized");
            // The connection string is saved before the window is shown, so code run when the home
            // page loads can already read dbconectSave.
            dbconectSave = connString;
            kryptonHome.Show();
        }

        /**
		 * Refresh the krypton home page
		 */
        public void KryptonHome_Refresh(string connString)
        {
            // Refresh does not update dbconectSave, so the saved value stays the one from the last
            // KryptonHome_Create call even if connString differs.
            kryptonHome.Close();
            kryptonHome = new KryptonHomePage(connString);
            kryptonHome.Show();
        }

        /**
		 * Account info page
		 */
        public void AccountInfo_Create(string connString)
        {
            accountInfo = new accountInfoPage(connString);
            Console.WriteLine("Account Info page initialized");
            accountInfo.Show();
        }

        /**
		 * Delete account info page
		 */
        public void AccountInfo_Delete()
        {
            // Hides the page without disposing it; a later AccountInfo_Create builds a new
            // instance instead of showing this one again.
            accountInfo.Hide();
        }

        /**
		 * Create password reset form
		 */
        public void PasswordResetForm_Create()
        {
            passwordReset = new PasswordResetForm();
            Console.WriteLine("PasswordResetForm started");
            passwordReset.Show();
        }

        /**
		 * Delete password reset form
		 */
        public void PasswordResetForm_Delete()
        {
            // The same hide-only step as AccountInfo_Delete; it throws if PasswordResetForm_Create
            // has never run.
            passwordReset.Hide();
        }


    }


}
