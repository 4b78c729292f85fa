namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class vwSharedProfileElement
    {
        /// <summary>
        /// View row of the signed-in user's own profile.
        /// </summary>
        public int UserID { get; set; }
        public string Username { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Role { get; set; }
        public bool IsActive { get; set; }
        public byte[] Picture { get; set; }
        public string Description { get; set; }
    }
}
