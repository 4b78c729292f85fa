using DriverIncentiveProgram_Telnoren.Classes;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class accountInfoPage : ComponentFactory.Krypton.Toolkit.KryptonForm
    {//dbconnect will be used to call a connection string to some database
        private readonly string userType;

        private readonly string dbconnect;

        //Constructor
        public accountInfoPage(string dbconnection)
        {
            InitializeComponent();
            this.userType = "driver";
           
            this.dbconnect = dbconnection;
            using (DriverDBEntities dc = new DriverDBEntities(dbconnect))
            {
                // The role is read from the first row of the profile view and replaces the
                // lowercase default. If the view is empty, First throws and the window never
                // opens.
                userType = dc.vwSharedProfileElements.ToList().First().Role;
            }

            //test Visibility if user is a driver
            if (userType == "Driver")
            {
                // Each role sees only its own settings group. Admin visibility is handled in the
                // Load handler instead.
                sponsorSettings_GroupBox.Visible = false;
            }
            else if (userType == "SponsorMgr")
            {
                driverSettings_Groupbox.Visible = false;
                shippingAddress_Button.Visible = false;
            }
        } //end of constructor


        private void AccountInfoPage_Load(object sender, EventArgs e)
        {
            using (DriverDBEntities dc = new DriverDBEntities(dbconnect))
            {
                //Populates Profile Info
                var profile = dc.vwSharedProfileElements.First();

                fullName_Output.Text = profile.NameFirst + " " + profile.NameLast;
                email_Output.Text = profile.Email;
                phone_Output.Text = profile.Phone;
                username_Output.Text = profile.Username;

                if (userType == "Driver")
                {
                    // Alert flags come back as integers, and only 1 ticks a box. Any other value
                    // leaves the box at its designer default of unchecked.
                    var settings = dc.fnGetSettings(dc.vwSharedProfileElements.ToList().First().UserID).First();
                    if (settings.orderIssueAlert == 1)
                    {//Check box if alert is active
                        ordersIssue_CheckBox.Checked = true;
                    }
                    if (settings.orderUpdateAlert == 1)
                    {//Check box if alert is active
                        ordersUpdateAlert_Checkbox.Checked = true;
                    }
                    if (settings.pointsAlert == 1)
                    {//Check box if alert is active
                        pointsUpdateAlert_CheckBox.Checked = true;
                    }
                }
                else if (userType == "SponsorMgr")
                {
                    var sponsor = dc.vwSPO_SponsorCompanyProfile.First();
                    sponsorCompany_Output.Text = sponsor.SponsorName;
                    companyDescription_Output.Text = sponsor.SponsorDesc;
                    // The point value is shown as text here and parsed back to a float on save, so
                    // its format must survive that round trip.
                    pointsVal_Textbox.Text = sponsor.PointVal.ToString();
                }
                else if (userType == "Admin")
                {
                    // An Admin has no driver or sponsor settings, so every role-specific control
                    // is hidden.
                    shippingAddress_Button.Visible = false;
                    driverSettings_Groupbox.Visible = false;
                    sponsorSettings_GroupBox.Visible = false;
                }
            }
        }//end of AccountInfoPage_Load

        private void NumberBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Lets the forms controller release its reference to this page whenever the window
            // closes.
            FormsController.formControl.AccountInfo_Delete();
        }

        private void Save_Button_Click(object sender, EventArgs e)
        {
            //Save Changes button should upload all text and settings into the Database.
            //Email and Phone number should all be uploaded
            //These are the only netAccount attributes that can be changed
            string email = email_Output.Text;
            string phone = phone_Output.Text;

            if (userType == "Driver")
            {
                //Settings are only uploaded for driver type
                int orderIssue = Convert.ToInt32(ordersIssue_CheckBox.Checked);
                // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked, which matches
                // the 1 that the Load handler reads as active.
                int ordersUpdate = Convert.ToInt32(ordersUpdateAlert_Checkbox.Checked);
                int pointsIssue = Convert.ToInt32(pointsUpdateAlert_CheckBox.Checked);

                using (DriverDBEntities dc = new DriverDBEntities(dbconnect))
                {
                    var profile = dc.vwSharedProfileElements.First();
                    System.Console.WriteLine("Sending Changes for: " + profile.UserID);
                    // The second argument is 0 on the driver path and 1 on the sponsor path. The
                    // four nulls fill the sponsor-only slots, and the last three slots carry the
                    // alert flags.
                    dc.spSelfUpdateProfile(profile.UserID, 0, profile.Picture, phone, profile.Description, email, null, null, null, null, orderIssue, ordersUpdate, pointsIssue);
                }
                //Alert user that changes have been saved
                MessageBox.Show("Your account has been updated.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (userType == "SponsorMgr")
            {//Update the SponsorMgr userType using the spSelfUpdateProfile Procedure
                using (DriverDBEntities dc = new DriverDBEntities(dbconnect))
                {
                    var profile = dc.vwSharedProfileElements.First();
                    // Parsed in the current culture; empty or non-numeric text is reported and
                    // nothing is sent. For example, "0.05" means one point is worth five cents.
                    if (!float.TryParse(pointsVal_Textbox.Text, out float pointsVal))
                    {
                        MessageBox.Show("The point value must be a number, for example 0.05.", "Settings Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The sponsor path sends null for the three alert flags and fills the company
                    // name, description and point value.
                    dc.spSelfUpdateProfile(profile.UserID, 1, profile.Picture, phone, profile.Description, email,
                        sponsorCompany_Output.Text, companyDescription_Output.Text, null, pointsVal, null, null, null);
                }
                //Alert user that changes have been saved
                MessageBox.Show("Your account has been updated.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Delete_Button_Click(object sender, EventArgs e)
        {
            //Alert the user right before deleting their account
            DialogResult confirmDeletion = MessageBox.Show("You are about to delete your account! Deletion of an account is permanant unless an Admin reverts the changes. Are you sure you want to delete this account?",
                "Account Deletion",
                MessageBoxButtons.YesNo);

            if (confirmDeletion == DialogResult.Yes)
            {
                using (DriverDBEntities dc = new DriverDBEntities(dbconnect))
                {
                    var user = dc.vwSharedProfileElements.First();
                    // Deactivates the account of the first profile row. The restart that follows
                    // drops the signed-in session.
                    dc.spAccountDeactivate(user.UserID, 0);
                }
                MessageBox.Show("Your account has been deleted.", "Account Deletion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Restart Program: Kick user out of application
                System.Windows.Forms.Application.Restart();
            }
        }

        private void shippingAddress_Button_Click(object sender, EventArgs e)
        {
            //Create a Shipping Addresses page
            FormsController.formControl.shippingAddresses_Create(dbconnect);
        }

        private void changePassword_Button_Click(object sender, EventArgs e)
        {
            //Passwords are changed through the password reset form
            FormsController.formControl.PasswordResetForm_Create();
        }
    }//end of class
}//end of namespace
