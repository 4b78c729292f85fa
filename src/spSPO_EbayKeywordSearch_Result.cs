/*
 * Carries one search hit with a string ID, title and subtitle, a buy-now flag, a category, and
 * gallery and item URLs.
 */
namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class spSPO_EbayKeywordSearch_Result
    {
        public string id { get; set; }
        public string title { get; set; }
        public string subtitle { get; set; }
        /// <summary>
        /// Price and shipping are decimals that may be null, so a total needs both checked for null
        /// first.
        /// </summary>
        public Nullable<decimal> price { get; set; }
        public Nullable<decimal> shipping { get; set; }
        public Nullable<bool> buyItNow { get; set; }
        public Nullable<int> categoryId { get; set; }
        public string categoryName { get; set; }
        public string galleryURL { get; set; }
        public string itemURL { get; set; }
    }
}
