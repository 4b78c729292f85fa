/*
 * Carries one sponsor catalog item; unlike the other catalog rows, its Image is raw bytes rather
 * than a string, and it has no ItemName.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class vwDRV_GetActiveSponsorCatalog
    {
        public int SponsorID { get; set; }
        public int ProductID { get; set; }
        public string ProductCode { get; set; }
        public string Price { get; set; }
        public string Description { get; set; }
        public string Availability { get; set; }
        public byte[] Image { get; set; }
        public string LastUpdate { get; set; }
    }
}
