/*
 * Holds one user's three alert settings, each a nullable int, so any of them may be null.
 */
namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class UserSetting
    {
        public int UserID { get; set; }
        public Nullable<int> orderIssueAlert { get; set; }
        public Nullable<int> pointsAlert { get; set; }
        public Nullable<int> orderUpdateAlert { get; set; }
    }
}
