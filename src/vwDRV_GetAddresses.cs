namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class vwDRV_GetAddresses
    {
        /// <summary>
        /// One of the signed-in driver's shipping addresses.
        /// </summary>
        public int ShippingAddressID { get; set; }
        public string AddressL1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
