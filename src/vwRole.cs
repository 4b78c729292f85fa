/*
 * Holds a single role name as a string.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public partial class vwRole
    {
        public string Role { get; set; }
    }
}
