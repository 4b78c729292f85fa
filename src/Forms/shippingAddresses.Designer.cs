namespace DriverIncentiveProgram_Telnoren.Forms
{
    partial class shippingAddresses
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
            this.addAddress_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.removeAddress_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.currAddress_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.currAddress_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.address_Listbox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // addAddress_Button
            // 
            this.addAddress_Button.Location = new System.Drawing.Point(12, 336);
            this.addAddress_Button.Name = "addAddress_Button";
            this.addAddress_Button.Size = new System.Drawing.Size(121, 29);
            this.addAddress_Button.TabIndex = 1;
            this.addAddress_Button.Values.Text = "Add Address";
            this.addAddress_Button.Click += new System.EventHandler(this.addAddress_Button_Click);
            // 
            // removeAddress_Button
            // 
            this.removeAddress_Button.Location = new System.Drawing.Point(511, 336);
            this.removeAddress_Button.Name = "removeAddress_Button";
            this.removeAddress_Button.Size = new System.Drawing.Size(212, 29);
            this.removeAddress_Button.TabIndex = 2;
            this.removeAddress_Button.Values.Text = "Remove Selected Address";
            this.removeAddress_Button.Click += new System.EventHandler(this.removeAddress_Button_Click);
            // 
            // currAddress_Label
            // 
            this.currAddress_Label.Location = new System.Drawing.Point(13, 13);
            this.currAddress_Label.Name = "currAddress_Label";
            this.currAddress_Label.Size = new System.Drawing.Size(125, 24);
            this.currAddress_Label.TabIndex = 3;
            this.currAddress_Label.Values.Text = "Current Address:";
            // 
            // currAddress_Textbox
            // 
            this.currAddress_Textbox.Location = new System.Drawing.Point(145, 13);
            this.currAddress_Textbox.Name = "currAddress_Textbox";
            this.currAddress_Textbox.Size = new System.Drawing.Size(578, 27);
            this.currAddress_Textbox.TabIndex = 4;
            // 
            // address_Listbox
            // 
            this.address_Listbox.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.address_Listbox.FormattingEnabled = true;
            this.address_Listbox.ItemHeight = 20;
            this.address_Listbox.Location = new System.Drawing.Point(13, 46);
            this.address_Listbox.Name = "address_Listbox";
            this.address_Listbox.Size = new System.Drawing.Size(710, 284);
            this.address_Listbox.TabIndex = 5;
            this.address_Listbox.DoubleClick += new System.EventHandler(this.shippingAddresses_Listbox_SelectedIndexChanged);
            // 
            // shippingAddresses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 376);
            this.Controls.Add(this.address_Listbox);
            this.Controls.Add(this.currAddress_Textbox);
            this.Controls.Add(this.currAddress_Label);
            this.Controls.Add(this.removeAddress_Button);
            this.Controls.Add(this.addAddress_Button);
            this.Name = "shippingAddresses";
            this.Text = "Shipping Addresses";
            this.Load += new System.EventHandler(this.shippingAddresses_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton addAddress_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonButton removeAddress_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel currAddress_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox currAddress_Textbox;
        private System.Windows.Forms.ListBox address_Listbox;
    }
}
