/*
 * Carries a driver-sponsor row's points, approval flag, licence and application text with its IDs,
 * but no UserID or activity flag.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class fnSPO_GetDriverSponsorInfo_Result
    {
        public int Points { get; set; }
        public int IsApproved { get; set; }
        public string License { get; set; }
        public int SponsorID { get; set; }
        public string ApplicationDescription { get; set; }
        public int DriverSponsorID { get; set; }
    }
}
