namespace DriverIncentiveProgram_Telnoren
{
    public partial class fnDRV_GetSponsorInfo_Result
    {
        /// <summary>
        /// Result row of fnDRV_GetSponsorInfo; unlike the admin version, it has no PointVal.
        /// </summary>
        public int SponsorID { get; set; }
        public string SponsorName { get; set; }
        public string SponsorDesc { get; set; }
        public byte[] SponsorImage { get; set; }
    }
}
