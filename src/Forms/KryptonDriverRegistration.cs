using System;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class KryptonDriverRegistration : KryptonForm
    {
        /// <summary>
        /// The resource icons are scaled to 16x16 and converted to bitmaps so they fit the text box
        /// button specs.
        /// </summary>
        readonly Image ErrorIcon = new Icon(Properties.Resources.IconError, new Size(16, 16)).ToBitmap();
        readonly Image OkayIcon = new Icon(Properties.Resources.IconOkay, new Size(16, 16)).ToBitmap();

        readonly bool otherCreate = false;

        /// <summary>
        /// Every flag starts false, and Submit is disabled in the designer, so each field must
        /// raise TextChanged at least once before submission is possible.
        /// </summary>
        RegistrationValidationState Validation = new RegistrationValidationState();
        class RegistrationValidationState
        {
            internal bool Email = false;
            internal bool Username = false;
            internal bool Password = false;

            internal bool FirstName = false;
            internal bool LastName = false;
            internal bool PhoneNumber = false;

            internal bool AllValid()
            {
                return Email && Username && Password &&
                    FirstName && LastName && PhoneNumber;
            }
        }

        /// <summary>
        /// Open the registration form and assign what type of account is being created.
        /// </summary>
        /// <param name="othCreate">True if admin or sponsor is creating the account, else false.</param>
        public KryptonDriverRegistration(bool othCreate)
        {
            InitializeComponent();
            otherCreate = othCreate;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            //trying to create a new account, so calling the class
            //passing the new account into function

            String username = UsernameBox.Text;
            String password = PasswordBox.Text;
            String email = EmailBox.Text;
            String First = FirstNameBox.Text;
            String Last = LastNameBox.Text;
            String phoneNumber = PhoneNumberBox.Text;

            // Result codes: 1 created, 0 general failure, -2 email already taken. Any other value
            // shows no message and leaves the form as it is.
            int result = DatabaseController.DatabaseGuestCreateDriver(new AccountDetails(First, Last, phoneNumber, email, username, password));
            if (result == 1)
            {
                MessageBox.Show("Account has been successfully created!", "Account Created", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //If admin, need to go to home screen
                //else if account creation, restart app and login
                if (otherCreate)
                {
                    // Hide does not raise FormClosing, so this path leaves
                    // DriverAccountCreation_Delete uncalled and the form stays alive for the home
                    // screen.
                    FormsController.formControl.KryptonHome_Refresh(FormsController.formControl.dbconectSave);
                    this.Hide();
                }
                else
                {
                    //Restart the application.
                    try
                    {
                        // If the restart throws, the error is swallowed and the registration form
                        // remains open.
                        System.Windows.Forms.Application.Restart();
                    }
                    catch { }
                }
            }
            else if (result == 0)
            {
                MessageBox.Show("Something went wrong!", "General Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (result == -2)
            {
                MessageBox.Show("That email has already been taken!", "Email Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // As after a submit: an admin's form only hides, a guest's closes back to the login.
            if (otherCreate)
                this.Hide();
            else
                this.Close();
        }

        private void EmailBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only whether the constructor throws matters. Empty or malformed text throws,
                // while the parsed address is discarded and the raw box text is what gets
                // submitted.
                string emailCheck = new System.Net.Mail.MailAddress(EmailBox.Text).Address;
            }
            catch
            {
                EmailBoxIcon.Image = ErrorIcon;
                Validation.Email = false;
                CheckCanSubmit();
                return;
            }
            Validation.Email = true;
            EmailBoxIcon.Image = OkayIcon;
            CheckCanSubmit();
        }

        private void UsernameBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(UsernameBox.Text))
            {
                UsernameBoxIcon.Image = ErrorIcon;
                Validation.Username = false;
                CheckCanSubmit();
                return;
            }
            Validation.Username = true;
            UsernameBoxIcon.Image = OkayIcon;
            CheckCanSubmit();
        }

        private void PasswordBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(PasswordBox.Text))
            {
                PasswordBoxIcon.Image = ErrorIcon;
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            PasswordBoxIcon.Image = OkayIcon;
            // Both password boxes share one flag, so each edit rechecks the match. Changing the
            // first box after confirming clears the flag again.
            if (PasswordBox.Text != PasswordConfirmBox.Text)
            {
                PasswordConfirmBoxIcon.Image = ErrorIcon;
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            Validation.Password = true;
            PasswordConfirmBoxIcon.Image = OkayIcon;
            CheckCanSubmit();
        }

        private void PasswordConfirmBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(PasswordConfirmBox.Text))
            {
                PasswordConfirmBoxIcon.Image = ErrorIcon;
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            if (PasswordBox.Text != PasswordConfirmBox.Text)
            {
                PasswordConfirmBoxIcon.Image = ErrorIcon;
                Validation.Password = false;
                CheckCanSubmit();
                return;
            }
            Validation.Password = true;
            PasswordConfirmBoxIcon.Image = OkayIcon;
            CheckCanSubmit();
        }

        private void FirstNameBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FirstNameBox.Text))
            {
                FirstNameBoxIcon.Image = ErrorIcon;
                Validation.FirstName = false;
                CheckCanSubmit();
                return;
            }
            FirstNameBoxIcon.Image = OkayIcon;
            Validation.FirstName = true;
            CheckCanSubmit();
        }

        private void LastNameBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(LastNameBox.Text))
            {
                LastNameBoxIcon.Image = ErrorIcon;
                Validation.LastName = false;
                CheckCanSubmit();
                return;
            }
            LastNameBoxIcon.Image = OkayIcon;
            Validation.LastName = true;
            CheckCanSubmit();
        }

        private void PhoneNumberBox_TextChanged(object sender, EventArgs e)
        {
            // Valid once every required digit of the mask "(999) 000-0000" is typed. The
            // designer's initial text is set before this handler is attached, so the phone box
            // must be edited once.
            Validation.PhoneNumber = PhoneNumberBox.MaskCompleted;
            PhoneNumberBoxIcon.Image = Validation.PhoneNumber ? OkayIcon : ErrorIcon;
            CheckCanSubmit();
        }

        /// <summary>
        /// Called after every flag change, because the button's Enabled state is the only gate on
        /// SubmitButton_Click.
        /// </summary>
        private void CheckCanSubmit()
        {
            this.SubmitButton.Enabled = Validation.AllValid();
        }

        /// <summary>
        /// Runs on every real close, but not when the form is only hidden. When the application
        /// exits (Application.Restart, or a logout after an admin's hidden form) the login window
        /// may already be disposed, so it is not shown again.
        /// </summary>
        private void KryptonDriverRegistration_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                FormsController.formControl.DriverAccountCreation_Delete();
        }
    }
}
