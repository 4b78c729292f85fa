/*
 * Shows one pending order for a driver and lets the user complete it or report a problem with it.
 * The constructor stores the connection string and driver ID. DriverOrder_Load then reads the
 * order, driver, address and product rows, and caches the order ID and product code in fields that
 * the Place Order and Open In Browser handlers use later. Each handler opens its own
 * DriverDBEntities context and disposes it before returning.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class DriverOrder : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private string dbconnection;
        private int driverID;
        /// <summary>
        /// Set by DriverOrder_Load from the first order row; placeOrder_Button_Click passes it to
        /// spSPO_PlaceOrder.
        /// </summary>
        private int orderNumber;
        private string productNumber;
        public DriverOrder(string dbconnect, int driver)
        {
            InitializeComponent();
            dbconnection = dbconnect;
            driverID = driver;
        }

        private void placeOrder_Button_Click(object sender, EventArgs e)
        {
            using (var db = new DriverDBEntities(dbconnection))
            {
                Console.WriteLine(orderNumber);
                Console.WriteLine(trackingNumber_Textbox.Text);
                // The literal 1 is sent as the second argument. The tracking text goes as typed,
                // so an empty box sends an empty string.
                db.spSPO_PlaceOrder(orderNumber, 1, trackingNumber_Textbox.Text);
                fnGetSettings_Result userSettings = db.fnGetSettings(driverID).First();
                var driverEmail = db.fnSPO_GetDriverInfo(driverID).First().Email;

                // The confirmation mail goes out only when the driver's first settings row has
                // orderIssueAlert equal to 1. Any other value skips the mail, but the order stays
                // placed and the message box still shows.
                if (userSettings.orderIssueAlert == 1)
                {
                    db.spSendMail(driverEmail, "Order Placed", "Your order has been placed! Tracking Info: " + trackingNumber_Textbox.Text);
                }

                MessageBox.Show("Order has been completed.", "Order Submitted", MessageBoxButtons.OK);
                
            }

            // Runs after the using block has disposed the context. It reloads the shared
            // pending-orders page before this form closes.
            FormsController.formControl.pendingOrdersPage_refresh();

            this.Close();
        }

        private void issue_Button_Click(object sender, EventArgs e)
        {
            using (var db = new DriverDBEntities(dbconnection))
            {
                
                var driverEmail = db.fnSPO_GetDriverInfo(driverID).First().Email;
                // Takes the first row of vwSharedProfileElements without any filter by driver.
                var sponsorEmail = db.vwSharedProfileElements.First().Email;
                fnGetSettings_Result userSettings = db.fnGetSettings(driverID).First();

                // Uses the same orderIssueAlert check as placing an order. The message box appears
                // whether or not mail was sent, and the order is not changed here.
                if (userSettings.orderIssueAlert == 1)
                {
                    db.spSendMail(driverEmail, "Order Issue", "There has been an issue with your order! Please contact your sponsor at:  " + sponsorEmail);
                }

                MessageBox.Show("An email has been sent about the issue. Please check your email for any response from the driver", "Issue Alert Sent", MessageBoxButtons.OK);

            }
        }

        private void DriverOrder_Load(object sender, EventArgs e)
        {
            try
            {
                using (var db = new DriverDBEntities(dbconnection))
                {
                    // Order details are looked up by driverID and only the first row is used, so
                    // this form shows one order per driver. First() throws if the driver has no
                    // order (one placed since the list was read), address or profile row, and then
                    // the form says so and closes.
                    fnSPO_GetOrderDetails_Result orderDetails = db.fnSPO_GetOrderDetails(driverID).First();
                    fnSPO_GetDriverInfo_Result driverInfo = db.fnSPO_GetDriverInfo(driverID).First();
                    fnGetAddress_Result driverAddress = db.fnGetAddress(driverID).First();
                    fnGetProductInfo_Result productdetails = db.fnGetProductInfo(orderDetails.ProductID).First();

                    ordernumber_Label.Text = "Order Number: " + orderDetails.OrderID;
                    orderNumber = orderDetails.OrderID;

                    buyer_Label.Text = "Driver: " + driverInfo.NameFirst +  " " + driverInfo.NameLast;

                    address_Label.Text = "Shipping Address: " + driverAddress.AddressL1 + " " 
                        + driverAddress.City + " " + driverAddress.State + " " + driverAddress.Zip;

                    productID_Label.Text = "Ebay Product Number: " + productdetails.ProductCode;
                    // Kept for openInBrowser_Button_Click, which builds the item address from it.
                    productNumber = productdetails.ProductCode;

                    productName_Label.Text = "Product Name: " + productdetails.ItemName;

                    price_Label.Text = "Product Price: $" + productdetails.Price;
                }
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show("This order could not be opened. It may have been placed already.", "Pending Orders", MessageBoxButtons.OK);
                this.Close();
            }
        }

        private void openInBrowser_Button_Click(object sender, EventArgs e)
        {
            // Appends the cached product code to the item-page address and lets the shell open it
            // in the default browser.
            System.Diagnostics.Process.Start("https://www.ebay.com/itm/" + productNumber);
        }
    }
}
