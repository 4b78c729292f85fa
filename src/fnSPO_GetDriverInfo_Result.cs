namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class fnSPO_GetDriverInfo_Result
    {
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string Email { get; set; }
        public string Role { get; set; }
    }
}
