using System.Data;

namespace DBUtility
{
    /// <summary>
    /// Holds the list of mobile numbers an import reported while its rows are filtered.
    /// </summary>
    internal partial class BatchState
    {
        /// <summary>The reported numbers, separated by ',', '|' or ';'.</summary>
        public string mobile { get; set; }

        /// <summary>Whether the row's phoneD number is one of the reported numbers.</summary>
        public bool MatchesMobile(DataRow row)
        {
            return MobileList.Contains(mobile, row, "phoneD");
        }
    }
}
