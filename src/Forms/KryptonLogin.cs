/*
 * Runs a login window that sends the typed username and password to
 * DatabaseController.DatabaseLogin and branches on the integer code it returns. A code of 0 passes
 * the returned connection to FormsController to build the home screen and then hides this form.
 * Negative codes leave the form open and set a message in error_Label. The three links open driver
 * registration, sponsor account creation or the password reset form. The constructor must call
 * InitializeComponent, which creates the controls and wires every handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    /// <summary>
    /// The login form is hidden, not closed, when login succeeds or driver registration opens, so
    /// the instance stays alive behind the next form.
    /// </summary>
    public class KryptonLogin : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel SponsorApplyLink;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordResetLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel DriverApplyLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel PasswordResetLink;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel DriverApplyLink;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel UsernameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox UsernameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton LoginButton;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox LoginGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        /// <summary>
        /// Owns kryptonManager1 and kryptonPalette1, which are created with it, so Dispose releases
        /// them through this container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds the message for a failed login; only LoginButton_Click writes to it.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel error_Label;

        public KryptonLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty paint handlers that are wired in InitializeComponent; they add nothing to the
        /// label drawing.
        /// </summary>
        private void UsernameLabel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DriverApplyLabel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DriverApplyLink_LinkClicked(object sender, EventArgs e)
        {
            // Open driver registration
            KryptonDriverRegistration kryptonDriverRegistration = new KryptonDriverRegistration(false);
            // Show comes before Hide so a window stays on screen during the switch; the sponsor
            // link below opens its page without hiding this form.
            kryptonDriverRegistration.Show();
            this.Hide();
        }

        private void SponsorApplyLink_LinkClicked(object sender, EventArgs e)
        {
            // Open sponsor registration
            new sponsorAccountCreationPage().Show();
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {

            // connection is only meaningful when the result is 0, where the home screen is built
            // from it.
            int authorizeResult = DatabaseController.DatabaseLogin(UsernameBox.Text, PasswordBox.Text, out string connection);

            // Example: a wrong password that returns -2 shows "Incorrect login details" and keeps
            // the form open for another attempt; only code 0 moves the user on.
            switch (authorizeResult)
            {
                case 0:
                    //Open User Homepage;
                    FormsController.formControl.KryptonHome_Create(connection);
                    // Hide current form
                    this.Hide();
                    break;
                // An earlier error text is cleared, as it no longer applies.
                case -1:
                    Console.WriteLine("Empty credential field. End login process");
                    error_Label.Text = "";
                    break;
                case -2:
                    Console.WriteLine("Something went wrong: Login failed");
                    error_Label.Text = "Incorrect login details";
                    break;
                case -3:
                    Console.WriteLine("Something went wrong: Couldn't connect");
                    error_Label.Text = "Can't connect to database";
                    break;
                // Any other code, for example -4, gets the same text as -3.
                default:
                    Console.WriteLine("Something went wrong: An unknown error occurred.");
                    error_Label.Text = "Can't connect to database";
                    break;
            }

        }

        private void PasswordResetLink_LinkClicked(object sender, EventArgs e)
        {
            // Open password reset form
            FormsController.formControl.PasswordResetForm_Create();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the managed disposing pass, not when this is
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SponsorApplyLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.PasswordResetLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.DriverApplyLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordResetLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.DriverApplyLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.LoginButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.PasswordBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsernameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsernameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.LoginGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.error_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LoginGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginGroupBox.Panel)).BeginInit();
            this.LoginGroupBox.Panel.SuspendLayout();
            this.LoginGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SponsorApplyLink
            // 
            this.SponsorApplyLink.Location = new System.Drawing.Point(200, 254);
            this.SponsorApplyLink.Margin = new System.Windows.Forms.Padding(4);
            this.SponsorApplyLink.Name = "SponsorApplyLink";
            this.SponsorApplyLink.Size = new System.Drawing.Size(140, 24);
            this.SponsorApplyLink.TabIndex = 5;
            this.SponsorApplyLink.Values.Text = "Apply as a sponsor";
            this.SponsorApplyLink.LinkClicked += new System.EventHandler(this.SponsorApplyLink_LinkClicked);
            // 
            // PasswordResetLabel
            // 
            this.PasswordResetLabel.Location = new System.Drawing.Point(16, 286);
            this.PasswordResetLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordResetLabel.Name = "PasswordResetLabel";
            this.PasswordResetLabel.Size = new System.Drawing.Size(168, 24);
            this.PasswordResetLabel.TabIndex = 11;
            this.PasswordResetLabel.Values.Text = "Forgot your password?";
            // 
            // DriverApplyLabel
            // 
            this.DriverApplyLabel.Location = new System.Drawing.Point(16, 222);
            this.DriverApplyLabel.Margin = new System.Windows.Forms.Padding(4);
            this.DriverApplyLabel.Name = "DriverApplyLabel";
            this.DriverApplyLabel.Size = new System.Drawing.Size(171, 24);
            this.DriverApplyLabel.TabIndex = 10;
            this.DriverApplyLabel.Values.Text = "Don\'t have an account?";
            this.DriverApplyLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.DriverApplyLabel_Paint);
            // 
            // PasswordResetLink
            // 
            this.PasswordResetLink.Location = new System.Drawing.Point(200, 286);
            this.PasswordResetLink.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordResetLink.Name = "PasswordResetLink";
            this.PasswordResetLink.Size = new System.Drawing.Size(118, 24);
            this.PasswordResetLink.TabIndex = 6;
            this.PasswordResetLink.Values.Text = "Reset password";
            this.PasswordResetLink.LinkClicked += new System.EventHandler(this.PasswordResetLink_LinkClicked);
            // 
            // DriverApplyLink
            // 
            this.DriverApplyLink.Location = new System.Drawing.Point(200, 222);
            this.DriverApplyLink.Margin = new System.Windows.Forms.Padding(4);
            this.DriverApplyLink.Name = "DriverApplyLink";
            this.DriverApplyLink.Size = new System.Drawing.Size(125, 24);
            this.DriverApplyLink.TabIndex = 4;
            this.DriverApplyLink.Values.Text = "Apply as a driver";
            this.DriverApplyLink.LinkClicked += new System.EventHandler(this.DriverApplyLink_LinkClicked);
            // 
            // LoginButton
            // 
            this.LoginButton.Location = new System.Drawing.Point(104, 91);
            this.LoginButton.Margin = new System.Windows.Forms.Padding(4);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(120, 31);
            this.LoginButton.TabIndex = 3;
            this.LoginButton.Values.Text = "Log In";
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // PasswordBox
            // 
            this.PasswordBox.Location = new System.Drawing.Point(117, 39);
            this.PasswordBox.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.Size = new System.Drawing.Size(208, 27);
            this.PasswordBox.TabIndex = 2;
            this.PasswordBox.UseSystemPasswordChar = true;
            this.PasswordBox.PasswordChar = '\u25CF';
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(4, 38);
            this.PasswordLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(76, 24);
            this.PasswordLabel.TabIndex = 4;
            this.PasswordLabel.Values.Text = "Password";
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.Location = new System.Drawing.Point(4, 4);
            this.UsernameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(80, 24);
            this.UsernameLabel.TabIndex = 3;
            this.UsernameLabel.Values.Text = "Username";
            this.UsernameLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.UsernameLabel_Paint);
            // 
            // UsernameBox
            // 
            this.UsernameBox.Location = new System.Drawing.Point(117, 4);
            this.UsernameBox.Margin = new System.Windows.Forms.Padding(4);
            this.UsernameBox.Name = "UsernameBox";
            this.UsernameBox.Size = new System.Drawing.Size(208, 27);
            this.UsernameBox.TabIndex = 1;
            // 
            // LoginGroupBox
            // 
            this.LoginGroupBox.Location = new System.Drawing.Point(16, 15);
            this.LoginGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.LoginGroupBox.Name = "LoginGroupBox";
            // 
            // LoginGroupBox.Panel
            // 
            this.LoginGroupBox.Panel.Controls.Add(this.error_Label);
            this.LoginGroupBox.Panel.Controls.Add(this.LoginButton);
            this.LoginGroupBox.Panel.Controls.Add(this.UsernameLabel);
            this.LoginGroupBox.Panel.Controls.Add(this.PasswordLabel);
            this.LoginGroupBox.Panel.Controls.Add(this.PasswordBox);
            this.LoginGroupBox.Panel.Controls.Add(this.UsernameBox);
            this.LoginGroupBox.Size = new System.Drawing.Size(335, 176);
            this.LoginGroupBox.TabIndex = 7;
            this.LoginGroupBox.Values.Heading = "Login";
            // 
            // error_Label
            // 
            this.error_Label.Location = new System.Drawing.Point(104, 124);
            this.error_Label.Margin = new System.Windows.Forms.Padding(4);
            this.error_Label.Name = "error_Label";
            this.error_Label.Size = new System.Drawing.Size(6, 2);
            this.error_Label.TabIndex = 7;
            this.error_Label.Values.Text = "";
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPalette = this.kryptonPalette1;
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.SparkleOrange;
            // 
            // KryptonLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 336);
            this.Controls.Add(this.LoginGroupBox);
            this.Controls.Add(this.SponsorApplyLink);
            this.Controls.Add(this.PasswordResetLabel);
            this.Controls.Add(this.DriverApplyLabel);
            this.Controls.Add(this.PasswordResetLink);
            this.Controls.Add(this.DriverApplyLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KryptonLogin";
            this.Text = "Login";
            ((System.ComponentModel.ISupportInitialize)(this.LoginGroupBox.Panel)).EndInit();
            this.LoginGroupBox.Panel.ResumeLayout(false);
            this.LoginGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoginGroupBox)).EndInit();
            this.LoginGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
