/*
 * Carries one sponsor row with ID, name, description and image bytes, but no point value.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class fnADM_GetAvalSponsForDriver_Result
    {
        public int SponsorID { get; set; }
        public string SponsorName { get; set; }
        public string SponsorDesc { get; set; }
        public byte[] SponsorImage { get; set; }
    }
}
