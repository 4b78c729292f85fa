namespace DriverIncentiveProgram_Telnoren.Classes
{
    /// <summary>
    /// The fields of a new account as the registration forms collect them; SponsorID is set only
    /// for a sponsor manager created by an admin.
    /// </summary>
    public class AccountDetails
    {
        public AccountDetails(string firstName, string lastName, string phone, string email, string username, string password)
        {
            FirstName = firstName;
            LastName = lastName;
            Phone = phone;
            Email = email;
            Username = username;
            Password = password;
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int? SponsorID { get; set; }
    }
}
