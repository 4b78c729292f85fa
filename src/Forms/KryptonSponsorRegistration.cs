/*
 * Shows a two-section form for registering a sponsor manager and turns the entered values into a
 * new account. The flag passed to the constructor decides what Submit does. When it is true, an
 * admin attaches a manager to an existing sponsor through DatabaseController, then refreshes the
 * home view and hides this form. When it is false, a new sponsor company is created through the
 * ORM stored procedure and the application restarts. Cancel hands teardown to the shared
 * FormsController instance instead of closing the form itself.
 */
namespace DriverIncentiveProgram_Telnoren.Forms
{
    using DriverIncentiveProgram_Telnoren.Classes;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class KryptonSponsorRegistration:ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Set once in the constructor after the controls are built; true selects the admin path in
        /// SubmitButton_Click.
        /// </summary>
        public readonly bool otherCreate;
        private System.ComponentModel.IContainer components;
        public KryptonSponsorRegistration(bool other)
        {
            this.InitializeComponent();
            this.otherCreate = other;
        }


        /// <summary>
        /// Nothing is written until every check passes, so a failed check leaves all entered text
        /// in place for correction.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Fields are checked in this order, and only the first failing one is reported. Text
            // made only of spaces still passes.
            if (string.IsNullOrEmpty(this.UsernameBox.Text))
            {
                MessageBox.Show("Username is empty"); //Username empty alert
            }

            else if (string.IsNullOrEmpty(this.PasswordBox.Text))
            {
                MessageBox.Show("Password is empty"); //Password empty alert
            }

            else if (this.PasswordBox.Text != this.PasswordConfirmBox.Text)
            {
                MessageBox.Show("Passwords do not match");
            }

            else if (string.IsNullOrEmpty(this.EmailBox.Text))
            {
                MessageBox.Show("Email is empty"); //Email empty alert
            }

            else if (string.IsNullOrEmpty(this.FirstNameBox.Text))
            {
                MessageBox.Show("First name is empty"); //First Name empty alert
            }

            else if (string.IsNullOrEmpty(this.LastNameBox.Text))
            {
                MessageBox.Show("Last name is empty"); //Last name empty alert
            }

            // The masked text keeps its literals, so an untouched box is not empty.
            else if (!this.PhoneNumberBox.MaskCompleted)
            {
                MessageBox.Show("Phone number is empty"); //Phone number empty alert
            }
            else if (!int.TryParse(this.IdBox.Text, out int _sponsorId))
            {
                MessageBox.Show("Sponsor ID must be a whole number");
            }
            else
            {
                Console.WriteLine("Getting values");
                string _username = UsernameBox.Text;
                string _password = PasswordBox.Text;
                string _email = EmailBox.Text;
                string _firstname = FirstNameBox.Text;
                string _lastname = LastNameBox.Text;
                // Because the masked text keeps its literals, the phone number is passed on
                // formatted, for example "(555) 123-4567".
                string _phonenumber = PhoneNumberBox.Text;
                // The context is disposed when the block ends, including on the early return after
                // a failed admin creation.
                using (DriverDBEntities ORM = new DriverDBEntities())
                {
                    if (otherCreate)
                    {
                        // The admin adds a manager to the sponsor company with the entered ID: 1
                        // created, 0 no such sponsor, -2 email taken.
                        AccountDetails account = new AccountDetails(_firstname, _lastname, _phonenumber, _email, _username, _password) { SponsorID = _sponsorId };
                        // Any result other than 1 counts as failure, and the return leaves the
                        // form open with its values so the user can correct the ID or email.
                        if (DatabaseController.DatabaseAdminCreateAccount(FormsController.formControl.dbconectSave, account, DatabaseController.AccountType.SponsorMgr) != 1)
                        {
                            MessageBox.Show("The account was not created. Check the sponsor ID and that the email is not taken.", "Account Not Created", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Console.WriteLine("Admin sponsor creation");
                        MessageBox.Show("Your account has been successfully created!", "Account Created", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Refreshes the home view with the saved connection before hiding, so the
                        // new manager shows up there; hiding keeps this form object alive.
                        FormsController.formControl.KryptonHome_Refresh(FormsController.formControl.dbconectSave);
                        this.Hide();
                    }
                    else
                    {
                        // The company name is the first and last name joined with no space, so
                        // "Ann" and "Lee" give "AnnLee".
                        ORM.spGST_CreateSponsorCompany(_firstname + _lastname, _firstname, _lastname, _phonenumber, _email, _username, _password);
                        MessageBox.Show("Your account has been successfully created!", "Account Created", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The restart runs right after the success message, so the application
                        // starts over once the company exists.
                        Application.Restart();
                    }
                }
                
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // FormsController owns this form's lifetime, so closing and cleanup happen there
            // rather than in this class.
            FormsController.formControl.SponsorAccountCreation_Delete();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a call from Dispose() with an existing container releases it; base.Dispose then
            // releases the form and its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.LoginDetailsGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.IdBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.SponsorIdLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordConfirmLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordConfirmBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.UsernameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsernameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.EmailLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.EmailBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.AccountInfoGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.PhoneNumberBox = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.PhoneNumberLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LastNameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LastNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.FirstNameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.FirstNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.CancelButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SubmitButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.LoginDetailsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginDetailsGroup.Panel)).BeginInit();
            this.LoginDetailsGroup.Panel.SuspendLayout();
            this.LoginDetailsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountInfoGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountInfoGroup.Panel)).BeginInit();
            this.AccountInfoGroup.Panel.SuspendLayout();
            this.AccountInfoGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoginDetailsGroup
            // 
            this.LoginDetailsGroup.Location = new System.Drawing.Point(16, 14);
            this.LoginDetailsGroup.Margin = new System.Windows.Forms.Padding(4);
            this.LoginDetailsGroup.Name = "LoginDetailsGroup";
            // 
            // LoginDetailsGroup.Panel
            // 
            this.LoginDetailsGroup.Panel.Controls.Add(this.IdBox);
            this.LoginDetailsGroup.Panel.Controls.Add(this.SponsorIdLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordConfirmLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.UsernameLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.EmailLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordConfirmBox);
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordBox);
            this.LoginDetailsGroup.Panel.Controls.Add(this.UsernameBox);
            this.LoginDetailsGroup.Panel.Controls.Add(this.EmailBox);
            this.LoginDetailsGroup.Size = new System.Drawing.Size(387, 210);
            this.LoginDetailsGroup.TabIndex = 0;
            this.LoginDetailsGroup.Values.Heading = "Login Details";
            // 
            // IdBox
            // 
            this.IdBox.Location = new System.Drawing.Point(158, 147);
            this.IdBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IdBox.Name = "IdBox";
            this.IdBox.Size = new System.Drawing.Size(213, 27);
            this.IdBox.TabIndex = 9;
            // 
            // SponsorIdLabel
            // 
            this.SponsorIdLabel.Location = new System.Drawing.Point(4, 146);
            this.SponsorIdLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SponsorIdLabel.Name = "SponsorIdLabel";
            this.SponsorIdLabel.Size = new System.Drawing.Size(87, 24);
            this.SponsorIdLabel.TabIndex = 8;
            this.SponsorIdLabel.Values.Text = "Sponsor ID";
            // 
            // PasswordConfirmLabel
            // 
            this.PasswordConfirmLabel.AutoSize = false;
            this.PasswordConfirmLabel.Location = new System.Drawing.Point(4, 110);
            this.PasswordConfirmLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordConfirmLabel.Name = "PasswordConfirmLabel";
            this.PasswordConfirmLabel.Size = new System.Drawing.Size(147, 28);
            this.PasswordConfirmLabel.TabIndex = 7;
            this.PasswordConfirmLabel.Target = this.PasswordConfirmBox;
            this.PasswordConfirmLabel.Values.Text = "Confirm Password";
            // 
            // PasswordConfirmBox
            // 
            this.PasswordConfirmBox.Location = new System.Drawing.Point(158, 110);
            this.PasswordConfirmBox.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordConfirmBox.Name = "PasswordConfirmBox";
            this.PasswordConfirmBox.PasswordChar = '●';
            this.PasswordConfirmBox.Size = new System.Drawing.Size(213, 27);
            this.PasswordConfirmBox.TabIndex = 3;
            this.PasswordConfirmBox.UseSystemPasswordChar = true;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = false;
            this.PasswordLabel.Location = new System.Drawing.Point(4, 75);
            this.PasswordLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(120, 28);
            this.PasswordLabel.TabIndex = 6;
            this.PasswordLabel.Target = this.PasswordBox;
            this.PasswordLabel.Values.Text = "Password";
            // 
            // PasswordBox
            // 
            this.PasswordBox.Location = new System.Drawing.Point(158, 75);
            this.PasswordBox.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.PasswordChar = '●';
            this.PasswordBox.Size = new System.Drawing.Size(213, 27);
            this.PasswordBox.TabIndex = 2;
            this.PasswordBox.UseSystemPasswordChar = true;
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.AutoSize = false;
            this.UsernameLabel.Location = new System.Drawing.Point(4, 39);
            this.UsernameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(120, 28);
            this.UsernameLabel.TabIndex = 5;
            this.UsernameLabel.Target = this.UsernameBox;
            this.UsernameLabel.Values.Text = "Username";
            // 
            // UsernameBox
            // 
            this.UsernameBox.Location = new System.Drawing.Point(158, 39);
            this.UsernameBox.Margin = new System.Windows.Forms.Padding(4);
            this.UsernameBox.Name = "UsernameBox";
            this.UsernameBox.Size = new System.Drawing.Size(213, 27);
            this.UsernameBox.TabIndex = 1;
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = false;
            this.EmailLabel.Location = new System.Drawing.Point(4, 4);
            this.EmailLabel.Margin = new System.Windows.Forms.Padding(4);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(53, 28);
            this.EmailLabel.TabIndex = 4;
            this.EmailLabel.Target = this.EmailBox;
            this.EmailLabel.Values.Text = "Email";
            // 
            // EmailBox
            // 
            this.EmailBox.Location = new System.Drawing.Point(158, 4);
            this.EmailBox.Margin = new System.Windows.Forms.Padding(4);
            this.EmailBox.Name = "EmailBox";
            this.EmailBox.Size = new System.Drawing.Size(213, 27);
            this.EmailBox.TabIndex = 0;
            // 
            // AccountInfoGroup
            // 
            this.AccountInfoGroup.Location = new System.Drawing.Point(16, 233);
            this.AccountInfoGroup.Margin = new System.Windows.Forms.Padding(4);
            this.AccountInfoGroup.Name = "AccountInfoGroup";
            // 
            // AccountInfoGroup.Panel
            // 
            this.AccountInfoGroup.Panel.Controls.Add(this.PhoneNumberBox);
            this.AccountInfoGroup.Panel.Controls.Add(this.PhoneNumberLabel);
            this.AccountInfoGroup.Panel.Controls.Add(this.LastNameLabel);
            this.AccountInfoGroup.Panel.Controls.Add(this.FirstNameLabel);
            this.AccountInfoGroup.Panel.Controls.Add(this.LastNameBox);
            this.AccountInfoGroup.Panel.Controls.Add(this.FirstNameBox);
            this.AccountInfoGroup.Size = new System.Drawing.Size(387, 142);
            this.AccountInfoGroup.TabIndex = 1;
            this.AccountInfoGroup.Values.Heading = "Account Info";
            // 
            // PhoneNumberBox
            // 
            this.PhoneNumberBox.Location = new System.Drawing.Point(158, 75);
            this.PhoneNumberBox.Margin = new System.Windows.Forms.Padding(4);
            this.PhoneNumberBox.Mask = "(999) 000-0000";
            this.PhoneNumberBox.Name = "PhoneNumberBox";
            this.PhoneNumberBox.Size = new System.Drawing.Size(213, 27);
            this.PhoneNumberBox.TabIndex = 6;
            this.PhoneNumberBox.Text = "(   )    -";
            // 
            // PhoneNumberLabel
            // 
            this.PhoneNumberLabel.AutoSize = false;
            this.PhoneNumberLabel.Location = new System.Drawing.Point(4, 75);
            this.PhoneNumberLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PhoneNumberLabel.Name = "PhoneNumberLabel";
            this.PhoneNumberLabel.Size = new System.Drawing.Size(147, 28);
            this.PhoneNumberLabel.TabIndex = 5;
            this.PhoneNumberLabel.Target = this.PhoneNumberBox;
            this.PhoneNumberLabel.Values.Text = "Phone Number";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = false;
            this.LastNameLabel.Location = new System.Drawing.Point(4, 39);
            this.LastNameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(120, 28);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Target = this.LastNameBox;
            this.LastNameLabel.Values.Text = "Last Name";
            // 
            // LastNameBox
            // 
            this.LastNameBox.Location = new System.Drawing.Point(158, 39);
            this.LastNameBox.Margin = new System.Windows.Forms.Padding(4);
            this.LastNameBox.Name = "LastNameBox";
            this.LastNameBox.Size = new System.Drawing.Size(213, 27);
            this.LastNameBox.TabIndex = 1;
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = false;
            this.FirstNameLabel.Location = new System.Drawing.Point(4, 4);
            this.FirstNameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(120, 28);
            this.FirstNameLabel.TabIndex = 3;
            this.FirstNameLabel.Target = this.FirstNameBox;
            this.FirstNameLabel.Values.Text = "First Name";
            // 
            // FirstNameBox
            // 
            this.FirstNameBox.Location = new System.Drawing.Point(158, 4);
            this.FirstNameBox.Margin = new System.Windows.Forms.Padding(4);
            this.FirstNameBox.Name = "FirstNameBox";
            this.FirstNameBox.Size = new System.Drawing.Size(213, 27);
            this.FirstNameBox.TabIndex = 0;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(23, 382);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(120, 30);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Values.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Location = new System.Drawing.Point(275, 382);
            this.SubmitButton.Margin = new System.Windows.Forms.Padding(4);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(120, 30);
            this.SubmitButton.TabIndex = 2;
            this.SubmitButton.Values.Text = "Submit";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // KryptonSponsorRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 427);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.AccountInfoGroup);
            this.Controls.Add(this.LoginDetailsGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KryptonSponsorRegistration";
            this.Text = "Sponsor Manager Registration";
            ((System.ComponentModel.ISupportInitialize)(this.LoginDetailsGroup.Panel)).EndInit();
            this.LoginDetailsGroup.Panel.ResumeLayout(false);
            this.LoginDetailsGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoginDetailsGroup)).EndInit();
            this.LoginDetailsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountInfoGroup.Panel)).EndInit();
            this.AccountInfoGroup.Panel.ResumeLayout(false);
            this.AccountInfoGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountInfoGroup)).EndInit();
            this.AccountInfoGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox LoginDetailsGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox AccountInfoGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordConfirmLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel UsernameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel EmailLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordConfirmBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox UsernameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox EmailBox;
        /// <summary>
        /// The mask "(999) 000-0000" makes the three area-code digits optional and the last seven
        /// required, so MaskCompleted is true once those seven are typed, for example "(   )
        /// 123-4567".
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox PhoneNumberBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PhoneNumberLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LastNameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel FirstNameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox LastNameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox FirstNameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton CancelButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton SubmitButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel SponsorIdLabel;
        /// <summary>
        /// A plain text box, so the whole-number rule is enforced only by int.TryParse on submit.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox IdBox;
    }
}
