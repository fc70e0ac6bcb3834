using System.Data;

namespace DBUtility
{
    /// <summary>
    /// Holds the list of mobile numbers an import reported while its rows are filtered.
    /// </summary>
    internal partial class MobileFilterFirst
    {
        /// <summary>The reported numbers, separated by ',', '|' or ';'.</summary>
        public string mobile { get; set; }

        /// <summary>Whether the row's Mobile number is one of the reported numbers.</summary>
        public bool MatchesMobile(DataRow row)
        {
            return MobileList.Contains(mobile, row, "Mobile");
        }
    }
}
