namespace DriverIncentiveProgram_Telnoren
{
    using System;
    using System.Collections.Generic;
    
    public partial class User
    {
        public User()
        {
            this.DriverSponsors = new HashSet<DriverSponsor>();
            this.Orders = new HashSet<Order>();
            this.ShippingAddresses = new HashSet<ShippingAddress>();
        }
    
        public int UserID { get; set; }
        public string Username { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// One of "Driver", "SponsorMgr" or "Admin".
        /// </summary>
        public string Role { get; set; }
        public bool IsActive { get; set; }
        public byte[] Picture { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The company of a sponsor manager; null for drivers and admins.
        /// </summary>
        public Nullable<int> SponsorID { get; set; }
    
        public virtual ICollection<DriverSponsor> DriverSponsors { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
        public virtual ICollection<ShippingAddress> ShippingAddresses { get; set; }
        public virtual Sponsor Sponsor { get; set; }
    }
}
