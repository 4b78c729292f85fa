namespace DriverIncentiveProgram_Telnoren
{
    using System;

    public partial class fnDRV_GetSponsorInfo_Result
    {
        /// <summary>
        /// Result row of fnDRV_GetSponsorInfo; PointVal is the dollars one point is worth.
        /// </summary>
        public int SponsorID { get; set; }
        public string SponsorName { get; set; }
        public string SponsorDesc { get; set; }
        public byte[] SponsorImage { get; set; }
        public Nullable<double> PointVal { get; set; }
    }
}
