namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class fnGetAddress_Result
    {
        /// <summary>
        /// The user's active shipping address.
        /// </summary>
        public string AddressL1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
