/*
 * Runs a form for creating a sponsor company account. On Submit, the click handler reads the
 * credential, email and name fields and runs each through one shared FormatChecker. Only when no
 * check fails does it pass all seven values, including the masked phone text, to a stored
 * procedure through a database context. A result of -1 keeps the form open with a message; any
 * other result shows a confirmation and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class sponsorAccountCreationPage : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// One checker instance is reused by every submit.
        /// </summary>
        private readonly FormatChecker checker = new FormatChecker();
        public sponsorAccountCreationPage()
        {
            InitializeComponent();
        }
        private void SponsorAccountCreationPage_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Submits the info to the database but checks all the correct inputs are there before.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubmitInfo_Button_Click(object sender, EventArgs e)
        {

            string username, password, phone, email, firstName, lastName, companyName;
            bool noError = true;
            // Resetting the label first stops a message from an earlier failed submit lingering
            // after a clean attempt.
            errorReport_Label.Text = " ";

            // grab the string from the masked textbox
            phone = phoneNumber_Input.Text;

            // FIRST CHECK
            username = username_Input.Text;
            password = password_Input.Text;

            // A true result from any checker call is treated as a failure.
            if (checker.SqlInjectionCheck(username) || checker.SqlInjectionCheck(password))
            {
                Console.WriteLine("ERROR: FOUND POSSIBLE SQL INJECTION ATTEMPT");
                errorReport_Label.Text = "Can't contain special characters in your credentials!";
                noError = false;
            }

            // SECOND CHECK
            email = email_Input.Text;
            // Each check only clears noError and does not return, so all three run; a later
            // failure overwrites the label, so a bad email plus a bad name shows only the name
            // message.
            if (checker.EmailCheck(email))
            {
                Console.WriteLine("ERROR: EMAIL IS INCORRECT FORMAT");
                errorReport_Label.Text = "Please make sure your email is a correct format!";
                noError = false;
            }

            // THIRD CHECK
            firstName = firstName_Input.Text;
            lastName = lastName_Input.Text;
            companyName = companyName_Input.Text;

            if (checker.NameCheck(firstName) || checker.NameCheck(lastName))
            {
                Console.WriteLine("ERROR: NAME IS INCORRECT FORMAT");
                errorReport_Label.Text = "Your name should only contain characters!";
                noError = false;
            }

            if (noError)
            {
                // The using block disposes the context on both the early return and the success
                // path.
                using (DriverDBEntities db = new DriverDBEntities())
                {
                    Console.WriteLine("Sending information to database.");

                    // The early return skips Close, so the user can edit the fields and submit
                    // again.
                    if(db.spGST_CreateSponsorCompany(companyName, firstName, lastName, phone, email, username, password) == -1)
                    {
                        Console.WriteLine("ERROR: Something went wront when attempting to create an account!");
                        errorReport_Label.Text = "Account has already been created!";
                        return;
                    }
                    Console.WriteLine("Information sent and received.");

                    MessageBox.Show("Your account has been created! You will now be taken back to the login page.", "Account Creation Successful", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    Close();
                }
            }
        }
    }
}
