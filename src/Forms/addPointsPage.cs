namespace DriverIncentiveProgram_Telnoren.Forms
{
    using System;
    using System.Linq;
    using DriverIncentiveProgram_Telnoren.Classes;

    /// <summary>
    /// Give Driver Points form.
    /// </summary>
    public partial class addPointsPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// The database connection string.
        /// </summary>
        private readonly string dbconnect;

        /// <summary>
        /// The ID of the driver receiving the points.
        /// </summary>
        private readonly int userID;

        /// <summary>
        /// Initializes a new instance of the <see cref="addPointsPage"/> class.
        /// </summary>
        /// <param name="userid">User ID.</param>
        /// <param name="dbconnection">Database string.</param>
        public addPointsPage(int userid, string dbconnection)
        {
            this.InitializeComponent();
            this.dbconnect = dbconnection;
            this.userID = userid;
        }

        /// <summary>
        /// Adds the number of points to the driver's balance.
        /// </summary>
        /// <param name="sender">Object that has a click event.</param>
        /// <param name="e">information about the event.</param>
        private void KryptonButton1_Click(object sender, EventArgs e)
        {
            using (var context = new DriverDBEntities(this.dbconnect))
            {
                // Empty or non-numeric text leaves the form open with no points added; a negative
                // value deducts points.
                if (!int.TryParse(this.pointsToAdd_Textbox.Text, out int numPoints))
                {
                    return;
                }
                // Points are applied before any email is sent, so a mail failure cannot undo the
                // balance change.
                context.spAddPointsToDriver(numPoints, this.userID);

                string email = context.fnSPO_GetDriverInfo(this.userID).First().Email;
                // A value of zero falls through both branches, so no email is sent; mail goes only
                // when the driver's pointsAlert setting equals 1.
                if ((numPoints < 0) && (context.fnGetSettings(this.userID).First().pointsAlert == 1))
                {
                    context.spSendMail(email, "Points Have been Removed", "Points have been subtracted from your account.");
                }
                else if ((numPoints > 0) && (context.fnGetSettings(this.userID).First().pointsAlert == 1))
                {
                    context.spSendMail(email, "Points Have been Added", "Points have been added to your account! Enjoy!");   
                }

                // Both open views are refreshed before closing so they show the new balance.
                FormsController.formControl.KryptonHome_Refresh(this.dbconnect);
                FormsController.formControl.viewUserPage_Refresh(this.userID, this.dbconnect);
                this.Close();
            }
        }

        /// <summary>
        /// Loads the Give Point page.
        /// </summary>
        /// <param name="sender">Object that has a load event.</param>
        /// <param name="e">Information about the event</param>
        private void AddPointsPage_Load(object sender, EventArgs e)
        {
            using (var context = new DriverDBEntities(this.dbconnect))
            {
            }
        }
    }
}
