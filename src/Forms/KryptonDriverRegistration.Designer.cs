namespace DriverIncentiveProgram_Telnoren.Forms
{
    partial class KryptonDriverRegistration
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.LoginDetailsGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.PasswordConfirmLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordConfirmBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordConfirmBoxIcon = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordBoxIcon = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.UsernameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsernameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.UsernameBoxIcon = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.EmailLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.EmailBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.EmailBoxIcon = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.AccountInfoGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.PhoneNumberBox = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.PhoneNumberBoxIcon = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.PhoneNumberLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LastNameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LastNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.LastNameBoxIcon = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.FirstNameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.FirstNameBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.FirstNameBoxIcon = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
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
            this.LoginDetailsGroup.Location = new System.Drawing.Point(16, 15);
            this.LoginDetailsGroup.Margin = new System.Windows.Forms.Padding(4);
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
            this.LoginDetailsGroup.Size = new System.Drawing.Size(387, 178);
            this.LoginDetailsGroup.TabIndex = 0;
            this.LoginDetailsGroup.Values.Heading = "Login Details";
            // 
            // PasswordConfirmLabel
            // 
            this.PasswordConfirmLabel.AutoSize = false;
            this.PasswordConfirmLabel.Location = new System.Drawing.Point(4, 111);
            this.PasswordConfirmLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordConfirmLabel.Name = "PasswordConfirmLabel";
            this.PasswordConfirmLabel.Size = new System.Drawing.Size(147, 28);
            this.PasswordConfirmLabel.TabIndex = 7;
            this.PasswordConfirmLabel.Target = this.PasswordConfirmBox;
            this.PasswordConfirmLabel.Values.Text = "Confirm Password";
            // 
            // PasswordConfirmBox
            // 
            this.PasswordConfirmBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.PasswordConfirmBoxIcon});
            this.PasswordConfirmBox.Location = new System.Drawing.Point(159, 111);
            this.PasswordConfirmBox.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordConfirmBox.Name = "PasswordConfirmBox";
            this.PasswordConfirmBox.PasswordChar = '●';
            this.PasswordConfirmBox.Size = new System.Drawing.Size(213, 27);
            this.PasswordConfirmBox.TabIndex = 3;
            this.PasswordConfirmBox.UseSystemPasswordChar = true;
            this.PasswordConfirmBox.TextChanged += new System.EventHandler(this.PasswordConfirmBox_TextChanged);
            // 
            // PasswordConfirmBoxIcon
            // 
            this.PasswordConfirmBoxIcon.UniqueName = "CFA08689A4BB385FD0982B9A4387BA08";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = false;
            this.PasswordLabel.Location = new System.Drawing.Point(4, 75);
            this.PasswordLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(147, 28);
            this.PasswordLabel.TabIndex = 6;
            this.PasswordLabel.Target = this.PasswordBox;
            this.PasswordLabel.Values.Text = "Password";
            // 
            // PasswordBox
            // 
            this.PasswordBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.PasswordBoxIcon});
            this.PasswordBox.Location = new System.Drawing.Point(159, 75);
            this.PasswordBox.Margin = new System.Windows.Forms.Padding(4);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.PasswordChar = '●';
            this.PasswordBox.Size = new System.Drawing.Size(213, 27);
            this.PasswordBox.TabIndex = 2;
            this.PasswordBox.UseSystemPasswordChar = true;
            this.PasswordBox.TextChanged += new System.EventHandler(this.PasswordBox_TextChanged);
            // 
            // PasswordBoxIcon
            // 
            this.PasswordBoxIcon.UniqueName = "1E3CA2C5CB978F1AE47231CC145A6E4D";
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.AutoSize = false;
            this.UsernameLabel.Location = new System.Drawing.Point(4, 39);
            this.UsernameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(147, 28);
            this.UsernameLabel.TabIndex = 5;
            this.UsernameLabel.Target = this.UsernameBox;
            this.UsernameLabel.Values.Text = "Username";
            // 
            // UsernameBox
            // 
            this.UsernameBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.UsernameBoxIcon});
            this.UsernameBox.Location = new System.Drawing.Point(159, 39);
            this.UsernameBox.Margin = new System.Windows.Forms.Padding(4);
            this.UsernameBox.Name = "UsernameBox";
            this.UsernameBox.Size = new System.Drawing.Size(213, 27);
            this.UsernameBox.TabIndex = 1;
            this.UsernameBox.TextChanged += new System.EventHandler(this.UsernameBox_TextChanged);
            // 
            // UsernameBoxIcon
            // 
            this.UsernameBoxIcon.UniqueName = "D05FBF41741244B6F8AF8237CF4417A8";
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = false;
            this.EmailLabel.Location = new System.Drawing.Point(4, 4);
            this.EmailLabel.Margin = new System.Windows.Forms.Padding(4);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(147, 28);
            this.EmailLabel.TabIndex = 4;
            this.EmailLabel.Target = this.EmailBox;
            this.EmailLabel.Values.Text = "Email";
            // 
            // EmailBox
            // 
            this.EmailBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.EmailBoxIcon});
            this.EmailBox.Location = new System.Drawing.Point(159, 4);
            this.EmailBox.Margin = new System.Windows.Forms.Padding(4);
            this.EmailBox.Name = "EmailBox";
            this.EmailBox.Size = new System.Drawing.Size(213, 27);
            this.EmailBox.TabIndex = 0;
            this.EmailBox.TextChanged += new System.EventHandler(this.EmailBox_TextChanged);
            // 
            // EmailBoxIcon
            // 
            this.EmailBoxIcon.UniqueName = "C999A8AB2E224202E4B9AC42ED8EDE9E";
            // 
            // AccountInfoGroup
            // 
            this.AccountInfoGroup.Location = new System.Drawing.Point(16, 201);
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
            this.PhoneNumberBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.PhoneNumberBoxIcon});
            this.PhoneNumberBox.Location = new System.Drawing.Point(159, 75);
            this.PhoneNumberBox.Margin = new System.Windows.Forms.Padding(4);
            this.PhoneNumberBox.Mask = "(999) 000-0000";
            this.PhoneNumberBox.Name = "PhoneNumberBox";
            this.PhoneNumberBox.Size = new System.Drawing.Size(213, 27);
            this.PhoneNumberBox.TabIndex = 6;
            this.PhoneNumberBox.Text = "(   )    -";
            this.PhoneNumberBox.TextChanged += new System.EventHandler(this.PhoneNumberBox_TextChanged);
            // 
            // PhoneNumberBoxIcon
            // 
            this.PhoneNumberBoxIcon.UniqueName = "7A1CDC6B03504D2E22AEC5E092C66B4A";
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
            this.LastNameLabel.Size = new System.Drawing.Size(147, 28);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Target = this.LastNameBox;
            this.LastNameLabel.Values.Text = "Last Name";
            // 
            // LastNameBox
            // 
            this.LastNameBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.LastNameBoxIcon});
            this.LastNameBox.Location = new System.Drawing.Point(159, 39);
            this.LastNameBox.Margin = new System.Windows.Forms.Padding(4);
            this.LastNameBox.Name = "LastNameBox";
            this.LastNameBox.Size = new System.Drawing.Size(213, 27);
            this.LastNameBox.TabIndex = 1;
            this.LastNameBox.TextChanged += new System.EventHandler(this.LastNameBox_TextChanged);
            // 
            // LastNameBoxIcon
            // 
            this.LastNameBoxIcon.UniqueName = "E2D83FC6B4504A39D1A9F73F327D86E1";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = false;
            this.FirstNameLabel.Location = new System.Drawing.Point(4, 4);
            this.FirstNameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(147, 28);
            this.FirstNameLabel.TabIndex = 3;
            this.FirstNameLabel.Target = this.FirstNameBox;
            this.FirstNameLabel.Values.Text = "First Name";
            // 
            // FirstNameBox
            // 
            this.FirstNameBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.FirstNameBoxIcon});
            this.FirstNameBox.Location = new System.Drawing.Point(159, 4);
            this.FirstNameBox.Margin = new System.Windows.Forms.Padding(4);
            this.FirstNameBox.Name = "FirstNameBox";
            this.FirstNameBox.Size = new System.Drawing.Size(213, 27);
            this.FirstNameBox.TabIndex = 0;
            this.FirstNameBox.TextChanged += new System.EventHandler(this.FirstNameBox_TextChanged);
            // 
            // FirstNameBoxIcon
            // 
            this.FirstNameBoxIcon.UniqueName = "F3716F0847A84149BA9FD63AB1F79C1E";
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(23, 350);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(120, 31);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Values.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Enabled = false;
            this.SubmitButton.Location = new System.Drawing.Point(275, 350);
            this.SubmitButton.Margin = new System.Windows.Forms.Padding(4);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(120, 31);
            this.SubmitButton.TabIndex = 2;
            this.SubmitButton.Values.Text = "Submit";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // KryptonDriverRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 395);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.AccountInfoGroup);
            this.Controls.Add(this.LoginDetailsGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KryptonDriverRegistration";
            this.Text = "Driver Registration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KryptonDriverRegistration_FormClosing);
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
        private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox PhoneNumberBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PhoneNumberLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LastNameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel FirstNameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox LastNameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox FirstNameBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton CancelButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton SubmitButton;

        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny PasswordConfirmBoxIcon;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny PasswordBoxIcon;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny UsernameBoxIcon;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny EmailBoxIcon;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny PhoneNumberBoxIcon;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny LastNameBoxIcon;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny FirstNameBoxIcon;
    }
}
