namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class fnADM_GetAvalDriversForSpons_Result
    {
        public int UserID { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string Email { get; set; }
    }
}
