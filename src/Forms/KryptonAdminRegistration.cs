/*
 * A Krypton-styled Windows Forms dialog collects login details and account info for a new admin
 * account. Each input's TextChanged handler recomputes one flag in a shared validation-state
 * object and then calls CheckCanSubmit, which enables Submit only while every flag is true. Submit
 * reads the six fields, passes them to a stored procedure through a DriverDBEntities context, and
 * then asks FormsController to remove the form. Cancel only removes the form. Submit starts
 * disabled and every flag starts false, so the button and the flags agree before any typing.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public class KryptonAdminRegistration : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Holds one flag per input, except that the two password boxes share the Password flag.
        /// Every flag starts at the bool default of false.
        /// </summary>
        private class RegistrationValidationState
        {
            internal bool Email;
            internal bool Username;
            internal bool Password;
            internal bool FirstName;
            internal bool LastName;
            internal bool PhoneNumber;

            /// <summary>
            /// Returns true only when all six checks pass at the moment of the call; a single
            /// failing field makes the result false.
            /// </summary>
            internal bool AllValid()
            {
                return Email && Username && Password && FirstName && LastName && PhoneNumber;
            }
        }

        /// <summary>
        /// Every TextChanged handler writes its own flag here and then reads the combined result
        /// through CheckCanSubmit.
        /// </summary>
        private RegistrationValidationState Validation = new RegistrationValidationState();

        public KryptonAdminRegistration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text is read from the boxes at click time rather than from saved copies, so it is
        /// whatever the handlers last validated.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            var Username = UsernameBox.Text;
            var Password = PasswordBox.Text;
            var Email = EmailBox.Text;
            var FirstName = FirstNameBox.Text;
            var LastName = LastNameBox.Text;
            var Phone = PhoneNumberBox.Text;

            using (DriverDBEntities entities = new DriverDBEntities())
            {
                // The arguments go in a different order from the fields read above: phone comes
                // before first and last name. The context is disposed when the using block ends,
                // after the call returns.
                entities.spADM_CreateAccountForAdmin(Username, Password, Email, Phone, FirstName, LastName);
            }

            // If the procedure call throws, the exception skips this line and the form stays open.
            FormsController.formControl.AdminAccountCreation_Delete();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            FormsController.formControl.AdminAccountCreation_Delete();
        }


        /// <summary>
        /// The MailAddress constructor throws for malformed or empty input. Only a parse
        /// that succeeds sets the flag.
        /// </summary>
        private void EmailBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var addr = new MailAddress(EmailBox.Text);
                var Email = addr.Address;
            } catch
            {
                Validation.Email = false;
                CheckCanSubmit();
                return;
            }
            Validation.Email = true;
            CheckCanSubmit();
        }

        private void UsernameBox_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(UsernameBox.Text))
            {
                Validation.Username = false;
                CheckCanSubmit();
                return;
            }
            Validation.Username = true;
            CheckCanSubmit();
        }

        private void PasswordBox_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(PasswordBox.Text))
            {
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            // Both password handlers compare the same pair, so the box edited last decides the
            // flag. For example, password "abc" with an empty confirm box gives false, and typing
            // "abc" into the confirm box then sets the flag to true.
            if (PasswordBox.Text != PasswordConfirmBox.Text)
            {
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            Validation.Password = true;
            CheckCanSubmit();
        }

        /// <summary>
        /// Mirrors PasswordBox_TextChanged from the confirm side, so a mismatch caused by editing
        /// either box clears the flag.
        /// </summary>
        private void PasswordConfirmBox_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(PasswordConfirmBox.Text))
            {
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            if (PasswordBox.Text != PasswordConfirmBox.Text)
            {
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            Validation.Password = true;
            CheckCanSubmit();
        }

        private void FirstNameBox_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(FirstNameBox.Text))
            {
                Validation.FirstName = false;
                CheckCanSubmit();
                return;
            }
            Validation.FirstName = true;
            CheckCanSubmit();
        }

        private void LastNameBox_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(LastNameBox.Text))
            {
                Validation.LastName = false;
                CheckCanSubmit();
                return;
            }
            Validation.LastName = true;
            CheckCanSubmit();
        }

        /// <summary>
        /// The mask limits which characters can be typed; the number is valid once every required
        /// digit of the mask is filled in.
        /// </summary>
        private void PhoneNumberBox_TextChanged(object sender, EventArgs e)
        {
            // In the mask "(999) 000-0000", 9 marks an optional digit and 0 a required one. The
            // area code may stay blank, so "(   ) 555-1234" counts as complete, while "(555)
            // 555-12" does not.
            Validation.PhoneNumber = PhoneNumberBox.MaskCompleted;
            CheckCanSubmit();
        }

        /// <summary>
        /// Called after every flag change, so a field that stops passing its check disables Submit
        /// again.
        /// </summary>
        private void CheckCanSubmit()
        {
            SubmitButton.Enabled = Validation.AllValid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group boxes and their labelled inputs. Each label's Target links it to
        /// its box, and each input's TextChanged is wired to the handlers above. A new validated
        /// field needs wiring here, its own flag, and a term in AllValid.
        /// </summary>
        private void InitializeComponent()
        {
            this.LoginDetailsGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.PasswordConfirmLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsernameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.EmailLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordConfirmBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.UsernameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.EmailBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.AccountInfoGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.PhoneNumberBox = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.PhoneNumberLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LastNameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.FirstNameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LastNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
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
            this.LoginDetailsGroup.Location = new System.Drawing.Point(18, 18);
            this.LoginDetailsGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LoginDetailsGroup.Name = "LoginDetailsGroup";
            // 
            // LoginDetailsGroup.Panel
            // 
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordConfirmLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.UsernameLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.EmailLabel);
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordConfirmBox);
            this.LoginDetailsGroup.Panel.Controls.Add(this.PasswordBox);
            this.LoginDetailsGroup.Panel.Controls.Add(this.UsernameBox);
            this.LoginDetailsGroup.Panel.Controls.Add(this.EmailBox);
            this.LoginDetailsGroup.Size = new System.Drawing.Size(435, 263);
            this.LoginDetailsGroup.TabIndex = 0;
            this.LoginDetailsGroup.Values.Heading = "Login Details";
            // 
            // PasswordConfirmLabel
            // 
            this.PasswordConfirmLabel.AutoSize = false;
            this.PasswordConfirmLabel.Location = new System.Drawing.Point(4, 138);
            this.PasswordConfirmLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PasswordConfirmLabel.Name = "PasswordConfirmLabel";
            this.PasswordConfirmLabel.Size = new System.Drawing.Size(165, 35);
            this.PasswordConfirmLabel.TabIndex = 7;
            this.PasswordConfirmLabel.Target = this.PasswordConfirmBox;
            this.PasswordConfirmLabel.Values.Text = "Confirm Password";
            // 
            // PasswordConfirmBox
            // 
            this.PasswordConfirmBox.Location = new System.Drawing.Point(178, 138);
            this.PasswordConfirmBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PasswordConfirmBox.Name = "PasswordConfirmBox";
            this.PasswordConfirmBox.PasswordChar = '●';
            this.PasswordConfirmBox.Size = new System.Drawing.Size(240, 31);
            this.PasswordConfirmBox.TabIndex = 3;
            this.PasswordConfirmBox.UseSystemPasswordChar = true;
            this.PasswordConfirmBox.TextChanged += new System.EventHandler(this.PasswordConfirmBox_TextChanged);
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = false;
            this.PasswordLabel.Location = new System.Drawing.Point(4, 94);
            this.PasswordLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(135, 35);
            this.PasswordLabel.TabIndex = 6;
            this.PasswordLabel.Target = this.PasswordBox;
            this.PasswordLabel.Values.Text = "Password";
            // 
            // PasswordBox
            // 
            this.PasswordBox.Location = new System.Drawing.Point(178, 94);
            this.PasswordBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.PasswordChar = '●';
            this.PasswordBox.Size = new System.Drawing.Size(240, 31);
            this.PasswordBox.TabIndex = 2;
            this.PasswordBox.UseSystemPasswordChar = true;
            this.PasswordBox.TextChanged += new System.EventHandler(this.PasswordBox_TextChanged);
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.AutoSize = false;
            this.UsernameLabel.Location = new System.Drawing.Point(4, 49);
            this.UsernameLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(135, 35);
            this.UsernameLabel.TabIndex = 5;
            this.UsernameLabel.Target = this.UsernameBox;
            this.UsernameLabel.Values.Text = "Username";
            // 
            // UsernameBox
            // 
            this.UsernameBox.Location = new System.Drawing.Point(178, 49);
            this.UsernameBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UsernameBox.Name = "UsernameBox";
            this.UsernameBox.Size = new System.Drawing.Size(240, 31);
            this.UsernameBox.TabIndex = 1;
            this.UsernameBox.TextChanged += new System.EventHandler(this.UsernameBox_TextChanged);
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = false;
            this.EmailLabel.Location = new System.Drawing.Point(4, 5);
            this.EmailLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(60, 35);
            this.EmailLabel.TabIndex = 4;
            this.EmailLabel.Target = this.EmailBox;
            this.EmailLabel.Values.Text = "Email";
            // 
            // EmailBox
            // 
            this.EmailBox.Location = new System.Drawing.Point(178, 5);
            this.EmailBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EmailBox.Name = "EmailBox";
            this.EmailBox.Size = new System.Drawing.Size(240, 31);
            this.EmailBox.TabIndex = 0;
            this.EmailBox.TextChanged += new System.EventHandler(this.EmailBox_TextChanged);
            // 
            // AccountInfoGroup
            // 
            this.AccountInfoGroup.Location = new System.Drawing.Point(18, 291);
            this.AccountInfoGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.AccountInfoGroup.Size = new System.Drawing.Size(435, 177);
            this.AccountInfoGroup.TabIndex = 1;
            this.AccountInfoGroup.Values.Heading = "Account Info";
            // 
            // PhoneNumberBox
            // 
            this.PhoneNumberBox.Location = new System.Drawing.Point(178, 94);
            this.PhoneNumberBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PhoneNumberBox.Mask = "(999) 000-0000";
            this.PhoneNumberBox.Name = "PhoneNumberBox";
            this.PhoneNumberBox.Size = new System.Drawing.Size(240, 32);
            this.PhoneNumberBox.TabIndex = 6;
            this.PhoneNumberBox.Text = "(   )    -";
            this.PhoneNumberBox.TextChanged += new System.EventHandler(this.PhoneNumberBox_TextChanged);
            // 
            // PhoneNumberLabel
            // 
            this.PhoneNumberLabel.AutoSize = false;
            this.PhoneNumberLabel.Location = new System.Drawing.Point(4, 94);
            this.PhoneNumberLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PhoneNumberLabel.Name = "PhoneNumberLabel";
            this.PhoneNumberLabel.Size = new System.Drawing.Size(165, 35);
            this.PhoneNumberLabel.TabIndex = 5;
            this.PhoneNumberLabel.Target = this.PhoneNumberBox;
            this.PhoneNumberLabel.Values.Text = "Phone Number";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = false;
            this.LastNameLabel.Location = new System.Drawing.Point(4, 49);
            this.LastNameLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(135, 35);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Target = this.LastNameBox;
            this.LastNameLabel.Values.Text = "Last Name";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = false;
            this.FirstNameLabel.Location = new System.Drawing.Point(4, 5);
            this.FirstNameLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(135, 35);
            this.FirstNameLabel.TabIndex = 3;
            this.FirstNameLabel.Target = this.FirstNameBox;
            this.FirstNameLabel.Values.Text = "First Name";
            // 
            // LastNameBox
            // 
            this.LastNameBox.Location = new System.Drawing.Point(178, 49);
            this.LastNameBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LastNameBox.Name = "LastNameBox";
            this.LastNameBox.Size = new System.Drawing.Size(240, 31);
            this.LastNameBox.TabIndex = 1;
            this.LastNameBox.TextChanged += new System.EventHandler(this.LastNameBox_TextChanged);
            // 
            // FirstNameBox
            // 
            this.FirstNameBox.Location = new System.Drawing.Point(178, 5);
            this.FirstNameBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FirstNameBox.Name = "FirstNameBox";
            this.FirstNameBox.Size = new System.Drawing.Size(240, 31);
            this.FirstNameBox.TabIndex = 0;
            this.FirstNameBox.TextChanged += new System.EventHandler(this.FirstNameBox_TextChanged);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(26, 477);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(135, 38);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Values.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Enabled = false;
            this.SubmitButton.Location = new System.Drawing.Point(309, 477);
            this.SubmitButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(135, 38);
            this.SubmitButton.TabIndex = 2;
            this.SubmitButton.Values.Text = "Submit";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // KryptonAdminRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 534);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.AccountInfoGroup);
            this.Controls.Add(this.LoginDetailsGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "KryptonAdminRegistration";
            this.Text = "Admin Registration";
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

        /// <summary>
        /// Stays null in the code shown, so the null check in Dispose skips it and only
        /// base.Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox PhoneNumberBox;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel PhoneNumberLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel LastNameLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel FirstNameLabel;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox LastNameBox;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox FirstNameBox;

        private ComponentFactory.Krypton.Toolkit.KryptonButton CancelButton;

        private ComponentFactory.Krypton.Toolkit.KryptonButton SubmitButton;
    }
}
