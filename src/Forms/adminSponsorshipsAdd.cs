namespace DriverIncentiveProgram_Telnoren.Forms
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DriverIncentiveProgram_Telnoren.Classes;

    /// <summary>
    /// The form that allows a user to add a driver to a sponsorship or add all drivers
    /// that are not sponsored to a sponsorship.
    /// </summary>
    public partial class adminSponsorshipsAdd : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// The database connection string.
        /// </summary>
        private readonly string dbConnect;

        /// <summary>
        /// The users current ID.
        /// </summary>
        private readonly int userid;

        /// <summary>
        /// The selected user.
        /// </summary>
        private int selectedUser;

        /// <summary>
        /// The available users to add.
        /// </summary>
        private int[] users;

        /// <summary>
        /// Intializes a new instance of the <see cref="adminSponsorshipsAdd"/> class.
        /// </summary>
        /// <param name="dbconnection">Database connection string.</param>
        /// <param name="user">The current user's ID.</param>
        public adminSponsorshipsAdd(string dbconnection, int user)
        {
            this.InitializeComponent();
            this.dbConnect = dbconnection;
            this.userid = user;
        }

        /// <summary>
        /// Adds the user slected to the users sponsorship.
        /// </summary>
        /// <param name="sender">The button clicked.</param>
        /// <param name="e">Information about the event.</param>
        private void AddButton_Click(object sender, EventArgs e)
        {
            // Zero means nothing has been picked yet, because slot 0 of users and row 0 of the
            // list box both belong to the header line.
            if (this.selectedUser != 0)
            {
                using (var context = new DriverDBEntities(this.dbConnect))
                {
                    // The pair passed to spADM_AddSponsorships follows the role: a driver passes
                    // the chosen sponsor first and their own ID second, while a sponsor manager
                    // passes their sponsor ID first and the chosen driver second.
                    if (context.fnSPO_GetDriverInfo(this.userid).First().Role == "Driver")
                    {
                        context.spADM_AddSponsorships(this.users[this.selectedUser], this.userid);
                    }
                    else if (context.fnSPO_GetDriverInfo(this.userid).First().Role == "SponsorMgr")
                    {
                        int sponsID = context.fnADM_GetSponsorInfo(this.userid).First().SponsorID;
                        context.spADM_AddSponsorships(sponsID, this.users[this.selectedUser]);
                    }

                    MessageBox.Show("User has been added to a sponsorships", "Sponsorship Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After an add, the refresh rebuilds this page with the current user, so the
                    // list can drop the newly linked entry.
                    FormsController.formControl.adminSponsorshipAddPage_Refresh(this.dbConnect, this.userid);
                }
            }
        }

        /// <summary>
        /// Loads the available users to add to the sponsorship the user selected depending on the user
        /// logged in.
        /// </summary>
        /// <param name="sender">Object with a load event.</param>
        /// <param name="e">Information about the event.</param>
        private void AdminSponsorshipsAdd_Load(object sender, EventArgs e)
        {
            using (var context = new DriverDBEntities(this.dbConnect))
            {
                var user = context.fnSPO_GetDriverInfo(this.userid).First();
                // Rows start at 1 because index 0 of the list box is the column header, which
                // keeps users[i] in line with list box row i.
                int i = 1;
                if (user.Role == "Driver")
                {
                    this.currUser_Textbox.Text = user.NameFirst + " " + user.NameLast + "(" + user.Role + ")";
                    this.currUser_Label.Text = "Add Sponsor to:";
                    var availUser = context.fnADM_GetAvalSponsForDriver(this.userid);
                    // One extra slot is reserved so that users[0] matches the header row and is
                    // never used as an ID.
                    this.users = new int[availUser.Count() + 1];

                    string toAdd = string.Empty;
                    string colData = string.Empty;

                    // Fixed widths of 12, 28 and 30 characters, together with the Courier New list
                    // font, line the columns up; values longer than the width are not cut and push
                    // later columns right.
                    toAdd += string.Format("{0,-12}", "Sponsor ID");
                    toAdd += string.Format("{0,-28}", "Sponsor Name");
                    toAdd += string.Format("{0,-30}", "Description");
                    this.available_Listbox.Items.Add(toAdd);

                    toAdd = string.Empty;
                    foreach (var sponsor in availUser)
                    {
                        colData = sponsor.SponsorID.ToString();
                        toAdd += string.Format("{0,-12}", colData);
                        colData = sponsor.SponsorName;
                        toAdd += string.Format("{0,-28}", colData);
                        colData = sponsor.SponsorDesc;
                        toAdd += string.Format("{0,-30}", colData);

                        this.available_Listbox.Items.Add(toAdd);
                        // Stores the ID that goes with the row just added, so a selected index can
                        // be turned back into an ID.
                        this.users[i] = sponsor.SponsorID;
                        i++;
                        colData = string.Empty;
                        toAdd = string.Empty;
                    }
                }
                else if (user.Role == "SponsorMgr")
                {
                    this.currUser_Label.Text = "Add Driver to:";
                    // A sponsor manager is offered drivers for their own sponsor, which is found
                    // from the manager's user ID.
                    int sponsorID = context.fnADM_GetSponsorInfo(this.userid).First().SponsorID;
                    this.currUser_Textbox.Text = context.fnADM_GetSponsorInfo(this.userid).First().SponsorName;
                    var availUser = context.fnADM_GetAvalDriversForSpons(sponsorID);
                    string toAdd = string.Empty;
                    string colData = string.Empty;
                    // Sized as count plus one for the same header-row offset used in the driver
                    // branch.
                    this.users = new int[availUser.Count() + 1];

                    toAdd += string.Format("{0,-12}", "Driver ID");
                    toAdd += string.Format("{0,-28}", "Name");
                    toAdd += string.Format("{0,-30}", "Email");
                    this.available_Listbox.Items.Add(toAdd);
                    toAdd = string.Empty;

                    foreach (var driver in availUser)
                    {
                        colData = driver.UserID.ToString();
                        toAdd += string.Format("{0,-12}", colData);
                        colData = driver.NameFirst + " " + driver.NameLast;
                        toAdd += string.Format("{0,-28}", colData);
                        colData = driver.Email;
                        toAdd += string.Format("{0,-30}", colData);

                        this.available_Listbox.Items.Add(toAdd);
                        this.users[i] = driver.UserID;
                        i++;
                        colData = string.Empty;
                        toAdd = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// The selected user has changed event.
        /// </summary>
        /// <param name="sender">The listbox that contains user avaialable to add.</param>
        /// <param name="e">Information about the event.</param>
        private void Available_Listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the header row leaves the previous selection in place rather than clearing
            // it.
            if (this.available_Listbox.SelectedIndex != 0)
            {
                this.selectedUser = this.available_Listbox.SelectedIndex;
            }
        }
    }
}
