using System.Data;

namespace DBUtility
{
    /// <summary>
    /// Holds one car-load row while its detail rows are picked out of the detail table.
    /// </summary>
    internal partial class CarLoadRowFilter
    {
        public DataRow Row { get; set; }

        /// <summary>
        /// Whether a detail row belongs to Row. The condition that paired them is not in the
        /// repository, so no detail row is taken (the row keeps its empty detail table).
        /// </summary>
        public bool Matches(DataRow detail)
        {
            return false;
        }
    }
}
