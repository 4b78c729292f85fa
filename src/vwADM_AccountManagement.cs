namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class vwADM_AccountManagement
    {
        /// <summary>
        /// View row of every account, as an admin sees them.
        /// </summary>
        public int UserID { get; set; }
        public string Username { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string Role { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool IsActive { get; set; }
    }
}
