namespace DriverIncentiveProgram_Telnoren
{
    using System;
    using System.Collections.Generic;
    
    public partial class ShippingAddress
    {
        public ShippingAddress()
        {
            this.Orders = new HashSet<Order>();
        }
    
        public int ShippingAddressID { get; set; }
        public int UserID { get; set; }
        public string AddressL1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// True for the driver's one active address.
        /// </summary>
        public bool IsActive { get; set; }
    
        public virtual ICollection<Order> Orders { get; set; }
        public virtual User User { get; set; }
    }
}
