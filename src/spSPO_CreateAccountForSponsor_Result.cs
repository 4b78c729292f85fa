/*
 * Holds a result row of two unnamed int columns, each possibly null.
 */
namespace DriverIncentiveProgram_Telnoren
{
    using System;
    
    public partial class spSPO_CreateAccountForSponsor_Result
    {
        public Nullable<int> Column1 { get; set; }
        public Nullable<int> Column2 { get; set; }
    }
}
