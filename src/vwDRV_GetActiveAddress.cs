/*
 * A partial class holding one address row: its ShippingAddressID, then street line, city, state
 * and zip as plain settable text.
 */
namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class vwDRV_GetActiveAddress
    {
        /// <summary>
        /// The signed-in driver's active shipping address.
        /// </summary>
        public int ShippingAddressID { get; set; }
        public string AddressL1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
