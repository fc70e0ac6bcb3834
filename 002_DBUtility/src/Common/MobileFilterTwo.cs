using System.Data;

namespace DBUtility
{
    /// <summary>
    /// Holds the list of mobile numbers an import reported while its rows are filtered.
    /// </summary>
    internal partial class MobileFilterTwo
    {
        /// <summary>The reported numbers, separated by ',', '|' or ';'.</summary>
        public string mobile { get; set; }

        /// <summary>Whether a value of the row (the mobile column's name is not in the repository) is one of the reported numbers.</summary>
        public bool IsMobileMatchTwo(DataRow row)
        {
            return MobileList.Contains(mobile, row, null);
        }
    }
}
