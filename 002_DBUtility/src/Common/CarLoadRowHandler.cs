using System.Data;

namespace DBUtility
{
    /// <summary>
    /// Holds one car-load row while its search-map rows are picked out of the detail table.
    /// </summary>
    internal partial class CarLoadRowHandler
    {
        public DataRow Row { get; set; }

        /// <summary>
        /// Whether a detail row belongs to Row. The condition that paired them is not in the
        /// repository, so no detail row is taken (the row gets the empty clone of the table).
        /// </summary>
        public bool cze(DataRow detail)
        {
            return false;
        }
    }
}
