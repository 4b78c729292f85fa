/*
 * A dialog that shows one driver application and changes its layout and its button actions to
 * match the role of the logged-in user. For a sponsor manager, Load fills the name and email from
 * fnSPO_GetDriverInfo and shows the license and description passed to the constructor. Accept or
 * Decline then records the decision, emails the driver, refreshes two other forms and closes. For
 * a driver, Load fills the fields from the first shared-profile row, hides Decline, relabels
 * Accept as Apply and unlocks the license and description boxes, which Apply then submits. Each
 * handler opens its own database context from the stored connection string.
 */
using ComponentFactory.Krypton.Toolkit;
using DriverIncentiveProgram_Telnoren.Classes;
using Newtonsoft.Json.Bson;
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class driverApplicationPage : KryptonForm
    {

        /// <summary>
        /// Used in different ways by role. A sponsor manager's page uses it to look up driver info
        /// and to record the decision. A driver's Apply passes it as the second argument of
        /// spDRV_ApplyToSponsor.
        /// </summary>
        private readonly int driver; //id for the driver the user is viewing
        private readonly string description; // description of the driver, only prefilled if being viewed by a sponsorMgr
        private readonly string license; //license of the driver, only prefilled if being viewed by a sponsorMgr

        /// <summary>
        /// Read once, in the constructor. A role other than SponsorMgr or Driver matches no switch
        /// case, so Load fills nothing and both buttons do nothing.
        /// </summary>
        private readonly DatabaseController.AccountType UserRole; //account type of the user, determines applyPage config and excess button visiblity
        private readonly string dbconnect; //SQL connection string

        public driverApplicationPage(int driverID, string lic, string descr, string dbconnection)
        {
            InitializeComponent();
            driver = driverID;
            dbconnect = dbconnection;
            description = descr;
            license = lic;
            // Runs after InitializeComponent and after dbconnect is set, because GetAccountType
            // takes the connection string.
            UserRole = DatabaseController.GetAccountType(dbconnect);
        }

        private void Accept_Button_Click(object sender, EventArgs e) //sends accpetance information to database
        {
            using (DriverDBEntities context = new DriverDBEntities(dbconnect))
            {
                switch (UserRole)
                {
                    case DatabaseController.AccountType.SponsorMgr:
                        Console.WriteLine("Driver has been accepted to current sponsor");
                        DialogResult result = MessageBox.Show("Are you sure you want to accept this driver?",
                            "Accept Driver?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            Console.WriteLine("Sending new info to database");
                            // The value 1 marks acceptance, and Decline passes -1. The decision is
                            // written before the mail is sent, and First() throws if
                            // fnSPO_GetDriverInfo returns no row.
                            context.spSPO_PendingDriverDetermine(1, driver);
                            context.spSendMail(context.fnSPO_GetDriverInfo(driver).First().Email, "A Sponsor has accepted your application!", "Congrats, A sponsor has accepted your application!");
                            Console.WriteLine("Sponsor has accepted driver!");
                            // Refreshes the home form and the application-process form so they
                            // show the changed status before this dialog closes.
                            FormsController.formControl.KryptonHome_Refresh(dbconnect);
                            FormsController.formControl.applicationProcessPage_Refresh(dbconnect);
                            Close();
                        }
                        // Both answers close the dialog, but only Yes writes to the database.
                        if (result == DialogResult.No)
                        {
                            Close();
                        }
                        // Returning here leaves the using block, which disposes the context.
                        return;
                    case DatabaseController.AccountType.Driver:
                        // Only the UserID of this first shared-profile row is used, as the
                        // applicant for spDRV_ApplyToSponsor.
                        vwSharedProfileElement driverProfile = context.vwSharedProfileElements.First() ;
                        // These boxes hold user input only because Load made them editable for
                        // this role.
                        string driverLicense = license_Textbox.Text;
                        string driverDescription = driverDescription_Display.Text;

                        context.spDRV_ApplyToSponsor(driverProfile.UserID, driver, driverLicense, driverDescription);
                        // Unlike the sponsor path, there is no confirmation prompt, and only the
                        // home form is refreshed.
                        MessageBox.Show("Your application has been submitted!", "Application Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        FormsController.formControl.KryptonHome_Refresh(dbconnect);
                        Close();
                        return;
                }
            }
        }

        /// <summary>
        /// Only the SponsorMgr case does anything here. For a driver, Load disables and hides this
        /// button.
        /// </summary>
        private void Decline_Button_Click(object sender, EventArgs e)
        {
            using (DriverDBEntities context = new DriverDBEntities(dbconnect))
            {
                switch (UserRole)
                {
                    case DatabaseController.AccountType.SponsorMgr:
                        Console.WriteLine("Driver has been declined to current sponsor");
                        DialogResult result = MessageBox.Show("Are you sure you want to decline this driver?",
                            "Decline Driver?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            Console.WriteLine("Sending new info to database");
                            context.spSPO_PendingDriverDetermine(-1, driver);
                            // The same call order as Accept: the decision is written, the driver's
                            // email is looked up, then the mail is sent.
                            context.spSendMail(context.fnSPO_GetDriverInfo(driver).First().Email, "A Sponsor has decline your application", "Sadly, A Sponsor has declined your application.");
                            FormsController.formControl.KryptonHome_Refresh(dbconnect);
                            FormsController.formControl.applicationProcessPage_Refresh(dbconnect);
                            Close();
                        }
                        if (result == DialogResult.No)
                        {
                            Close();
                        }
                        return;
                }
            }
        }

        private void DriverApplicationPage_Load(object sender, EventArgs e)
        {
            using (DriverDBEntities context = new DriverDBEntities(dbconnect))
            {
                switch (UserRole)
                {
                    case DatabaseController.AccountType.SponsorMgr:
                        var driverInfo = context.fnSPO_GetDriverInfo(driver).First();
                        Console.WriteLine("Retrieved Driver: " + driverInfo.NameFirst + " " + driverInfo.NameLast);
                        driversName_Textbox.Text = driverInfo.NameFirst + " " + driverInfo.NameLast;
                        email_Textbox.Text = driverInfo.Email;
                        // For a sponsor manager, the license and description come from the
                        // constructor arguments, not from the database.
                        license_Textbox.Text = license;
                        driverDescription_Display.Text = description;
                        break;
                    case DatabaseController.AccountType.Driver:
                        vwSharedProfileElement driverProfile = context.vwSharedProfileElements.First();
                        driversName_Textbox.Text = driverProfile.NameFirst + " " + driverProfile.NameLast;
                        email_Textbox.Text = driverProfile.Email;
                        // The button is both disabled and hidden, so a driver cannot trigger the
                        // sponsor-only decline path.
                        decline_Button.Enabled = false;
                        decline_Button.Visible = false;
                        accept_Button.Text = "Apply";
                        driverName_Label.Text = "Your Name: ";

                        // The designer makes both boxes ReadOnly. This role unlocks them so the
                        // driver can type the values that Apply sends.
                        license_Textbox.ReadOnly = false;
                        driverDescription_Display.ReadOnly = false;
                        break;
                }
            }
            // A second context is opened after the role setup. For every role, the picture comes
            // from the first shared-profile row, not from the driver field.
            using (DriverDBEntities context = new DriverDBEntities(dbconnect)) //get profile pic from database and show it on form
            {
                try
                {
                   var getPicture = context.vwSharedProfileElements.ToList().First();
                   // ImageConverter turns the stored byte array into an image. Any failure here,
                   // such as no row or null or unreadable bytes, is swallowed and the picture box
                   // stays empty.
                   driverPic_PictureBox.Image = (Bitmap)new ImageConverter().ConvertFrom(getPicture.Picture);
                }
                catch
                {

                }
            }
        }
    }
    #region designer
    partial class driverApplicationPage
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard form disposal. Owned components are released only when disposing is true, and
        /// then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //note: this is the method that shows up in the form designer, it is generated with the UI designer

        private void InitializeComponent()
        {
            this.driverName_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.driverEmail_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.driverDescription_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.driverDescription_Display = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.accept_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.decline_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.driverPic_PictureBox = new System.Windows.Forms.PictureBox();
            this.driversName_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.email_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.license_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.license_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.driverPic_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // driverName_Label
            // 
            this.driverName_Label.Location = new System.Drawing.Point(124, 15);
            this.driverName_Label.Margin = new System.Windows.Forms.Padding(4);
            this.driverName_Label.Name = "driverName_Label";
            this.driverName_Label.Size = new System.Drawing.Size(107, 24);
            this.driverName_Label.TabIndex = 0;
            this.driverName_Label.Values.Text = "Drivers Name:";
            // 
            // driverEmail_Label
            // 
            this.driverEmail_Label.Location = new System.Drawing.Point(124, 48);
            this.driverEmail_Label.Margin = new System.Windows.Forms.Padding(4);
            this.driverEmail_Label.Name = "driverEmail_Label";
            this.driverEmail_Label.Size = new System.Drawing.Size(51, 24);
            this.driverEmail_Label.TabIndex = 2;
            this.driverEmail_Label.Values.Text = "Email:";
            // 
            // driverDescription_Label
            // 
            this.driverDescription_Label.Location = new System.Drawing.Point(16, 119);
            this.driverDescription_Label.Margin = new System.Windows.Forms.Padding(4);
            this.driverDescription_Label.Name = "driverDescription_Label";
            this.driverDescription_Label.Size = new System.Drawing.Size(92, 24);
            this.driverDescription_Label.TabIndex = 4;
            this.driverDescription_Label.Values.Text = "Description:";
            // 
            // driverDescription_Display
            // 
            this.driverDescription_Display.Location = new System.Drawing.Point(140, 118);
            this.driverDescription_Display.Margin = new System.Windows.Forms.Padding(4);
            this.driverDescription_Display.Multiline = true;
            this.driverDescription_Display.Name = "driverDescription_Display";
            this.driverDescription_Display.ReadOnly = true;
            this.driverDescription_Display.Size = new System.Drawing.Size(272, 165);
            this.driverDescription_Display.TabIndex = 5;
            // 
            // accept_Button
            // 
            this.accept_Button.Location = new System.Drawing.Point(140, 311);
            this.accept_Button.Margin = new System.Windows.Forms.Padding(4);
            this.accept_Button.Name = "accept_Button";
            this.accept_Button.Size = new System.Drawing.Size(120, 31);
            this.accept_Button.TabIndex = 6;
            this.accept_Button.Values.Text = "Accept";
            this.accept_Button.Click += new System.EventHandler(this.Accept_Button_Click);
            // 
            // decline_Button
            // 
            this.decline_Button.Location = new System.Drawing.Point(292, 311);
            this.decline_Button.Margin = new System.Windows.Forms.Padding(4);
            this.decline_Button.Name = "decline_Button";
            this.decline_Button.Size = new System.Drawing.Size(120, 31);
            this.decline_Button.TabIndex = 7;
            this.decline_Button.Values.Text = "Decline";
            this.decline_Button.Click += new System.EventHandler(this.Decline_Button_Click);
            // 
            // driverPic_PictureBox
            // 
            this.driverPic_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.driverPic_PictureBox.Location = new System.Drawing.Point(16, 15);
            this.driverPic_PictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.driverPic_PictureBox.Name = "driverPic_PictureBox";
            this.driverPic_PictureBox.Size = new System.Drawing.Size(100, 85);
            this.driverPic_PictureBox.TabIndex = 8;
            this.driverPic_PictureBox.TabStop = false;
            // 
            // driversName_Textbox
            // 
            this.driversName_Textbox.Location = new System.Drawing.Point(248, 15);
            this.driversName_Textbox.Margin = new System.Windows.Forms.Padding(4);
            this.driversName_Textbox.Name = "driversName_Textbox";
            this.driversName_Textbox.ReadOnly = true;
            this.driversName_Textbox.Size = new System.Drawing.Size(164, 27);
            this.driversName_Textbox.TabIndex = 9;
            // 
            // email_Textbox
            // 
            this.email_Textbox.Location = new System.Drawing.Point(248, 48);
            this.email_Textbox.Margin = new System.Windows.Forms.Padding(4);
            this.email_Textbox.Name = "email_Textbox";
            this.email_Textbox.ReadOnly = true;
            this.email_Textbox.Size = new System.Drawing.Size(164, 27);
            this.email_Textbox.TabIndex = 10;
            // 
            // license_Label
            // 
            this.license_Label.Location = new System.Drawing.Point(124, 80);
            this.license_Label.Margin = new System.Windows.Forms.Padding(4);
            this.license_Label.Name = "license_Label";
            this.license_Label.Size = new System.Drawing.Size(78, 24);
            this.license_Label.TabIndex = 11;
            this.license_Label.Values.Text = "License #:";
            // 
            // license_Textbox
            // 
            this.license_Textbox.Location = new System.Drawing.Point(248, 80);
            this.license_Textbox.Margin = new System.Windows.Forms.Padding(4);
            this.license_Textbox.Name = "license_Textbox";
            this.license_Textbox.ReadOnly = true;
            this.license_Textbox.Size = new System.Drawing.Size(164, 27);
            this.license_Textbox.TabIndex = 12;
            // 
            // driverApplicationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 364);
            this.Controls.Add(this.license_Textbox);
            this.Controls.Add(this.license_Label);
            this.Controls.Add(this.email_Textbox);
            this.Controls.Add(this.driversName_Textbox);
            this.Controls.Add(this.driverPic_PictureBox);
            this.Controls.Add(this.decline_Button);
            this.Controls.Add(this.accept_Button);
            this.Controls.Add(this.driverDescription_Display);
            this.Controls.Add(this.driverDescription_Label);
            this.Controls.Add(this.driverEmail_Label);
            this.Controls.Add(this.driverName_Label);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "driverApplicationPage";
            this.Text = "Driver Application";
            this.Load += new System.EventHandler(this.DriverApplicationPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.driverPic_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    private KryptonLabel driverName_Label;
    private KryptonLabel driverEmail_Label;
    private KryptonLabel driverDescription_Label;
    private KryptonTextBox driverDescription_Display;
    private KryptonButton accept_Button;
    private KryptonButton decline_Button;
    private PictureBox driverPic_PictureBox;
    private KryptonTextBox driversName_Textbox;
    private KryptonTextBox email_Textbox;
    private KryptonLabel license_Label;
    private KryptonTextBox license_Textbox;
    }
    #endregion
}
