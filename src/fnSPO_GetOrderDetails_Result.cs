/*
 * Carries one order row with the same columns as Order, except that ShippingAddress is plain text
 * here, not a linked object; date and price stay strings.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class fnSPO_GetOrderDetails_Result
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
