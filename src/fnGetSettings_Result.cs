/*
 * Carries one user's settings row, matching UserSetting: an ID plus three alert values, each of
 * which may be null.
 */
namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class fnGetSettings_Result
    {
        public int UserID { get; set; }
        public Nullable<int> orderIssueAlert { get; set; }
        public Nullable<int> pointsAlert { get; set; }
        public Nullable<int> orderUpdateAlert { get; set; }
    }
}
