/*
 * Carries one sponsor row with ID, name, description, image bytes and a point value that may be
 * null.
 */
namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class vwDRV_AvailableSponsors
    {
        public int SponsorID { get; set; }
        public string SponsorName { get; set; }
        public string SponsorDesc { get; set; }
        public byte[] SponsorImage { get; set; }
        public Nullable<double> PointVal { get; set; }
    }
}
