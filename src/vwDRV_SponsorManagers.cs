namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class vwDRV_SponsorManagers
    {
        /// <summary>
        /// Only named as a designer binding source's data type; no query reads it.
        /// </summary>
        public int UserID { get; set; }
        public int SponsorID { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string Email { get; set; }
    }
}
