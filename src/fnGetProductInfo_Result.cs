/*
 * Carries one sponsor's product row with code, name, description, availability and an image
 * string; Price and LastUpdate are text, so they need parsing before math or date comparison.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class fnGetProductInfo_Result
    {
        public int SponsorID { get; set; }
        public int ProductID { get; set; }
        public string ProductCode { get; set; }
        public string Price { get; set; }
        public string Description { get; set; }
        public string Availability { get; set; }
        public string Image { get; set; }
        public string LastUpdate { get; set; }
        public string ItemName { get; set; }
    }
}
