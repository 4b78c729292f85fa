namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class vwSPO_SponsorManagerProfile
    {
        /// <summary>
        /// The signed-in sponsor manager's company.
        /// </summary>
        public int SponsorID { get; set; }
    }
}
