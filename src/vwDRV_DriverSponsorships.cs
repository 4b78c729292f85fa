/*
 * Carries one driver-sponsor row with IDs, approval and activity as ints, points, licence and
 * application text, the same columns as DriverSponsor.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class vwDRV_DriverSponsorships
    {
        public int DriverSponsorID { get; set; }
        public int UserID { get; set; }
        public int SponsorID { get; set; }
        public int IsApproved { get; set; }
        public int IsActive { get; set; }
        public int Points { get; set; }
        public string License { get; set; }
        public string ApplicationDescription { get; set; }
    }
}
