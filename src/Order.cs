/*
 * Holds one order: buyer, address, product and sponsor IDs, the Placed flag, text date, tracking
 * and price, and the related Catalog, ShippingAddress and User objects.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class Order
    {
        public int OrderID { get; set; }
        public int UserID { get; set; }
        public int ShippingAddressID { get; set; }
        public int ProductID { get; set; }
        /// <summary>
        /// OrderDate and Price are strings, so sorting or summing them needs parsing first.
        /// </summary>
        public string OrderDate { get; set; }
        public string TrackingNo { get; set; }
        public string Ordered { get; set; }
        public string Price { get; set; }
        public int SponsorID { get; set; }
        public bool Placed { get; set; }
        /// <summary>
        /// The address text sits here next to ShippingAddressID and the ShippingAddress object.
        /// </summary>
        public string ShippingAddress1 { get; set; }
    
        public virtual Catalog Catalog { get; set; }
        public virtual ShippingAddress ShippingAddress { get; set; }
        public virtual User User { get; set; }
    }
}
