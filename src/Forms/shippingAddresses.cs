/*
 * Lists the user's shipping addresses, with the active one shown above the list. The user can make
 * an entry active by double-clicking it, or delete the selected one. Row 0 of the list is a column
 * header, and shipIds is filled in step with the rows, so shipIds[i] holds the ShippingAddressID
 * shown in row i. Both actions call a stored procedure with that ID, then call the forms
 * controller's shippingAddress_Refresh. Adding an address is passed to the controller's
 * addressAddPage_Create.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class shippingAddresses : KryptonForm
    {
        private string dbconnect;
        /// <summary>
        /// Runs parallel to the list rows; slot 0 matches the header row and stays 0.
        /// </summary>
        private int[] shipIds;
        public shippingAddresses(string dbconnection)
        {
            InitializeComponent();
            dbconnect = dbconnection;
        }

        private void addAddress_Button_Click(object sender, EventArgs e)
        {
            Classes.FormsController.formControl.addressAddPage_Create(dbconnect);
        }

        /// <summary>
        /// Wired to the list's DoubleClick event, not to a selection change. The check skips row 0,
        /// the header, and the -1 that SelectedIndex gives when nothing is selected.
        /// </summary>
        private void shippingAddresses_Listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(address_Listbox.SelectedIndex > 0)
            {
                using (DriverDBEntities db = new DriverDBEntities(dbconnect))
                {
                    db.spDRV_SetActiveAddress(shipIds[address_Listbox.SelectedIndex]);
                }
                Classes.FormsController.formControl.shippingAddress_Refresh(dbconnect);
            }
        }

        private void removeAddress_Button_Click(object sender, EventArgs e)
        {
            if (address_Listbox.SelectedIndex > 0)
            {
                using(DriverDBEntities db = new DriverDBEntities(dbconnect))
                {
                    db.spDRV_RemoveAddress(shipIds[address_Listbox.SelectedIndex]);
                }
                Classes.FormsController.formControl.shippingAddress_Refresh(dbconnect);
            }
        }

        public void shippingAddresses_Load(object sender, EventArgs e)
        {
            using (DriverDBEntities db = new DriverDBEntities(dbconnect))
            {
                string addressDisplay = "";
                string addressLine = "";
                try
                {
                // First throws when the view has no rows. The catch below treats that case, and
                // any other error reading the view, as no active address.
                var activeAddress = db.vwDRV_GetActiveAddress.First();
                currAddress_Textbox.Text = activeAddress.AddressL1 +
                                                ", " + activeAddress.City +
                                                " " + activeAddress.State +
                                                " " + activeAddress.Zip;
                }
                catch
                {
                    currAddress_Textbox.Text = "No address selected";
                }

                // The negative widths left-align and pad with spaces, so the ID and address
                // columns line up in the list's Courier New font.
                addressDisplay += String.Format("{0,-15}", "Shipping ID");
                addressDisplay += String.Format("{0,-60}", "Address");
                address_Listbox.Items.Add(addressDisplay);
                addressDisplay = "";

                int i = 1;
                var activeAddresses = db.vwDRV_GetAddresses;
                // One slot per address plus one for the header, so 2 addresses give length 3,
                // filled at indexes 1 and 2.
                shipIds = new int[activeAddresses.Count() + 1];

                foreach (var x in activeAddresses)
                {
                    addressLine = x.ShippingAddressID.ToString();
                    addressDisplay += String.Format("{0,-15}", addressLine);
                    addressLine = x.AddressL1 + ", " + x.City + " " + x.State + ", " + x.Zip;
                    addressDisplay += String.Format("{0,-60}", addressLine);
                    address_Listbox.Items.Add(addressDisplay);
                    // Stores the ID at the same index the row just added holds in the list, which
                    // is what the double-click and remove handlers look up.
                    shipIds[i] = x.ShippingAddressID;
                    i++;
                    addressLine = "";
                    addressDisplay = "";
                }
            }
        }
    }
}
