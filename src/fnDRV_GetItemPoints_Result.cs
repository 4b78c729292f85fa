namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class fnDRV_GetItemPoints_Result
    {
        /// <summary>
        /// Points a catalog item costs at its sponsor (price over the sponsor's PointVal, rounded up),
        /// the amount spDRV_PlaceOrder takes.
        /// </summary>
        public Nullable<int> Points { get; set; }
    }
}
