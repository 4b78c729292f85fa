/*
 * Lists pending driver orders as fixed-width text rows in a list box and opens a driver's order
 * page when a row is picked. getOrders writes a header row, then one row per order from
 * vwSPO_GetDriverOrders, looking up each driver's name through fnSPO_GetDriverInfo. It records
 * each row's user ID in the drivers array at the same index the row has in the list box. The
 * selection handler reads that array to pass the user ID, with the stored connection value, to the
 * forms controller. refresh clears the list before reloading because getOrders only appends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public class PendingOrders : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        String dbconnection;
        /// <summary>
        /// Parallel to the list box rows: element 0 matches the header and is never set, and
        /// element k holds the user ID shown on row k. Rebuilt on every getOrders call.
        /// </summary>
        int[] drivers;
        public PendingOrders(String dbconnect)
        {
            InitializeComponent();
            dbconnection = dbconnect;
            // Loads during construction, so the database is queried before the form is first
            // shown.
            getOrders();
        }

        public void refresh() {
            orders_Listbox.Items.Clear();
            getOrders();
        }

        public void getOrders()
        {
            using (DriverDBEntities db = new DriverDBEntities(dbconnection))
            {
                String line = "";
                String value = "";

                line += String.Format("{0,-20}", "Order Number");
                line += String.Format("{0,-40}", "Driver Name");
                line += String.Format("{0,-60}", "Shipping Address");
                line += String.Format("{0,-20}", "Price");
                orders_Listbox.Items.Add(line);

                line = ""; //reset for order data next
                var orders = db.vwSPO_GetDriverOrders.ToList();

                orderTotals_Label.Text = "Total Orders: " + orders.Count().ToString();
                // One extra slot for the header: 3 orders give a 4-element array with IDs at
                // indexes 1 to 3.
                drivers = new int[orders.Count +1];
                int k = 1;
                foreach (var order in orders)
                {
                    // One function call per order; First throws if it returns no rows, and that
                    // exception leaves getOrders with the list partly filled.
                    var driver = db.fnSPO_GetDriverInfo(order.UserID).First();
                    drivers[k] = order.UserID;

                    value = order.OrderID.ToString();
                    // {0,-20} left-aligns and pads to 20 characters without truncating, so a
                    // longer value pushes later columns right. The Courier New font set in
                    // InitializeComponent makes the padding line up.
                    line += String.Format("{0,-20}", value);
                    value = drivers[k].ToString() + " " + driver.NameFirst + " " + driver.NameLast;
                    line += String.Format("{0,-40}",value);
                    value = order.ShippingAddress;
                    line += String.Format("{0,-60}", value);
                    value = order.Price;
                    line += String.Format("{0,-20}", value);
                    orders_Listbox.Items.Add(line);

                    line = "";
                    value = "";
                    k++;
                }
            }
        }

        private void orders_Listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {

                // Index 0 is the header. Clearing the list during refresh gives -1, which opens
                // nothing.
                if (orders_Listbox.SelectedIndex > 0) {
                    System.Console.WriteLine(drivers[orders_Listbox.SelectedIndex]);
                    FormsController.formControl.driverOrderPage_Create(dbconnection, drivers[orders_Listbox.SelectedIndex]);
                }
            }
            catch {
                // Covers any exception from the array lookup or from creating the order page.
                MessageBox.Show("The order could not be opened.", "Pending Orders", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            this.orders_Listbox = new System.Windows.Forms.ListBox();
            this.orderTotals_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // orders_Listbox
            // 
            this.orders_Listbox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orders_Listbox.FormattingEnabled = true;
            this.orders_Listbox.ItemHeight = 17;
            this.orders_Listbox.Location = new System.Drawing.Point(12, 44);
            this.orders_Listbox.Name = "orders_Listbox";
            this.orders_Listbox.Size = new System.Drawing.Size(1217, 395);
            this.orders_Listbox.TabIndex = 0;
            this.orders_Listbox.SelectedIndexChanged += new System.EventHandler(this.orders_Listbox_SelectedIndexChanged);
            // 
            // orderTotals_Label
            // 
            this.orderTotals_Label.Location = new System.Drawing.Point(12, 13);
            this.orderTotals_Label.Name = "orderTotals_Label";
            this.orderTotals_Label.Size = new System.Drawing.Size(137, 24);
            this.orderTotals_Label.TabIndex = 1;
            this.orderTotals_Label.Values.Text = "Total Orders: 0000";
            // 
            // PendingOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 450);
            this.Controls.Add(this.orderTotals_Label);
            this.Controls.Add(this.orders_Listbox);
            this.Name = "PendingOrders";
            this.Text = "Pending Orders";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox orders_Listbox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel orderTotals_Label;
    }
}
