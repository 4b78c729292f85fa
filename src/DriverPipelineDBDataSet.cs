using System.ComponentModel;
using System.Data;

namespace DriverIncentiveProgram_Telnoren
{
    /// <summary>
    /// The typed data set the designers' binding sources point at; it holds the Catalog and
    /// ShippingAddress tables they name. The forms fill their lists through DriverDBEntities.
    /// </summary>
    public class DriverPipelineDBDataSet : DataSet
    {
        public DriverPipelineDBDataSet()
        {
            Tables.Add("Catalog");
            Tables.Add("ShippingAddress");
        }
    }
}

namespace DriverIncentiveProgram_Telnoren.DriverPipelineDBDataSetTableAdapters
{
    public class CatalogTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class ShippingAddressTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
