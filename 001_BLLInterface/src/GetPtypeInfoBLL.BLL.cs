using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace BLL.Interface
{
    public partial class GetPtypeInfoBLL
    {
        /// <summary>
        /// 微信号和账套名称取得版本、数据库和操作员：账套登记表 ZTinfo 给出版本和数据库，
        /// 该账套的微信绑定表 Belrator_UserWeChat 给出微信号绑定的操作员
        /// </summary>
        internal static void GetServiceMsg(string WechatID, string ztname, ref string EditionName, ref string DbName, ref string LoginID)
        {
            if (!GetZtInfo(ztname, ref EditionName, ref DbName))
            {
                return;
            }
            object login = new DbHelperSQL(DbName).GetSingle("SELECT LoginID FROM Belrator_UserWeChat WHERE WeChatID=@WeChatID",
                new SqlParameter("@WeChatID", WechatID ?? ""));
            LoginID = login == null ? "" : login.ToString();
        }

        /// <summary>
        /// 账套名称取得版本和数据库（账套登记表 ZTinfo）；没有该账套时为 false
        /// </summary>
        internal static bool GetZtInfo(string ztname, ref string EditionName, ref string DbName)
        {
            DataTable zt = new DbHelperSQL().ExecuteDataTable("SELECT [EditionName],[Database] FROM [ZTinfo] WHERE [ZTName]=@ZTName",
                new SqlParameter("@ZTName", ztname ?? ""));
            if (zt.Rows.Count == 0)
            {
                return false;
            }
            EditionName = zt.Rows[0]["EditionName"].ToString();
            DbName = zt.Rows[0]["Database"].ToString();
            return true;
        }

        /// <summary>
        /// 商品档案查询：AA 为账套名称，BK 为查询条件，PageNum 为页码
        /// </summary>
        public DataTable GetPTypeInfoList(string AA, string BK, string PageNum, string PageSize, string OrderBy, string DirectionBy)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetServiceMsg("", AA, ref EditionName, ref DbName, ref LoginID);
            return GetPTypeInfoList(EditionName, DbName, LoginID, BK, "", "", PageNum);
        }

        /// <summary>
        /// 商品单位信息查询：AA 为账套名称，PId 为商品
        /// </summary>
        public DataTable GetPTypeUnitList(string AA, string PId, string PageNum, string PageSize, string Direction)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetServiceMsg("", AA, ref EditionName, ref DbName, ref LoginID);
            return GetPTypeUnitList(EditionName, DbName, LoginID, PId);
        }
    }
}
