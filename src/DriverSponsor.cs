/*
 * Holds one driver's link to one sponsor: approval and activity flags kept as ints, a points
 * count, licence and application text, and the related Sponsor and User objects.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class DriverSponsor
    {
        public int DriverSponsorID { get; set; }
        public int UserID { get; set; }
        public int SponsorID { get; set; }
        /// <summary>
        /// IsApproved and IsActive are ints rather than bools, so callers test them against
        /// numbers.
        /// </summary>
        public int IsApproved { get; set; }
        public int IsActive { get; set; }
        public int Points { get; set; }
        public string License { get; set; }
        public string ApplicationDescription { get; set; }
    
        public virtual Sponsor Sponsor { get; set; }
        public virtual User User { get; set; }
    }
}
