/*
 * Holds just a sponsor ID and a points count.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class vwDRV_GetCurrentActiveSponsor
    {
        public int SponsorID { get; set; }
        public int Points { get; set; }
    }
}
