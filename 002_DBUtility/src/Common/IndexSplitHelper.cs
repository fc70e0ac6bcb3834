using System.Collections.Generic;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// Pages an ordered list in memory.
    /// </summary>
    internal class IndexSplitHelper<T>
    {
        private readonly int pageSize;

        public IndexSplitHelper(int pageSize)
        {
            this.pageSize = pageSize;
        }

        /// <summary>The items of page number <paramref name="page"/> (1-based).</summary>
        public IEnumerable<T> Split(int page, IEnumerable<T> items)
        {
            int index = page < 1 ? 0 : page - 1;
            return items.Skip(index * pageSize).Take(pageSize);
        }
    }
}
