using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace BLL
{
    /// <summary>
    /// Map points and delivery teams of an account set.
    /// </summary>
    public class DataQueryBLL
    {
        private readonly string dbName;

        public DataQueryBLL(string dbName)
        {
            this.dbName = dbName;
        }

        /// <summary>
        /// The latest point recorded for a customer (tb_PSSHistory, cname the customer id; the
        /// latitude is kept in adate).
        /// </summary>
        public DataTable GetPointInfo(string btypeid, string connDbName, string cusname)
        {
            return new DbHelperSQL(connDbName).Query("select top 1 lng, adate as lat, ctime from tb_PSSHistory where cname=@cname order by ctime desc",
                new SqlParameter("@cname", btypeid ?? "")).Tables[0];
        }

        /// <summary>
        /// The delivery teams of a shop (TS_DeliveryTeam).
        /// </summary>
        public DataTable GetListTeamsWithBeginIndex(string shopCode)
        {
            return new DbHelperSQL(dbName).Query("select * from TS_DeliveryTeam where ShopCode=@shop order by ID", new SqlParameter("@shop", shopCode ?? "")).Tables[0];
        }
    }

    /// <summary>
    /// The settings of a shop (TS_Config_Shop).
    /// </summary>
    public class TS_Config_ShopBLL
    {
        private readonly string shopCode;

        public TS_Config_ShopBLL(string shopCode)
        {
            this.shopCode = shopCode;
        }

        public DataSet GetList(string strWhere)
        {
            return new DbHelperSQL().Query("select * from TS_Config_Shop where ShopCode=@shop" + (string.IsNullOrEmpty(strWhere) ? "" : " and " + strWhere),
                new SqlParameter("@shop", shopCode ?? ""));
        }
    }

    /// <summary>
    /// The app orders (App_Order) on the main database.
    /// </summary>
    public class App_Order : DbHelperSQL
    {
        public DataSet GetList(string strWhere)
        {
            return Query("select * from App_Order" + (string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere));
        }
    }
}
