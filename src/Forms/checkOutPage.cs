/*
 * Shows the cart as a checkout: one line per item with its cost in points, the totals, and the
 * active shipping address. Load builds the lines through generateContainers and then fills the
 * address boxes. Place Order calls spDRV_PlaceOrder for each cart item and removes the item from
 * cart once it is placed. The first refusal rebuilds the lines from what remains and stops there.
 * Only when every item is placed does it check the alert setting, possibly send mail, refresh the
 * home page and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using ComponentFactory.Krypton.Toolkit;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    /// <summary>
    /// Checkout screen for the home page's cart: the items in points, the total, the points left and
    /// the active shipping address; placing the order records it and sends the confirmation email.
    /// </summary>
    public class checkOutPage : KryptonForm
    {
        private string dbconnect;
        /// <summary>
        /// Read by the field initializer before the constructor body runs, so
        /// FormsController.formControl.kryptonHome must already be set when this form is built.
        /// </summary>
        private List<Catalog> cart = FormsController.formControl.kryptonHome.LocalCart;

        private System.ComponentModel.IContainer components;
        private DriverPipelineDBDataSet driverPipelineDBDataSet;
        private System.Windows.Forms.BindingSource shippingAddressBindingSource;
        private DriverIncentiveProgram_Telnoren.DriverPipelineDBDataSetTableAdapters.ShippingAddressTableAdapter shippingAddressTableAdapter;
        private System.Windows.Forms.BindingSource shippingAddressBindingSource3;
        private System.Windows.Forms.BindingSource shippingAddressBindingSource2;
        private System.Windows.Forms.BindingSource shippingAddressBindingSource1;
        private System.Windows.Forms.FlowLayoutPanel order_Flowpanel;
        private System.Windows.Forms.Panel address_Panel;
        private KryptonLabel cartPage_Title;
        private KryptonLabel totalPoints_Label;
        private KryptonButton placeOrder_Button;
        private KryptonLabel pointsAfterwards_Label;
        private KryptonButton changeAddress_Button;
        private KryptonLabel address_Label;
        private KryptonTextBox street_Textbox;
        private KryptonLabel street_Label;
        private KryptonLabel state_Label;
        private KryptonLabel zipcode_Label;
        private KryptonTextBox state_Textbox;
        private KryptonTextBox zipcode_Textbox;

        public checkOutPage(string dbconnection)
        {
            InitializeComponent();
            // The Load handler reads this later, when the form is shown, so setting it after
            // InitializeComponent is enough.
            this.dbconnect = dbconnection;
        }

        private void checkOutPage_Load(object sender, EventArgs e)
        {
            generateContainers();
            using (DriverDBEntities db = new DriverDBEntities(dbconnect))
            {
                // No active address leaves the boxes empty.
                foreach (vwDRV_GetActiveAddress address in db.vwDRV_GetActiveAddress)
                {
                    street_Textbox.Text = address.AddressL1 + ", " + address.City;
                    state_Textbox.Text = address.State;
                    zipcode_Textbox.Text = address.Zip;
                }
            }
        }

        /// <summary>
        /// Records one order per cart item (spDRV_PlaceOrder takes its points), then sends the
        /// confirmation email when the profile's order update alert setting equals 1. An item that
        /// is not placed is explained, and the checkout stays open with the items not yet ordered.
        /// </summary>
        private void placeOrder_Button_Click(object sender, EventArgs e)
        {
            using (DriverDBEntities db = new DriverDBEntities(dbconnect))
            {
                // ToList enumerates a copy, so cart.Remove below does not break the loop over
                // cart.
                foreach (Catalog item in cart.ToList())
                {
                    // 1 ordered, 0 not enough points, -1 not in the active sponsor's catalog, -2 no active address.
                    int? placed = db.spDRV_PlaceOrder(item.ProductID).First();
                    if (placed != 1)
                    {
                        // 0 and -2 get their own messages; every other value that is not 1, null
                        // included, falls through to the catalog message.
                        MessageBox.Show(placed == 0 ? "You do not have enough points for " + item.ItemName + "."
                            : placed == -2 ? "You have no shipping address. Please add one with Change Address."
                            : item.ItemName + " is no longer in your sponsor's catalog.", "Order Not Placed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The cart keeps only the items not yet ordered, so trying again orders none twice.
                        order_Flowpanel.Controls.Clear();
                        // generateContainers only adds labels, hence the Clear before it; the
                        // totals and points left are recomputed from the shortened cart.
                        generateContainers();
                        // Returning skips the mail, the home refresh and Close, so items placed
                        // before the refusal get no confirmation mail from this call.
                        return;
                    }
                    cart.Remove(item);
                }
                // Reached only after every item is placed; the address and the user ID for the
                // settings lookup come from the first profile row.
                var profile = db.vwSharedProfileElements.First();
                string email = profile.Email;
                // Get the order update alert status
                int? orderUpdateAlert = db.fnGetSettings(profile.UserID).First().orderUpdateAlert;

                // if order update alerts are on, send mail
                // Comparing int? to 1 is false when the setting is null, so a missing setting
                // sends no mail.
                if (orderUpdateAlert == 1)
                {
                    db.spSendMail(email, "Your order has been placed!", "Your order has been placed! You will receive an email later when your order has been processed!");
                }
            }
            // The refreshed home page starts with an empty cart and shows the new points.
            FormsController.formControl.KryptonHome_Refresh(dbconnect);
            Close();
        }

        private void changeAddress_Button_Click(object sender, EventArgs e)
        {
            // Only opens the address form; the boxes on this page were filled at load, and this
            // handler does not re-read them.
            FormsController.formControl.shippingAddresses_Create(dbconnect);
        }

        /// <summary>
        /// One line per cart item with its price in points, then the total and the points left at the
        /// active sponsor.
        /// </summary>
        private void generateContainers()
        {
            float total = 0, pointsLeft;
            using (DriverDBEntities db = new DriverDBEntities(dbconnect))
            {
                foreach (Catalog item in cart)
                {
                    // Price is a string parsed as a float, and each item's point value comes from
                    // its own sponsor; for example, Price "5.00" with a PointVal of 0.02 gives 250
                    // points.
                    float points = dollarsToPoints(float.Parse(item.Price), (float)db.fnDRV_GetSponsorInfo(item.SponsorID).First().PointVal);
                    KryptonLabel line = new KryptonLabel();
                    line.Text = item.ItemName + " | $" + item.Price + " | " + points + " points";
                    order_Flowpanel.Controls.Add(line);
                    order_Flowpanel.SetFlowBreak(line, true);
                    total += points;
                }
                // No active sponsor (an empty cart) counts as 0 points.
                pointsLeft = db.vwDRV_GetCurrentActiveSponsor.Select(s => s.Points).FirstOrDefault() - total;
            }
            // For items costing 250, 100 and 50 points this shows "Total Points (3 Items): 400
            // points"; an empty cart shows 0 Items and 0 points.
            totalPoints_Label.Text = "Total Points (" + cart.Count + " Items): " + total + " points";
            // Goes negative when the cart costs more than the balance: a balance of 300 points and
            // a total of 400 show -100.
            pointsAfterwards_Label.Text = "Total Points After Purchase: " + pointsLeft + " points";
        }

        /// <summary>
        /// Dollars over the sponsor's point value (the dollars one point is worth), rounded up, as
        /// spDRV_PlaceOrder takes them; the decimals keep 12.99 / 0.01 at 1299.
        /// </summary>
        private float dollarsToPoints(float dollars, float pointValue)
        {
            // Any fraction of a point rounds up: 5.01 dollars at 0.02 is 250.5, shown as 251.
            return (float)Math.Ceiling((decimal)dollars / (decimal)pointValue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the cart panel at the top left with the totals under it, the address panel at the
        /// bottom and the two buttons down the right, then hooks Load and both Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.shippingAddressBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.driverPipelineDBDataSet = new DriverPipelineDBDataSet();
            this.shippingAddressBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.shippingAddressBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.shippingAddressBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shippingAddressTableAdapter = new DriverIncentiveProgram_Telnoren.DriverPipelineDBDataSetTableAdapters.ShippingAddressTableAdapter();
            this.order_Flowpanel = new System.Windows.Forms.FlowLayoutPanel();
            this.address_Panel = new System.Windows.Forms.Panel();
            this.zipcode_Textbox = new KryptonTextBox();
            this.state_Textbox = new KryptonTextBox();
            this.zipcode_Label = new KryptonLabel();
            this.state_Label = new KryptonLabel();
            this.street_Textbox = new KryptonTextBox();
            this.street_Label = new KryptonLabel();
            this.cartPage_Title = new KryptonLabel();
            this.totalPoints_Label = new KryptonLabel();
            this.placeOrder_Button = new KryptonButton();
            this.pointsAfterwards_Label = new KryptonLabel();
            this.changeAddress_Button = new KryptonButton();
            this.address_Label = new KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverPipelineDBDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource)).BeginInit();
            this.address_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // shippingAddressBindingSource3
            // 
            this.shippingAddressBindingSource3.DataMember = "ShippingAddress";
            this.shippingAddressBindingSource3.DataSource = this.driverPipelineDBDataSet;
            // 
            // driverPipelineDBDataSet
            // 
            this.driverPipelineDBDataSet.DataSetName = "DriverPipelineDBDataSet";
            this.driverPipelineDBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // shippingAddressBindingSource2
            // 
            this.shippingAddressBindingSource2.DataMember = "ShippingAddress";
            this.shippingAddressBindingSource2.DataSource = this.driverPipelineDBDataSet;
            // 
            // shippingAddressBindingSource1
            // 
            this.shippingAddressBindingSource1.DataMember = "ShippingAddress";
            this.shippingAddressBindingSource1.DataSource = this.driverPipelineDBDataSet;
            // 
            // shippingAddressBindingSource
            // 
            this.shippingAddressBindingSource.DataMember = "ShippingAddress";
            this.shippingAddressBindingSource.DataSource = this.driverPipelineDBDataSet;
            // 
            // shippingAddressTableAdapter
            // 
            this.shippingAddressTableAdapter.ClearBeforeFill = true;
            // 
            // order_Flowpanel
            // 
            this.order_Flowpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.order_Flowpanel.Location = new System.Drawing.Point(16, 42);
            this.order_Flowpanel.Name = "order_Flowpanel";
            this.order_Flowpanel.Size = new System.Drawing.Size(799, 346);
            this.order_Flowpanel.TabIndex = 1;
            // 
            // address_Panel
            // 
            this.address_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.address_Panel.Controls.Add(this.zipcode_Textbox);
            this.address_Panel.Controls.Add(this.state_Textbox);
            this.address_Panel.Controls.Add(this.zipcode_Label);
            this.address_Panel.Controls.Add(this.state_Label);
            this.address_Panel.Controls.Add(this.street_Textbox);
            this.address_Panel.Controls.Add(this.street_Label);
            this.address_Panel.Location = new System.Drawing.Point(16, 454);
            this.address_Panel.Name = "address_Panel";
            this.address_Panel.Size = new System.Drawing.Size(799, 78);
            this.address_Panel.TabIndex = 2;
            // 
            // zipcode_Textbox
            // 
            this.zipcode_Textbox.Location = new System.Drawing.Point(299, 43);
            this.zipcode_Textbox.Name = "zipcode_Textbox";
            this.zipcode_Textbox.Size = new System.Drawing.Size(137, 27);
            this.zipcode_Textbox.TabIndex = 5;
            // 
            // state_Textbox
            // 
            this.state_Textbox.Location = new System.Drawing.Point(66, 43);
            this.state_Textbox.Name = "state_Textbox";
            this.state_Textbox.Size = new System.Drawing.Size(136, 27);
            this.state_Textbox.TabIndex = 4;
            // 
            // zipcode_Label
            // 
            this.zipcode_Label.Location = new System.Drawing.Point(223, 43);
            this.zipcode_Label.Name = "zipcode_Label";
            this.zipcode_Label.Size = new System.Drawing.Size(70, 24);
            this.zipcode_Label.TabIndex = 3;
            this.zipcode_Label.Values.Text = "Zipcode:";
            // 
            // state_Label
            // 
            this.state_Label.Location = new System.Drawing.Point(4, 43);
            this.state_Label.Name = "state_Label";
            this.state_Label.Size = new System.Drawing.Size(49, 24);
            this.state_Label.TabIndex = 2;
            this.state_Label.Values.Text = "State:";
            // 
            // street_Textbox
            // 
            this.street_Textbox.Location = new System.Drawing.Point(66, 4);
            this.street_Textbox.Name = "street_Textbox";
            this.street_Textbox.Size = new System.Drawing.Size(598, 27);
            this.street_Textbox.TabIndex = 1;
            // 
            // street_Label
            // 
            this.street_Label.Location = new System.Drawing.Point(4, 4);
            this.street_Label.Name = "street_Label";
            this.street_Label.Size = new System.Drawing.Size(55, 24);
            this.street_Label.TabIndex = 0;
            this.street_Label.Values.Text = "Street:";
            // 
            // cartPage_Title
            // 
            this.cartPage_Title.Location = new System.Drawing.Point(16, 12);
            this.cartPage_Title.Name = "cartPage_Title";
            this.cartPage_Title.Size = new System.Drawing.Size(110, 24);
            this.cartPage_Title.TabIndex = 3;
            this.cartPage_Title.Values.Text = "Shopping Cart";
            // 
            // totalPoints_Label
            // 
            this.totalPoints_Label.Location = new System.Drawing.Point(579, 394);
            this.totalPoints_Label.Name = "totalPoints_Label";
            this.totalPoints_Label.Size = new System.Drawing.Size(236, 24);
            this.totalPoints_Label.TabIndex = 4;
            this.totalPoints_Label.Values.Text = "Subtotal (0 Items): 000000 points";
            // 
            // placeOrder_Button
            // 
            this.placeOrder_Button.Location = new System.Drawing.Point(832, 42);
            this.placeOrder_Button.Name = "placeOrder_Button";
            this.placeOrder_Button.Size = new System.Drawing.Size(135, 45);
            this.placeOrder_Button.TabIndex = 5;
            this.placeOrder_Button.Values.Text = "Place Order";
            this.placeOrder_Button.Click += new System.EventHandler(this.placeOrder_Button_Click);
            // 
            // pointsAfterwards_Label
            // 
            this.pointsAfterwards_Label.Location = new System.Drawing.Point(516, 415);
            this.pointsAfterwards_Label.Name = "pointsAfterwards_Label";
            this.pointsAfterwards_Label.Size = new System.Drawing.Size(299, 24);
            this.pointsAfterwards_Label.TabIndex = 6;
            this.pointsAfterwards_Label.Values.Text = "Total Points After Purchase: 000000 points";
            // 
            // changeAddress_Button
            // 
            this.changeAddress_Button.Location = new System.Drawing.Point(832, 455);
            this.changeAddress_Button.Name = "changeAddress_Button";
            this.changeAddress_Button.Size = new System.Drawing.Size(135, 45);
            this.changeAddress_Button.TabIndex = 7;
            this.changeAddress_Button.Values.Text = "Change Address";
            this.changeAddress_Button.Click += new System.EventHandler(this.changeAddress_Button_Click);
            // 
            // address_Label
            // 
            this.address_Label.Location = new System.Drawing.Point(16, 424);
            this.address_Label.Name = "address_Label";
            this.address_Label.Size = new System.Drawing.Size(66, 24);
            this.address_Label.TabIndex = 8;
            this.address_Label.Values.Text = "Address";
            // 
            // checkOutPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 554);
            this.Controls.Add(this.address_Label);
            this.Controls.Add(this.changeAddress_Button);
            this.Controls.Add(this.pointsAfterwards_Label);
            this.Controls.Add(this.placeOrder_Button);
            this.Controls.Add(this.totalPoints_Label);
            this.Controls.Add(this.cartPage_Title);
            this.Controls.Add(this.address_Panel);
            this.Controls.Add(this.order_Flowpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "checkOutPage";
            this.Text = "Checkout";
            this.Load += new System.EventHandler(this.checkOutPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverPipelineDBDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAddressBindingSource)).EndInit();
            this.address_Panel.ResumeLayout(false);
            this.address_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
