using System.Data;

namespace DBUtility
{
    /// <summary>
    /// Holds the list of mobile numbers an import reported while its rows are filtered.
    /// </summary>
    internal partial class FilterState
    {
        /// <summary>The reported numbers, separated by ',', '|' or ';'.</summary>
        public string mobile { get; set; }

        /// <summary>Whether the row's phoneD number is not one of the reported numbers.</summary>
        public bool MismatchesMobile(DataRow row)
        {
            return !MobileList.Contains(mobile, row, "phoneD");
        }
    }
}
