/*
 * Describes one sponsor's catalog product, with product details held as strings and links to its
 * sponsor and the orders referencing it.
 */
using System.Collections.Generic;

namespace DriverIncentiveProgram_Telnoren
{
    public class Catalog
    {
        public Catalog()
        {
            // Starts with an empty set so Orders is never null before orders are added.
            Orders = new HashSet<Order>();
        }

        public int SponsorID { get; set; }
        public int ProductID { get; set; }
        public string ProductCode { get; set; }
        /// <summary>
        /// Price is a string, so arithmetic needs parsing first.
        /// </summary>
        public string Price { get; set; }
        public string Description { get; set; }
        public string Availability { get; set; }
        public string Image { get; set; }
        public string LastUpdate { get; set; }
        public string ItemName { get; set; }
    
        public virtual Sponsor Sponsor { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
    }
}
