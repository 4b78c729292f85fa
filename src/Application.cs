/*
 * Plain data record pairing an application ID and link with a driver ID.
 */
namespace DriverIncentiveProgram_Telnoren
{
    public class Application
    {
        public int appID { get; set; }
        public string link { get; set; }
        public int driverID { get; set; }
    }
}
