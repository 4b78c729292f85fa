namespace DriverIncentiveProgram_Telnoren.Forms
{
    partial class sponsorAccountCreationPage
    {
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
            this.adminCreation = new System.Windows.Forms.Label();
            this.usrnameTitle_Label = new System.Windows.Forms.Label();
            this.passwordTitle_Label = new System.Windows.Forms.Label();
            this.emailTitle_Label = new System.Windows.Forms.Label();
            this.username_Input = new System.Windows.Forms.TextBox();
            this.password_Input = new System.Windows.Forms.TextBox();
            this.email_Input = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.credentials_Cont = new System.Windows.Forms.GroupBox();
            this.personalInfo_Cont = new System.Windows.Forms.GroupBox();
            this.phoneNumber_Input = new System.Windows.Forms.MaskedTextBox();
            this.phone_Label = new System.Windows.Forms.Label();
            this.lastName_Input = new System.Windows.Forms.TextBox();
            this.firstName_Input = new System.Windows.Forms.TextBox();
            this.lastName_Label = new System.Windows.Forms.Label();
            this.firstName_Label = new System.Windows.Forms.Label();
            this.companyInformation_Cont = new System.Windows.Forms.GroupBox();
            this.companyName_Input = new System.Windows.Forms.TextBox();
            this.submitInfo_Button = new System.Windows.Forms.Button();
            this.errorReport_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.credentials_Cont.SuspendLayout();
            this.personalInfo_Cont.SuspendLayout();
            this.companyInformation_Cont.SuspendLayout();
            this.SuspendLayout();
            // 
            // adminCreation
            // 
            this.adminCreation.AutoSize = true;
            this.adminCreation.Location = new System.Drawing.Point(170, 9);
            this.adminCreation.Name = "adminCreation";
            this.adminCreation.Size = new System.Drawing.Size(121, 13);
            this.adminCreation.TabIndex = 0;
            this.adminCreation.Text = "Admin Account Creation";
            // 
            // usrnameTitle_Label
            // 
            this.usrnameTitle_Label.AutoSize = true;
            this.usrnameTitle_Label.Location = new System.Drawing.Point(6, 16);
            this.usrnameTitle_Label.Name = "usrnameTitle_Label";
            this.usrnameTitle_Label.Size = new System.Drawing.Size(58, 13);
            this.usrnameTitle_Label.TabIndex = 1;
            this.usrnameTitle_Label.Text = "Username:";
            // 
            // passwordTitle_Label
            // 
            this.passwordTitle_Label.AutoSize = true;
            this.passwordTitle_Label.Location = new System.Drawing.Point(6, 43);
            this.passwordTitle_Label.Name = "passwordTitle_Label";
            this.passwordTitle_Label.Size = new System.Drawing.Size(56, 13);
            this.passwordTitle_Label.TabIndex = 2;
            this.passwordTitle_Label.Text = "Password:";
            // 
            // emailTitle_Label
            // 
            this.emailTitle_Label.AutoSize = true;
            this.emailTitle_Label.Location = new System.Drawing.Point(6, 97);
            this.emailTitle_Label.Name = "emailTitle_Label";
            this.emailTitle_Label.Size = new System.Drawing.Size(35, 13);
            this.emailTitle_Label.TabIndex = 3;
            this.emailTitle_Label.Text = "Email:";
            // 
            // username_Input
            // 
            this.username_Input.Location = new System.Drawing.Point(71, 16);
            this.username_Input.Name = "username_Input";
            this.username_Input.Size = new System.Drawing.Size(126, 20);
            this.username_Input.TabIndex = 4;
            // 
            // password_Input
            // 
            this.password_Input.Location = new System.Drawing.Point(71, 43);
            this.password_Input.Name = "password_Input";
            this.password_Input.Size = new System.Drawing.Size(126, 20);
            this.password_Input.TabIndex = 5;
            // 
            // email_Input
            // 
            this.email_Input.Location = new System.Drawing.Point(71, 97);
            this.email_Input.Name = "email_Input";
            this.email_Input.Size = new System.Drawing.Size(126, 20);
            this.email_Input.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Name:";
            // 
            // credentials_Cont
            // 
            this.credentials_Cont.Controls.Add(this.usrnameTitle_Label);
            this.credentials_Cont.Controls.Add(this.passwordTitle_Label);
            this.credentials_Cont.Controls.Add(this.username_Input);
            this.credentials_Cont.Controls.Add(this.password_Input);
            this.credentials_Cont.Location = new System.Drawing.Point(130, 34);
            this.credentials_Cont.Name = "credentials_Cont";
            this.credentials_Cont.Size = new System.Drawing.Size(206, 71);
            this.credentials_Cont.TabIndex = 9;
            this.credentials_Cont.TabStop = false;
            this.credentials_Cont.Text = "Credentials";
            // 
            // personalInfo_Cont
            // 
            this.personalInfo_Cont.Controls.Add(this.phoneNumber_Input);
            this.personalInfo_Cont.Controls.Add(this.phone_Label);
            this.personalInfo_Cont.Controls.Add(this.lastName_Input);
            this.personalInfo_Cont.Controls.Add(this.firstName_Input);
            this.personalInfo_Cont.Controls.Add(this.lastName_Label);
            this.personalInfo_Cont.Controls.Add(this.firstName_Label);
            this.personalInfo_Cont.Controls.Add(this.emailTitle_Label);
            this.personalInfo_Cont.Controls.Add(this.email_Input);
            this.personalInfo_Cont.Location = new System.Drawing.Point(130, 120);
            this.personalInfo_Cont.Name = "personalInfo_Cont";
            this.personalInfo_Cont.Size = new System.Drawing.Size(206, 126);
            this.personalInfo_Cont.TabIndex = 10;
            this.personalInfo_Cont.TabStop = false;
            this.personalInfo_Cont.Text = "Personal Information";
            // 
            // phoneNumber_Input
            // 
            this.phoneNumber_Input.Location = new System.Drawing.Point(71, 71);
            this.phoneNumber_Input.Mask = "(999) 000-0000";
            this.phoneNumber_Input.Name = "phoneNumber_Input";
            this.phoneNumber_Input.Size = new System.Drawing.Size(126, 20);
            this.phoneNumber_Input.TabIndex = 13;
            // 
            // phone_Label
            // 
            this.phone_Label.AutoSize = true;
            this.phone_Label.Location = new System.Drawing.Point(5, 71);
            this.phone_Label.Name = "phone_Label";
            this.phone_Label.Size = new System.Drawing.Size(41, 13);
            this.phone_Label.TabIndex = 12;
            this.phone_Label.Text = "Phone:";
            // 
            // lastName_Input
            // 
            this.lastName_Input.Location = new System.Drawing.Point(71, 45);
            this.lastName_Input.Name = "lastName_Input";
            this.lastName_Input.Size = new System.Drawing.Size(126, 20);
            this.lastName_Input.TabIndex = 11;
            // 
            // firstName_Input
            // 
            this.firstName_Input.Location = new System.Drawing.Point(71, 19);
            this.firstName_Input.Name = "firstName_Input";
            this.firstName_Input.Size = new System.Drawing.Size(126, 20);
            this.firstName_Input.TabIndex = 9;
            // 
            // lastName_Label
            // 
            this.lastName_Label.AutoSize = true;
            this.lastName_Label.Location = new System.Drawing.Point(6, 45);
            this.lastName_Label.Name = "lastName_Label";
            this.lastName_Label.Size = new System.Drawing.Size(61, 13);
            this.lastName_Label.TabIndex = 8;
            this.lastName_Label.Text = "Last Name:";
            // 
            // firstName_Label
            // 
            this.firstName_Label.AutoSize = true;
            this.firstName_Label.Location = new System.Drawing.Point(6, 19);
            this.firstName_Label.Name = "firstName_Label";
            this.firstName_Label.Size = new System.Drawing.Size(60, 13);
            this.firstName_Label.TabIndex = 7;
            this.firstName_Label.Text = "First Name:";
            // 
            // companyInformation_Cont
            // 
            this.companyInformation_Cont.Controls.Add(this.companyName_Input);
            this.companyInformation_Cont.Controls.Add(this.label1);
            this.companyInformation_Cont.Location = new System.Drawing.Point(130, 260);
            this.companyInformation_Cont.Name = "companyInformation_Cont";
            this.companyInformation_Cont.Size = new System.Drawing.Size(206, 51);
            this.companyInformation_Cont.TabIndex = 11;
            this.companyInformation_Cont.TabStop = false;
            this.companyInformation_Cont.Text = "Company Information";
            // 
            // companyName_Input
            // 
            this.companyName_Input.Location = new System.Drawing.Point(62, 19);
            this.companyName_Input.Name = "companyName_Input";
            this.companyName_Input.Size = new System.Drawing.Size(126, 20);
            this.companyName_Input.TabIndex = 8;
            // 
            // submitInfo_Button
            // 
            this.submitInfo_Button.Location = new System.Drawing.Point(130, 332);
            this.submitInfo_Button.Name = "submitInfo_Button";
            this.submitInfo_Button.Size = new System.Drawing.Size(206, 23);
            this.submitInfo_Button.TabIndex = 12;
            this.submitInfo_Button.Text = "Submit";
            this.submitInfo_Button.UseVisualStyleBackColor = true;
            this.submitInfo_Button.Click += new System.EventHandler(this.SubmitInfo_Button_Click);
            // 
            // errorReport_Label
            // 
            this.errorReport_Label.Location = new System.Drawing.Point(192, 361);
            this.errorReport_Label.Name = "errorReport_Label";
            this.errorReport_Label.Size = new System.Drawing.Size(6, 2);
            this.errorReport_Label.TabIndex = 13;
            this.errorReport_Label.Values.Text = "";
            // 
            // sponsorAccountCreationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 412);
            this.Controls.Add(this.errorReport_Label);
            this.Controls.Add(this.submitInfo_Button);
            this.Controls.Add(this.companyInformation_Cont);
            this.Controls.Add(this.personalInfo_Cont);
            this.Controls.Add(this.credentials_Cont);
            this.Controls.Add(this.adminCreation);
            this.Name = "sponsorAccountCreationPage";
            this.Text = "Account Creation";
            this.Load += new System.EventHandler(this.SponsorAccountCreationPage_Load);
            this.credentials_Cont.ResumeLayout(false);
            this.credentials_Cont.PerformLayout();
            this.personalInfo_Cont.ResumeLayout(false);
            this.personalInfo_Cont.PerformLayout();
            this.companyInformation_Cont.ResumeLayout(false);
            this.companyInformation_Cont.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label adminCreation;
        private System.Windows.Forms.Label usrnameTitle_Label;
        private System.Windows.Forms.Label passwordTitle_Label;
        private System.Windows.Forms.Label emailTitle_Label;
        private System.Windows.Forms.TextBox username_Input;
        private System.Windows.Forms.TextBox password_Input;
        private System.Windows.Forms.TextBox email_Input;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox credentials_Cont;
        private System.Windows.Forms.GroupBox personalInfo_Cont;
        private System.Windows.Forms.TextBox lastName_Input;
        private System.Windows.Forms.TextBox firstName_Input;
        private System.Windows.Forms.Label lastName_Label;
        private System.Windows.Forms.Label firstName_Label;
        private System.Windows.Forms.GroupBox companyInformation_Cont;
        private System.Windows.Forms.Label phone_Label;
        private System.Windows.Forms.Button submitInfo_Button;
        private System.Windows.Forms.TextBox companyName_Input;
        private System.Windows.Forms.MaskedTextBox phoneNumber_Input;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel errorReport_Label;
    }
}
