/*
 * Carries one order row with IDs, the Placed flag, tracking number and address text; OrderDate and
 * Price are strings, so they need parsing before sorting or summing.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class vwDRV_GetOrders
    {
        public int OrderID { get; set; }
        public int UserID { get; set; }
        public int ShippingAddressID { get; set; }
        public int ProductID { get; set; }
        public string OrderDate { get; set; }
        public string TrackingNo { get; set; }
        public string Ordered { get; set; }
        public string Price { get; set; }
        public int SponsorID { get; set; }
        public bool Placed { get; set; }
        public string ShippingAddress { get; set; }
    }
}
