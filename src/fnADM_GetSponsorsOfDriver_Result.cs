/*
 * Carries one driver-sponsor row with the same eight columns as DriverSponsor but without the
 * Sponsor and User objects; approval and activity stay ints.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class fnADM_GetSponsorsOfDriver_Result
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
