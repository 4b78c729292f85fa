namespace DriverIncentiveProgram_Telnoren.Forms
{
    using System;
    using System.Linq;
    using DriverIncentiveProgram_Telnoren.Classes;

    /// <summary>
    /// The page a sponsor manager or an admin opens by selecting a user: it shows the user and
    /// starts Give Points (sponsor manager) or Add Sponsorship (admin).
    /// </summary>
    public class viewUserPage : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private readonly string dbconnect;
        private readonly int userID;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel userInfo_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonButton givePoints_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonButton addSponsorship_Button;

        public viewUserPage(int userid, string dbconnection)
        {
            this.InitializeComponent();
            this.dbconnect = dbconnection;
            this.userID = userid;
        }

        private void ViewUserPage_Load(object sender, EventArgs e)
        {
            DatabaseController.AccountType viewer = DatabaseController.GetAccountType(this.dbconnect);
            using (var context = new DriverDBEntities(this.dbconnect))
            {
                var user = context.fnSPO_GetDriverInfo(this.userID).First();
                string text = "Name: " + user.NameFirst + " " + user.NameLast + "\r\nEmail: " + user.Email + "\r\nRole: " + user.Role;
                if (viewer == DatabaseController.AccountType.SponsorMgr)
                {
                    // Only this sponsor's drivers are listed in the view, so their points here are
                    // the points held with this sponsor.
                    text += "\r\nPoints: " + context.vwSPO_DriverSponsorships.Where(d => d.UserID == this.userID).Select(d => d.Points).FirstOrDefault();
                }

                this.userInfo_Label.Values.Text = text;
                // adminSponsorshipsAdd handles drivers and sponsor managers only.
                this.addSponsorship_Button.Visible = viewer == DatabaseController.AccountType.Admin && (user.Role == "Driver" || user.Role == "SponsorMgr");
            }

            this.givePoints_Button.Visible = viewer == DatabaseController.AccountType.SponsorMgr;
        }

        private void GivePoints_Button_Click(object sender, EventArgs e)
        {
            FormsController.formControl.addPointsPage_Create(this.userID, this.dbconnect);
        }

        private void AddSponsorship_Button_Click(object sender, EventArgs e)
        {
            FormsController.formControl.adminSponsorshipAddPage_Create(this.dbconnect, this.userID);
        }

        private void InitializeComponent()
        {
            this.userInfo_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.givePoints_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.addSponsorship_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();

            // userInfo_Label
            this.userInfo_Label.Location = new System.Drawing.Point(16, 15);
            this.userInfo_Label.Name = "userInfo_Label";
            this.userInfo_Label.Size = new System.Drawing.Size(360, 90);

            // givePoints_Button
            this.givePoints_Button.Location = new System.Drawing.Point(16, 115);
            this.givePoints_Button.Name = "givePoints_Button";
            this.givePoints_Button.Size = new System.Drawing.Size(140, 31);
            this.givePoints_Button.Values.Text = "Give Points";
            this.givePoints_Button.Click += new System.EventHandler(this.GivePoints_Button_Click);

            // addSponsorship_Button
            this.addSponsorship_Button.Location = new System.Drawing.Point(16, 115);
            this.addSponsorship_Button.Name = "addSponsorship_Button";
            this.addSponsorship_Button.Size = new System.Drawing.Size(140, 31);
            this.addSponsorship_Button.Values.Text = "Add Sponsorship";
            this.addSponsorship_Button.Click += new System.EventHandler(this.AddSponsorship_Button_Click);

            // viewUserPage
            this.ClientSize = new System.Drawing.Size(392, 162);
            this.Controls.Add(this.userInfo_Label);
            this.Controls.Add(this.givePoints_Button);
            this.Controls.Add(this.addSponsorship_Button);
            this.Name = "viewUserPage";
            this.Text = "User";
            this.Load += new System.EventHandler(this.ViewUserPage_Load);
            this.ResumeLayout(false);
        }
    }
}
