/*
 * Shows purchase history as fixed-width text rows, built when the form's Load event fires rather
 * than in the constructor. previousOrders_Load reads every row of vwDRV_GetOrders through a
 * context built from the connection value given to the constructor. It adds a header, then one
 * line per order with padded columns for ID, price, shipped status, tracking number and address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public class previousOrders : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Kept for previousOrders_Load, which runs after the constructor has returned.
        /// </summary>
        string dbconnection;
        public previousOrders(string dbconnect)
        {
            InitializeComponent();
            dbconnection = dbconnect;
        }

        private void previousOrders_Load(object sender, EventArgs e)
        {
            using (DriverDBEntities db = new DriverDBEntities(dbconnection))
            {
                string line = "";
                string value = "";
                var orders = db.vwDRV_GetOrders.ToList();

                //Create header for Orders Listbox
                line += String.Format("{0,-10}", "Order #");
                // The widths 10, 10, 15, 30 and 60 must match those used for each order line
                // below, or the header and data columns drift apart.
                line += String.Format("{0,-10}", "Price");
                line += String.Format("{0,-15}", "Shipped");
                line += String.Format("{0,-30}", "Tracking Number");
                line += String.Format("{0,-60}", "Shipping Address");
                driverOrder_Listbox.Items.Add(line);

                line = ""; //reset for order data next
                foreach (var order in orders)
                {
                    value = order.OrderID.ToString();
                    line += String.Format("{0,-10}", value);
                    // A price of 15 gives "$15", padded to 10 characters; a value of 10 or more
                    // characters pushes the later columns right.
                    value = "$" + order.Price.ToString();
                    line += String.Format("{0,-10}", value);
                    // Compared as a string: only exactly "1" shows Yes, and null or any other
                    // value shows No.
                    if (order.Ordered == "1") { value = "Yes" ; }
                    else { value = "No"; }
                    line += String.Format("{0,-15}", value);
                    // A null tracking number becomes blank padding, since String.Format writes an
                    // empty string for a null argument.
                    value = order.TrackingNo;
                    line += String.Format("{0,-30}", value);
                    value = order.ShippingAddress;
                    line += String.Format("{0,-60}", value);
                    driverOrder_Listbox.Items.Add(line);

                    line = "";
                    value = "";
                }
            }
        }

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
            this.driverOrder_Listbox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // driverOrder_Listbox
            // 
            this.driverOrder_Listbox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driverOrder_Listbox.FormattingEnabled = true;
            this.driverOrder_Listbox.ItemHeight = 17;
            this.driverOrder_Listbox.Location = new System.Drawing.Point(12, 12);
            this.driverOrder_Listbox.Name = "driverOrder_Listbox";
            this.driverOrder_Listbox.Size = new System.Drawing.Size(1221, 429);
            this.driverOrder_Listbox.TabIndex = 0;
            // 
            // previousOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1245, 450);
            this.Controls.Add(this.driverOrder_Listbox);
            this.Name = "previousOrders";
            this.Text = "Purchase History";
            this.Load += new System.EventHandler(this.previousOrders_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox driverOrder_Listbox;
    }
}
