/*
 * Joins a driver-sponsor link with the driver's user details: first and last name, email, picture
 * bytes and description.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class vwSPO_DriverSponsorships
    {
        public int DriverSponsorID { get; set; }
        public int UserID { get; set; }
        public int SponsorID { get; set; }
        public int IsApproved { get; set; }
        public int Points { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string Email { get; set; }
        public byte[] Picture { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// UserActive is a bool while SponsorshipActive is an int, so the two activity flags are
        /// tested differently.
        /// </summary>
        public bool UserActive { get; set; }
        public int SponsorshipActive { get; set; }
    }
}
