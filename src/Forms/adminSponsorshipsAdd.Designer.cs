namespace DriverIncentiveProgram_Telnoren.Forms
{
    /// <summary>
    /// Sponsorship add form layout.
    /// </summary>
    public partial class adminSponsorshipsAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The list of users available to add.
        /// </summary>
        private System.Windows.Forms.ListBox available_Listbox;

        /// <summary>
        /// The label in front of the current user.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel currUser_Label;

        /// <summary>
        /// The textbox showing the current user.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox currUser_Textbox;

        /// <summary>
        /// The add button.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton add_Button;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.available_Listbox = new System.Windows.Forms.ListBox();
            this.currUser_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.currUser_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.add_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();

            // available_Listbox
            this.available_Listbox.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.available_Listbox.FormattingEnabled = true;
            this.available_Listbox.ItemHeight = 20;
            this.available_Listbox.Location = new System.Drawing.Point(12, 43);
            this.available_Listbox.Name = "available_Listbox";
            this.available_Listbox.Size = new System.Drawing.Size(711, 304);
            this.available_Listbox.TabIndex = 0;
            this.available_Listbox.SelectedIndexChanged += new System.EventHandler(this.Available_Listbox_SelectedIndexChanged);

            // currUser_Label
            this.currUser_Label.Location = new System.Drawing.Point(13, 13);
            this.currUser_Label.Name = "currUser_Label";
            this.currUser_Label.Size = new System.Drawing.Size(122, 24);
            this.currUser_Label.TabIndex = 1;
            this.currUser_Label.Values.Text = "Add Sponsor to:";

            // currUser_Textbox
            this.currUser_Textbox.Location = new System.Drawing.Point(141, 13);
            this.currUser_Textbox.Name = "currUser_Textbox";
            this.currUser_Textbox.Size = new System.Drawing.Size(220, 27);
            this.currUser_Textbox.TabIndex = 2;

            // add_Button
            this.add_Button.Location = new System.Drawing.Point(627, 351);
            this.add_Button.Name = "add_Button";
            this.add_Button.Size = new System.Drawing.Size(96, 31);
            this.add_Button.TabIndex = 3;
            this.add_Button.Values.Text = "Add";
            this.add_Button.Click += new System.EventHandler(this.AddButton_Click);

            // adminSponsorshipsAdd
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 394);
            this.Controls.Add(this.add_Button);
            this.Controls.Add(this.currUser_Textbox);
            this.Controls.Add(this.currUser_Label);
            this.Controls.Add(this.available_Listbox);
            this.Name = "adminSponsorshipsAdd";
            this.Load += new System.EventHandler(this.AdminSponsorshipsAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
