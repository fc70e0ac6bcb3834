using System.Data;

namespace BLL.Interface
{
    public partial class GetCostReport
    {
        private static DataTable Get_Ljbalance(DataTable payList, int year)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        private static class Sys
        {
            public static DataTable SubSet(DataTable dt, string item)
            {
                // what this reads or writes is not in the repository: empty answer
                return dt.Clone();
            }

            public static class Text
            {
                /// <summary>
                /// 行数
                /// </summary>
                public static int Len(DataTable dt)
                {
                    return dt.Rows.Count;
                }
            }
        }
    }
}
