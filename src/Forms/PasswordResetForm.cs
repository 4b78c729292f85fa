/*
 * Two-step password recovery dialog built on a Krypton navigator. The first page takes an email,
 * and the second takes the emailed code and a new password. NextButton_Click asks a stored
 * procedure what to do for that email, calls SendResetEmail when a new code should be sent, and
 * switches pages on success. ResendButton_Click reruns SendResetEmail. ResetButton_Click sends the
 * email, the parsed code and the new password to another procedure and, on success, hands this
 * form to the forms controller for removal. Each handler opens and disposes its own
 * DriverDBEntities context, and EmailBox.Text is the key passed to all three procedures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.Entity.Core.Objects;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public class PasswordResetForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public PasswordResetForm()
        {
            InitializeComponent();
        }

        private void KryptonPage2_Click(object sender, EventArgs e)
        {

        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            using (DriverDBEntities db = new DriverDBEntities())
            {
                db.Database.Log = s => { return; }; //print nothing

                // The name must match the output parameter of the spGST_EmailToInvalidate function
                // import, and Value is read only after the call has run.
                ObjectParameter result = new ObjectParameter("result", typeof(int));
                db.spGST_EmailToInvalidate(EmailBox.Text, result);

                object output = result.Value;
                // The pattern check skips everything when the procedure returned no int, such as a
                // database null, so the user stays on the first page with no message.
                if (output is int intOut)
                {
                    // With 0 the form moves on without sending, so the second page keeps its
                    // designer text saying an email was sent recently. With 1 it sends a new email
                    // and moves on only if SendResetEmail returns true; short-circuit evaluation
                    // keeps SendResetEmail from running for 0. Any other value leaves the page
                    // unchanged.
                    if (intOut == 0 || (intOut == 1 && SendResetEmail()))
                    {
                        PasswordResetNavigator.SelectedPage = PasswordResetPage;
                    }
                }
            }
        }

        private void ResendButton_Click(object sender, EventArgs e)
        {
            SendResetEmail();
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            int resetCode;
            // A code that is not a whole number within int range ends the click silently, with no
            // message and no database call.
            if (!Int32.TryParse(ResetCodeBox.Text, out resetCode))
            {
                return;
            }
            // Exact, case-sensitive comparison, done before any database context is opened.
            if (PasswordBox.Text != ConfirmPasswordBox.Text)
            {
                MessageBox.Show("The passwords do not match.", "Password Not Set", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (DriverDBEntities db = new DriverDBEntities())
            {
                ObjectParameter errorno = new ObjectParameter("err", typeof(int));
                db.spGST_PasswordRecoveryReset(EmailBox.Text, resetCode, PasswordBox.Text, errorno);

                object output = errorno.Value;
                // Only err equal to 1 counts as success; any other result leaves the form open
                // without feedback.
                if (output is int intOut && intOut == 1)
                {
                    // Runs before the restart check, so the form is handed to the controller
                    // whether or not a home form exists.
                    Classes.FormsController.formControl.PasswordResetForm_Delete();
                    // From Account Settings: the session still logs in with the old password, so the user logs in again.
                    if (Classes.FormsController.formControl.kryptonHome != null)
                    {
                        System.Windows.Forms.Application.Restart();
                    }
                }

            }
        }

        private bool SendResetEmail()
        {
            using (DriverDBEntities db = new DriverDBEntities())
            {
                ObjectParameter errorno = new ObjectParameter("err", typeof(int));
                // Reads EmailBox again rather than a saved value, so editing the box between Next
                // and Resend targets the new text.
                db.spGST_PasswordRecoveryEmail(EmailBox.Text, errorno);

                object output = errorno.Value;
                if (output is int intOut)
                {
                    // Only 1 counts as sent. Replacing the label text means the second page no
                    // longer shows the designer's "recently" wording.
                    if (intOut == 1)
                    {
                        EmailDispatchLabel.Text = "An email has just been dispatched containing a code you can use to reset your password." +
                                                  "  If you did not receive the email, check your spam folder or try resending it.";
                        return true;
                    }
                }

                // Reached for any result other than 1, including a non-int output.
                EmailErrorLabel.Visible = true;
            }

            return false;
        }

        #region View Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.PasswordResetNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.PasswordResetUsername = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.EmailErrorLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.EmailBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.NextButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.EmailLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordResetPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.EmailDispatchLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.ResendButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ConfirmPasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ResetCodeLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ConfirmPasswordBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ResetCodeBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ResetButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordResetNavigator)).BeginInit();
            this.PasswordResetNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordResetUsername)).BeginInit();
            this.PasswordResetUsername.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordResetPage)).BeginInit();
            this.PasswordResetPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // PasswordResetNavigator
            // 
            this.PasswordResetNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordResetNavigator.Location = new System.Drawing.Point(0, 0);
            this.PasswordResetNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordResetNavigator.Name = "PasswordResetNavigator";
            this.PasswordResetNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.PasswordResetNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.PasswordResetUsername,
            this.PasswordResetPage});
            this.PasswordResetNavigator.SelectedIndex = 0;
            this.PasswordResetNavigator.Size = new System.Drawing.Size(331, 255);
            this.PasswordResetNavigator.TabIndex = 0;
            this.PasswordResetNavigator.Text = "kryptonNavigator1";
            // 
            // PasswordResetUsername
            // 
            this.PasswordResetUsername.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.PasswordResetUsername.Controls.Add(this.EmailErrorLabel);
            this.PasswordResetUsername.Controls.Add(this.EmailBox);
            this.PasswordResetUsername.Controls.Add(this.NextButton);
            this.PasswordResetUsername.Controls.Add(this.EmailLabel);
            this.PasswordResetUsername.Flags = 65534;
            this.PasswordResetUsername.LastVisibleSet = true;
            this.PasswordResetUsername.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordResetUsername.MinimumSize = new System.Drawing.Size(67, 62);
            this.PasswordResetUsername.Name = "PasswordResetUsername";
            this.PasswordResetUsername.Size = new System.Drawing.Size(329, 253);
            this.PasswordResetUsername.Text = "PasswordResetUsername";
            this.PasswordResetUsername.ToolTipTitle = "Page ToolTip";
            this.PasswordResetUsername.UniqueName = "5B49A7114439D2A9D4DDA3B922A9E9A8";
            // 
            // EmailErrorLabel
            // 
            this.EmailErrorLabel.Location = new System.Drawing.Point(19, 100);
            this.EmailErrorLabel.Margin = new System.Windows.Forms.Padding(4);
            this.EmailErrorLabel.Name = "EmailErrorLabel";
            this.EmailErrorLabel.Size = new System.Drawing.Size(281, 24);
            this.EmailErrorLabel.TabIndex = 3;
            this.EmailErrorLabel.Values.Text = "Error: No account exists with that email.";
            this.EmailErrorLabel.Visible = false;
            // 
            // EmailBox
            // 
            this.EmailBox.Location = new System.Drawing.Point(153, 42);
            this.EmailBox.Margin = new System.Windows.Forms.Padding(4);
            this.EmailBox.Name = "EmailBox";
            this.EmailBox.Size = new System.Drawing.Size(133, 27);
            this.EmailBox.TabIndex = 2;
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(89, 143);
            this.NextButton.Margin = new System.Windows.Forms.Padding(4);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(120, 31);
            this.NextButton.TabIndex = 1;
            this.NextButton.Values.Text = "Next";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // EmailLabel
            // 
            this.EmailLabel.Location = new System.Drawing.Point(15, 42);
            this.EmailLabel.Margin = new System.Windows.Forms.Padding(4);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(91, 24);
            this.EmailLabel.TabIndex = 0;
            this.EmailLabel.Values.Text = "Enter email:";
            // 
            // PasswordResetPage
            // 
            this.PasswordResetPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.PasswordResetPage.Controls.Add(this.EmailDispatchLabel);
            this.PasswordResetPage.Controls.Add(this.ResendButton);
            this.PasswordResetPage.Controls.Add(this.ConfirmPasswordLabel);
            this.PasswordResetPage.Controls.Add(this.PasswordLabel);
            this.PasswordResetPage.Controls.Add(this.ResetCodeLabel);
            this.PasswordResetPage.Controls.Add(this.ConfirmPasswordBox);
            this.PasswordResetPage.Controls.Add(this.PasswordBox);
            this.PasswordResetPage.Controls.Add(this.ResetCodeBox);
            this.PasswordResetPage.Controls.Add(this.ResetButton);
            this.PasswordResetPage.Flags = 65534;
            this.PasswordResetPage.LastVisibleSet = true;
            this.PasswordResetPage.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordResetPage.MinimumSize = new System.Drawing.Size(67, 62);
            this.PasswordResetPage.Name = "PasswordResetPage";
            this.PasswordResetPage.Size = new System.Drawing.Size(593, 320);
            this.PasswordResetPage.Text = "kryptonPage2";
            this.PasswordResetPage.ToolTipTitle = "Page ToolTip";
            this.PasswordResetPage.UniqueName = "2338F18F65B8967B6D44F2C05EBF5180";
            this.PasswordResetPage.Click += new System.EventHandler(this.KryptonPage2_Click);
            // 
            // EmailDispatchLabel
            // 
            this.EmailDispatchLabel.AutoSize = false;
            this.EmailDispatchLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.EmailDispatchLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.EmailDispatchLabel.Location = new System.Drawing.Point(19, 20);
            this.EmailDispatchLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EmailDispatchLabel.Name = "EmailDispatchLabel";
            this.EmailDispatchLabel.Size = new System.Drawing.Size(360, 62);
            this.EmailDispatchLabel.Text = "An email has been dispatched recently with a code you can use to reset your passwo" +
    "rd.  If you did not receive the email, you can try to resend it.";
            // 
            // ResendButton
            // 
            this.ResendButton.Location = new System.Drawing.Point(409, 36);
            this.ResendButton.Margin = new System.Windows.Forms.Padding(4);
            this.ResendButton.Name = "ResendButton";
            this.ResendButton.Size = new System.Drawing.Size(120, 31);
            this.ResendButton.TabIndex = 7;
            this.ResendButton.Values.Text = "Resend";
            this.ResendButton.Click += new System.EventHandler(this.ResendButton_Click);
            // 
            // ConfirmPasswordLabel
            // 
            this.ConfirmPasswordLabel.Location = new System.Drawing.Point(19, 220);
            this.ConfirmPasswordLabel.Margin = new System.Windows.Forms.Padding(4);
            this.ConfirmPasswordLabel.Name = "ConfirmPasswordLabel";
            this.ConfirmPasswordLabel.Size = new System.Drawing.Size(135, 24);
            this.ConfirmPasswordLabel.TabIndex = 6;
            this.ConfirmPasswordLabel.Values.Text = "Confirm Password";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(19, 185);
            this.PasswordLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(111, 24);
            this.PasswordLabel.TabIndex = 5;
            this.PasswordLabel.Values.Text = "New Password";
            // 
            // ResetCodeLabel
            // 
            this.ResetCodeLabel.Location = new System.Drawing.Point(19, 149);
            this.ResetCodeLabel.Margin = new System.Windows.Forms.Padding(4);
            this.ResetCodeLabel.Name = "ResetCodeLabel";
            this.ResetCodeLabel.Size = new System.Drawing.Size(89, 24);
            this.ResetCodeLabel.TabIndex = 4;
            this.ResetCodeLabel.Values.Text = "Reset Code";
            // 
            // ConfirmPasswordBox
            // 
            this.ConfirmPasswordBox.Location = new System.Drawing.Point(172, 217);
            this.ConfirmPasswordBox.Margin = new System.Windows.Forms.Padding(4);
            this.ConfirmPasswordBox.Name = "ConfirmPasswordBox";
            this.ConfirmPasswordBox.PasswordChar = '●';
            this.ConfirmPasswordBox.Size = new System.Drawing.Size(133, 27);
            this.ConfirmPasswordBox.TabIndex = 3;
            this.ConfirmPasswordBox.UseSystemPasswordChar = true;
            // 
            // PasswordBox
            // 
            this.PasswordBox.Location = new System.Drawing.Point(172, 181);
            this.PasswordBox.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.PasswordChar = '●';
            this.PasswordBox.Size = new System.Drawing.Size(133, 27);
            this.PasswordBox.TabIndex = 2;
            this.PasswordBox.UseSystemPasswordChar = true;
            // 
            // ResetCodeBox
            // 
            this.ResetCodeBox.Location = new System.Drawing.Point(172, 145);
            this.ResetCodeBox.Margin = new System.Windows.Forms.Padding(4);
            this.ResetCodeBox.Name = "ResetCodeBox";
            this.ResetCodeBox.Size = new System.Drawing.Size(133, 27);
            this.ResetCodeBox.TabIndex = 1;
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(409, 217);
            this.ResetButton.Margin = new System.Windows.Forms.Padding(4);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(120, 31);
            this.ResetButton.TabIndex = 0;
            this.ResetButton.Values.Text = "Set Password";
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // PasswordResetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 255);
            this.Controls.Add(this.PasswordResetNavigator);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PasswordResetForm";
            this.Text = "Password Reset";
            ((System.ComponentModel.ISupportInitialize)(this.PasswordResetNavigator)).EndInit();
            this.PasswordResetNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PasswordResetUsername)).EndInit();
            this.PasswordResetUsername.ResumeLayout(false);
            this.PasswordResetUsername.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordResetPage)).EndInit();
            this.PasswordResetPage.ResumeLayout(false);
            this.PasswordResetPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Navigator.KryptonNavigator PasswordResetNavigator;
        /// <summary>
        /// First page, selected by SelectedIndex 0 in InitializeComponent: email entry and the Next
        /// button.
        /// </summary>
        private ComponentFactory.Krypton.Navigator.KryptonPage PasswordResetUsername;
        /// <summary>
        /// Second page, which the shown code switches to only from NextButton_Click.
        /// </summary>
        private ComponentFactory.Krypton.Navigator.KryptonPage PasswordResetPage;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox EmailBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton NextButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel EmailLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel EmailDispatchLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ResendButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ConfirmPasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ResetCodeLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ConfirmPasswordBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ResetCodeBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ResetButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel EmailErrorLabel;
        #endregion
    }


}
