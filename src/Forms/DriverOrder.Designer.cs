namespace DriverIncentiveProgram_Telnoren.Forms
{
    partial class DriverOrder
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
            this.ordernumber_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.buyer_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.address_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tracking_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.price_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.productID_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.productName_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.trackingNumber_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.orderDetails_Group = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.openInBrowser_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.shippingInfo_Group = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.placeOrder_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.issue_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.orderDetails_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDetails_Group.Panel)).BeginInit();
            this.orderDetails_Group.Panel.SuspendLayout();
            this.orderDetails_Group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shippingInfo_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingInfo_Group.Panel)).BeginInit();
            this.shippingInfo_Group.Panel.SuspendLayout();
            this.shippingInfo_Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // ordernumber_Label
            // 
            this.ordernumber_Label.Location = new System.Drawing.Point(3, 3);
            this.ordernumber_Label.Name = "ordernumber_Label";
            this.ordernumber_Label.Size = new System.Drawing.Size(152, 24);
            this.ordernumber_Label.TabIndex = 0;
            this.ordernumber_Label.Values.Text = "Order Number: 0000";
            // 
            // buyer_Label
            // 
            this.buyer_Label.Location = new System.Drawing.Point(4, 34);
            this.buyer_Label.Name = "buyer_Label";
            this.buyer_Label.Size = new System.Drawing.Size(53, 24);
            this.buyer_Label.TabIndex = 1;
            this.buyer_Label.Values.Text = "Buyer: ";
            // 
            // address_Label
            // 
            this.address_Label.Location = new System.Drawing.Point(4, 65);
            this.address_Label.Name = "address_Label";
            this.address_Label.Size = new System.Drawing.Size(134, 24);
            this.address_Label.TabIndex = 2;
            this.address_Label.Values.Text = "Shipping Address:";
            // 
            // tracking_Label
            // 
            this.tracking_Label.Location = new System.Drawing.Point(4, 96);
            this.tracking_Label.Name = "tracking_Label";
            this.tracking_Label.Size = new System.Drawing.Size(133, 24);
            this.tracking_Label.TabIndex = 3;
            this.tracking_Label.Values.Text = "Tracking Number:";
            // 
            // price_Label
            // 
            this.price_Label.Location = new System.Drawing.Point(3, 63);
            this.price_Label.Name = "price_Label";
            this.price_Label.Size = new System.Drawing.Size(85, 24);
            this.price_Label.TabIndex = 4;
            this.price_Label.Values.Text = "Price: 0000";
            // 
            // productID_Label
            // 
            this.productID_Label.Location = new System.Drawing.Point(3, 3);
            this.productID_Label.Name = "productID_Label";
            this.productID_Label.Size = new System.Drawing.Size(125, 24);
            this.productID_Label.TabIndex = 5;
            this.productID_Label.Values.Text = "Product ID: 0000";
            // 
            // productName_Label
            // 
            this.productName_Label.Location = new System.Drawing.Point(3, 33);
            this.productName_Label.Name = "productName_Label";
            this.productName_Label.Size = new System.Drawing.Size(68, 24);
            this.productName_Label.TabIndex = 6;
            this.productName_Label.Values.Text = "Product: ";
            // 
            // trackingNumber_Textbox
            // 
            this.trackingNumber_Textbox.Location = new System.Drawing.Point(144, 96);
            this.trackingNumber_Textbox.Name = "trackingNumber_Textbox";
            this.trackingNumber_Textbox.Size = new System.Drawing.Size(301, 27);
            this.trackingNumber_Textbox.TabIndex = 7;
            // 
            // orderDetails_Group
            // 
            this.orderDetails_Group.Location = new System.Drawing.Point(474, 12);
            this.orderDetails_Group.Name = "orderDetails_Group";
            // 
            // orderDetails_Group.Panel
            // 
            this.orderDetails_Group.Panel.Controls.Add(this.openInBrowser_Button);
            this.orderDetails_Group.Panel.Controls.Add(this.productID_Label);
            this.orderDetails_Group.Panel.Controls.Add(this.price_Label);
            this.orderDetails_Group.Panel.Controls.Add(this.productName_Label);
            this.orderDetails_Group.Size = new System.Drawing.Size(347, 239);
            this.orderDetails_Group.TabIndex = 8;
            this.orderDetails_Group.Values.Heading = "Order Details";
            // 
            // openInBrowser_Button
            // 
            this.openInBrowser_Button.Location = new System.Drawing.Point(3, 89);
            this.openInBrowser_Button.Name = "openInBrowser_Button";
            this.openInBrowser_Button.Size = new System.Drawing.Size(135, 31);
            this.openInBrowser_Button.TabIndex = 7;
            this.openInBrowser_Button.Values.Text = "Open In Browser";
            this.openInBrowser_Button.Click += new System.EventHandler(this.openInBrowser_Button_Click);
            // 
            // shippingInfo_Group
            // 
            this.shippingInfo_Group.Location = new System.Drawing.Point(12, 12);
            this.shippingInfo_Group.Name = "shippingInfo_Group";
            // 
            // shippingInfo_Group.Panel
            // 
            this.shippingInfo_Group.Panel.Controls.Add(this.ordernumber_Label);
            this.shippingInfo_Group.Panel.Controls.Add(this.trackingNumber_Textbox);
            this.shippingInfo_Group.Panel.Controls.Add(this.buyer_Label);
            this.shippingInfo_Group.Panel.Controls.Add(this.tracking_Label);
            this.shippingInfo_Group.Panel.Controls.Add(this.address_Label);
            this.shippingInfo_Group.Size = new System.Drawing.Size(456, 239);
            this.shippingInfo_Group.TabIndex = 9;
            this.shippingInfo_Group.Values.Heading = "Shipping Information";
            // 
            // placeOrder_Button
            // 
            this.placeOrder_Button.Location = new System.Drawing.Point(687, 257);
            this.placeOrder_Button.Name = "placeOrder_Button";
            this.placeOrder_Button.Size = new System.Drawing.Size(134, 35);
            this.placeOrder_Button.TabIndex = 10;
            this.placeOrder_Button.Values.Text = "Place Order";
            this.placeOrder_Button.Click += new System.EventHandler(this.placeOrder_Button_Click);
            // 
            // issue_Button
            // 
            this.issue_Button.Location = new System.Drawing.Point(12, 257);
            this.issue_Button.Name = "issue_Button";
            this.issue_Button.Size = new System.Drawing.Size(114, 35);
            this.issue_Button.TabIndex = 11;
            this.issue_Button.Values.Text = "Raise Issue";
            this.issue_Button.Click += new System.EventHandler(this.issue_Button_Click);
            // 
            // DriverOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 306);
            this.Controls.Add(this.issue_Button);
            this.Controls.Add(this.placeOrder_Button);
            this.Controls.Add(this.shippingInfo_Group);
            this.Controls.Add(this.orderDetails_Group);
            this.Name = "DriverOrder";
            this.Text = "Order";
            this.Load += new System.EventHandler(this.DriverOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.orderDetails_Group.Panel)).EndInit();
            this.orderDetails_Group.Panel.ResumeLayout(false);
            this.orderDetails_Group.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderDetails_Group)).EndInit();
            this.orderDetails_Group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shippingInfo_Group.Panel)).EndInit();
            this.shippingInfo_Group.Panel.ResumeLayout(false);
            this.shippingInfo_Group.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shippingInfo_Group)).EndInit();
            this.shippingInfo_Group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel ordernumber_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel buyer_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel address_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel tracking_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel price_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel productID_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel productName_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox trackingNumber_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox orderDetails_Group;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox shippingInfo_Group;
        private ComponentFactory.Krypton.Toolkit.KryptonButton placeOrder_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonButton issue_Button;
        private ComponentFactory.Krypton.Toolkit.KryptonButton openInBrowser_Button;
    }
}
