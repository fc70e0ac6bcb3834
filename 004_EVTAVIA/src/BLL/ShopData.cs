using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace BLL
{
    /// <summary>
    /// SQL that takes customers off routes (Belrator_BtypeCusLode); the ids come escaped and comma-separated.
    /// </summary>
    public static class t_Shop
    {
        public static string DelBtypeLodeAndCus(string weekId, string btypeIds, string time)
        {
            return "delete from Belrator_BtypeCusLode where BtypeID in ('" + btypeIds.Replace(",", "','") + "')";
        }

        public static string DelBtypeLodeCus(string weekId, string btypeIds, string lodeIds, string time)
        {
            return DelBtypeLodeAndCus(weekId, btypeIds, time) + " and LodeID in ('" + lodeIds.Replace(",", "','") + "')";
        }
    }

    /// <summary>
    /// The salesmen (salesman) of the default database, a page of them.
    /// </summary>
    public class Salesman
    {
        public DataTable GetListByPage(int page, int pageSize, ref int total, string where, string rightsWhere)
        {
            string condition = " where status = 1 " + where + rightsWhere;
            total = System.Convert.ToInt32(DbHelperSQL.GetSingle("select count(*) from salesman" + condition));
            return DbHelperSQL.Query("select * from (select row_number() over(order by SAID) as RowNum, * from salesman" + condition + ") t where RowNum > @start and RowNum <= @end",
                new SqlParameter("@start", (page - 1) * pageSize), new SqlParameter("@end", page * pageSize)).Tables[0];
        }
    }

    /// <summary>
    /// The customers of the regions (Customerregionmap) the condition selects.
    /// </summary>
    public class Customerregionmap
    {
        public DataTable GetList(string where, string rightsWhere)
        {
            return DbHelperSQL.Query("select * from Customerregionmap where 1=1 " + where + rightsWhere).Tables[0];
        }
    }
}
