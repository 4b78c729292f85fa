namespace DriverIncentiveProgram_Telnoren.Forms
{
    partial class accountInfoPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.personalInfo_GroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.shippingAddress_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.phone_Output = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.phone_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.email_Output = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.email_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fullName_Output = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.fullName_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.credentials_GroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.changePassword_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.username_Output = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.username_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sponsorSettings_GroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.point_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pointsVal_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.pointVal_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.companyDescription_Output = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.companyDescription_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sponsorCompany_Output = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.sponsorCompanyName_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.save_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.delete_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.driverSettings_Groupbox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.pointsUpdateAlert_CheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ordersUpdateAlert_Checkbox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ordersIssue_CheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.personalInfo_GroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personalInfo_GroupBox.Panel)).BeginInit();
            this.personalInfo_GroupBox.Panel.SuspendLayout();
            this.personalInfo_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.credentials_GroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentials_GroupBox.Panel)).BeginInit();
            this.credentials_GroupBox.Panel.SuspendLayout();
            this.credentials_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorSettings_GroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorSettings_GroupBox.Panel)).BeginInit();
            this.sponsorSettings_GroupBox.Panel.SuspendLayout();
            this.sponsorSettings_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.driverSettings_Groupbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverSettings_Groupbox.Panel)).BeginInit();
            this.driverSettings_Groupbox.Panel.SuspendLayout();
            this.driverSettings_Groupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // personalInfo_GroupBox
            // 
            this.personalInfo_GroupBox.Location = new System.Drawing.Point(16, 15);
            this.personalInfo_GroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.personalInfo_GroupBox.Name = "personalInfo_GroupBox";
            // 
            // personalInfo_GroupBox.Panel
            // 
            this.personalInfo_GroupBox.Panel.Controls.Add(this.shippingAddress_Button);
            this.personalInfo_GroupBox.Panel.Controls.Add(this.phone_Output);
            this.personalInfo_GroupBox.Panel.Controls.Add(this.phone_Label);
            this.personalInfo_GroupBox.Panel.Controls.Add(this.email_Output);
            this.personalInfo_GroupBox.Panel.Controls.Add(this.email_Label);
            this.personalInfo_GroupBox.Panel.Controls.Add(this.fullName_Output);
            this.personalInfo_GroupBox.Panel.Controls.Add(this.fullName_Label);
            this.personalInfo_GroupBox.Size = new System.Drawing.Size(344, 188);
            this.personalInfo_GroupBox.TabIndex = 0;
            this.personalInfo_GroupBox.Values.Heading = "Personal Information";
            // 
            // shippingAddress_Button
            // 
            this.shippingAddress_Button.Location = new System.Drawing.Point(146, 109);
            this.shippingAddress_Button.Name = "shippingAddress_Button";
            this.shippingAddress_Button.Size = new System.Drawing.Size(182, 34);
            this.shippingAddress_Button.TabIndex = 5;
            this.shippingAddress_Button.Values.Text = "Shipping Addresses";
            this.shippingAddress_Button.Click += new System.EventHandler(this.shippingAddress_Button_Click);
            // 
            // phone_Output
            // 
            this.phone_Output.Location = new System.Drawing.Point(103, 75);
            this.phone_Output.Margin = new System.Windows.Forms.Padding(4);
            this.phone_Output.Name = "phone_Output";
            this.phone_Output.Size = new System.Drawing.Size(225, 27);
            this.phone_Output.TabIndex = 4;
            // 
            // phone_Label
            // 
            this.phone_Label.Location = new System.Drawing.Point(4, 75);
            this.phone_Label.Margin = new System.Windows.Forms.Padding(4);
            this.phone_Label.Name = "phone_Label";
            this.phone_Label.Size = new System.Drawing.Size(58, 24);
            this.phone_Label.TabIndex = 3;
            this.phone_Label.Values.Text = "Phone: ";
            // 
            // email_Output
            // 
            this.email_Output.Location = new System.Drawing.Point(103, 39);
            this.email_Output.Margin = new System.Windows.Forms.Padding(4);
            this.email_Output.Name = "email_Output";
            this.email_Output.Size = new System.Drawing.Size(225, 27);
            this.email_Output.TabIndex = 1;
            // 
            // email_Label
            // 
            this.email_Label.Location = new System.Drawing.Point(5, 39);
            this.email_Label.Margin = new System.Windows.Forms.Padding(4);
            this.email_Label.Name = "email_Label";
            this.email_Label.Size = new System.Drawing.Size(51, 24);
            this.email_Label.TabIndex = 2;
            this.email_Label.Values.Text = "Email: ";
            // 
            // fullName_Output
            // 
            this.fullName_Output.Location = new System.Drawing.Point(103, 4);
            this.fullName_Output.Margin = new System.Windows.Forms.Padding(4);
            this.fullName_Output.Name = "fullName_Output";
            this.fullName_Output.ReadOnly = true;
            this.fullName_Output.Size = new System.Drawing.Size(225, 27);
            this.fullName_Output.TabIndex = 1;
            // 
            // fullName_Label
            // 
            this.fullName_Label.Location = new System.Drawing.Point(5, 4);
            this.fullName_Label.Margin = new System.Windows.Forms.Padding(4);
            this.fullName_Label.Name = "fullName_Label";
            this.fullName_Label.Size = new System.Drawing.Size(84, 24);
            this.fullName_Label.TabIndex = 1;
            this.fullName_Label.Values.Text = "Full Name: ";
            // 
            // credentials_GroupBox
            // 
            this.credentials_GroupBox.Location = new System.Drawing.Point(368, 15);
            this.credentials_GroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.credentials_GroupBox.Name = "credentials_GroupBox";
            // 
            // credentials_GroupBox.Panel
            // 
            this.credentials_GroupBox.Panel.Controls.Add(this.changePassword_Button);
            this.credentials_GroupBox.Panel.Controls.Add(this.username_Output);
            this.credentials_GroupBox.Panel.Controls.Add(this.username_Label);
            this.credentials_GroupBox.Size = new System.Drawing.Size(344, 188);
            this.credentials_GroupBox.TabIndex = 1;
            this.credentials_GroupBox.Values.Heading = "Login Credentials";
            // 
            // changePassword_Button
            // 
            this.changePassword_Button.Location = new System.Drawing.Point(184, 40);
            this.changePassword_Button.Margin = new System.Windows.Forms.Padding(4);
            this.changePassword_Button.Name = "changePassword_Button";
            this.changePassword_Button.Size = new System.Drawing.Size(144, 31);
            this.changePassword_Button.TabIndex = 2;
            this.changePassword_Button.Values.Text = "Change Password";
            this.changePassword_Button.Click += new System.EventHandler(this.changePassword_Button_Click);
            // 
            // username_Output
            // 
            this.username_Output.Location = new System.Drawing.Point(103, 5);
            this.username_Output.Margin = new System.Windows.Forms.Padding(4);
            this.username_Output.Name = "username_Output";
            this.username_Output.ReadOnly = true;
            this.username_Output.Size = new System.Drawing.Size(225, 27);
            this.username_Output.TabIndex = 2;
            // 
            // username_Label
            // 
            this.username_Label.Location = new System.Drawing.Point(5, 5);
            this.username_Label.Margin = new System.Windows.Forms.Padding(4);
            this.username_Label.Name = "username_Label";
            this.username_Label.Size = new System.Drawing.Size(83, 24);
            this.username_Label.TabIndex = 0;
            this.username_Label.Values.Text = "Username: ";
            // 
            // sponsorSettings_GroupBox
            // 
            this.sponsorSettings_GroupBox.Location = new System.Drawing.Point(368, 200);
            this.sponsorSettings_GroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.sponsorSettings_GroupBox.Name = "sponsorSettings_GroupBox";
            // 
            // sponsorSettings_GroupBox.Panel
            // 
            this.sponsorSettings_GroupBox.Panel.Controls.Add(this.point_Label);
            this.sponsorSettings_GroupBox.Panel.Controls.Add(this.pointsVal_Textbox);
            this.sponsorSettings_GroupBox.Panel.Controls.Add(this.pointVal_Label);
            this.sponsorSettings_GroupBox.Panel.Controls.Add(this.companyDescription_Output);
            this.sponsorSettings_GroupBox.Panel.Controls.Add(this.companyDescription_Label);
            this.sponsorSettings_GroupBox.Panel.Controls.Add(this.sponsorCompany_Output);
            this.sponsorSettings_GroupBox.Panel.Controls.Add(this.sponsorCompanyName_Label);
            this.sponsorSettings_GroupBox.Size = new System.Drawing.Size(344, 247);
            this.sponsorSettings_GroupBox.TabIndex = 2;
            this.sponsorSettings_GroupBox.Values.Heading = "Sponsor Settings";
            // 
            // point_Label
            // 
            this.point_Label.Location = new System.Drawing.Point(105, 158);
            this.point_Label.Name = "point_Label";
            this.point_Label.Size = new System.Drawing.Size(87, 24);
            this.point_Label.TabIndex = 6;
            this.point_Label.Values.Text = "1 point = $";
            // 
            // pointsVal_Textbox
            // 
            this.pointsVal_Textbox.Location = new System.Drawing.Point(198, 157);
            this.pointsVal_Textbox.Name = "pointsVal_Textbox";
            this.pointsVal_Textbox.Size = new System.Drawing.Size(106, 27);
            this.pointsVal_Textbox.TabIndex = 5;
            // 
            // pointVal_Label
            // 
            this.pointVal_Label.Location = new System.Drawing.Point(5, 158);
            this.pointVal_Label.Name = "pointVal_Label";
            this.pointVal_Label.Size = new System.Drawing.Size(93, 24);
            this.pointVal_Label.TabIndex = 4;
            this.pointVal_Label.Values.Text = "Point Value:";
            // 
            // companyDescription_Output
            // 
            this.companyDescription_Output.Location = new System.Drawing.Point(24, 60);
            this.companyDescription_Output.Margin = new System.Windows.Forms.Padding(4);
            this.companyDescription_Output.Multiline = true;
            this.companyDescription_Output.Name = "companyDescription_Output";
            this.companyDescription_Output.Size = new System.Drawing.Size(304, 90);
            this.companyDescription_Output.TabIndex = 3;
            // 
            // companyDescription_Label
            // 
            this.companyDescription_Label.Location = new System.Drawing.Point(5, 38);
            this.companyDescription_Label.Margin = new System.Windows.Forms.Padding(4);
            this.companyDescription_Label.Name = "companyDescription_Label";
            this.companyDescription_Label.Size = new System.Drawing.Size(149, 24);
            this.companyDescription_Label.TabIndex = 2;
            this.companyDescription_Label.Values.Text = "Comany Description";
            // 
            // sponsorCompany_Output
            // 
            this.sponsorCompany_Output.Location = new System.Drawing.Point(148, 1);
            this.sponsorCompany_Output.Margin = new System.Windows.Forms.Padding(4);
            this.sponsorCompany_Output.Name = "sponsorCompany_Output";
            this.sponsorCompany_Output.Size = new System.Drawing.Size(180, 27);
            this.sponsorCompany_Output.TabIndex = 1;
            // 
            // sponsorCompanyName_Label
            // 
            this.sponsorCompanyName_Label.Location = new System.Drawing.Point(5, 5);
            this.sponsorCompanyName_Label.Margin = new System.Windows.Forms.Padding(4);
            this.sponsorCompanyName_Label.Name = "sponsorCompanyName_Label";
            this.sponsorCompanyName_Label.Size = new System.Drawing.Size(125, 24);
            this.sponsorCompanyName_Label.TabIndex = 0;
            this.sponsorCompanyName_Label.Values.Text = "Company Name:";
            // 
            // save_Button
            // 
            this.save_Button.Location = new System.Drawing.Point(592, 455);
            this.save_Button.Margin = new System.Windows.Forms.Padding(4);
            this.save_Button.Name = "save_Button";
            this.save_Button.Size = new System.Drawing.Size(120, 31);
            this.save_Button.TabIndex = 3;
            this.save_Button.Values.Text = "Save Changes";
            this.save_Button.Click += new System.EventHandler(this.Save_Button_Click);
            // 
            // delete_Button
            // 
            this.delete_Button.Location = new System.Drawing.Point(16, 455);
            this.delete_Button.Margin = new System.Windows.Forms.Padding(4);
            this.delete_Button.Name = "delete_Button";
            this.delete_Button.Size = new System.Drawing.Size(127, 31);
            this.delete_Button.TabIndex = 4;
            this.delete_Button.Values.ImageTransparentColor = System.Drawing.Color.Red;
            this.delete_Button.Values.Text = "Delete Account";
            this.delete_Button.Click += new System.EventHandler(this.Delete_Button_Click);
            // 
            // driverSettings_Groupbox
            // 
            this.driverSettings_Groupbox.Location = new System.Drawing.Point(16, 200);
            this.driverSettings_Groupbox.Margin = new System.Windows.Forms.Padding(4);
            this.driverSettings_Groupbox.Name = "driverSettings_Groupbox";
            // 
            // driverSettings_Groupbox.Panel
            // 
            this.driverSettings_Groupbox.Panel.Controls.Add(this.pointsUpdateAlert_CheckBox);
            this.driverSettings_Groupbox.Panel.Controls.Add(this.ordersUpdateAlert_Checkbox);
            this.driverSettings_Groupbox.Panel.Controls.Add(this.ordersIssue_CheckBox);
            this.driverSettings_Groupbox.Size = new System.Drawing.Size(344, 247);
            this.driverSettings_Groupbox.TabIndex = 5;
            this.driverSettings_Groupbox.Values.Heading = "Settings";
            // 
            // pointsUpdateAlert_CheckBox
            // 
            this.pointsUpdateAlert_CheckBox.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.pointsUpdateAlert_CheckBox.Location = new System.Drawing.Point(5, 69);
            this.pointsUpdateAlert_CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.pointsUpdateAlert_CheckBox.Name = "pointsUpdateAlert_CheckBox";
            this.pointsUpdateAlert_CheckBox.Size = new System.Drawing.Size(161, 24);
            this.pointsUpdateAlert_CheckBox.TabIndex = 8;
            this.pointsUpdateAlert_CheckBox.Values.Text = "Points Update Alert:";
            // 
            // ordersUpdateAlert_Checkbox
            // 
            this.ordersUpdateAlert_Checkbox.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.ordersUpdateAlert_Checkbox.Location = new System.Drawing.Point(4, 37);
            this.ordersUpdateAlert_Checkbox.Margin = new System.Windows.Forms.Padding(4);
            this.ordersUpdateAlert_Checkbox.Name = "ordersUpdateAlert_Checkbox";
            this.ordersUpdateAlert_Checkbox.Size = new System.Drawing.Size(158, 24);
            this.ordersUpdateAlert_Checkbox.TabIndex = 7;
            this.ordersUpdateAlert_Checkbox.Values.Text = "Order Update Alert:";
            // 
            // ordersIssue_CheckBox
            // 
            this.ordersIssue_CheckBox.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.ordersIssue_CheckBox.Location = new System.Drawing.Point(5, 5);
            this.ordersIssue_CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.ordersIssue_CheckBox.Name = "ordersIssue_CheckBox";
            this.ordersIssue_CheckBox.Size = new System.Drawing.Size(149, 24);
            this.ordersIssue_CheckBox.TabIndex = 6;
            this.ordersIssue_CheckBox.Values.Text = "Orders Issue Alert:";
            // 
            // accountInfoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 504);
            this.Controls.Add(this.driverSettings_Groupbox);
            this.Controls.Add(this.delete_Button);
            this.Controls.Add(this.save_Button);
            this.Controls.Add(this.sponsorSettings_GroupBox);
            this.Controls.Add(this.credentials_GroupBox);
            this.Controls.Add(this.personalInfo_GroupBox);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "accountInfoPage";
            this.Text = "Account Settings";
            this.Load += new System.EventHandler(this.AccountInfoPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.personalInfo_GroupBox.Panel)).EndInit();
            this.personalInfo_GroupBox.Panel.ResumeLayout(false);
            this.personalInfo_GroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.personalInfo_GroupBox)).EndInit();
            this.personalInfo_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.credentials_GroupBox.Panel)).EndInit();
            this.credentials_GroupBox.Panel.ResumeLayout(false);
            this.credentials_GroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.credentials_GroupBox)).EndInit();
            this.credentials_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sponsorSettings_GroupBox.Panel)).EndInit();
            this.sponsorSettings_GroupBox.Panel.ResumeLayout(false);
            this.sponsorSettings_GroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sponsorSettings_GroupBox)).EndInit();
            this.sponsorSettings_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.driverSettings_Groupbox.Panel)).EndInit();
            this.driverSettings_Groupbox.Panel.ResumeLayout(false);
            this.driverSettings_Groupbox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.driverSettings_Groupbox)).EndInit();
            this.driverSettings_Groupbox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox personalInfo_GroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox email_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel email_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox fullName_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel fullName_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox phone_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel phone_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox credentials_GroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel username_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox username_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonButton changePassword_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox sponsorSettings_GroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox sponsorCompany_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel sponsorCompanyName_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox companyDescription_Output;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel companyDescription_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonButton save_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonButton delete_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox driverSettings_Groupbox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox pointsUpdateAlert_CheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ordersUpdateAlert_Checkbox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ordersIssue_CheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton shippingAddress_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel point_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox pointsVal_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel pointVal_Label;
    }
}
