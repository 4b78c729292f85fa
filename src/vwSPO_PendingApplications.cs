/*
 * Carries one driver-sponsor application row with its IDs, approval flag as an int, and licence
 * and application text, but no points or activity flag.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class vwSPO_PendingApplications
    {
        public int DriverSponsorID { get; set; }
        public int UserID { get; set; }
        public int SponsorID { get; set; }
        public int IsApproved { get; set; }
        public string License { get; set; }
        public string ApplicationDescription { get; set; }
    }
}
