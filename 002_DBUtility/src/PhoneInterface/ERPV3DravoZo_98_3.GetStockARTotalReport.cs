/*
 * Builds the stock summary header for the phone report from three SQL queries. The first returns
 * one row per stock type, and the other two return single totals that are copied into every one of
 * those rows. The user's rights from GetRights and the login id choose each query's filter, and
 * sb, where1 and where4 are reset before each query is built. GetTimes reads the stored "Times"
 * setting and returns "0" when it is empty.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
 
        /// <summary>
        ///  报表-库存统计（客户经理，业务员）表头接口
        /// </summary>
        /// <param name="KTypeID_">仓库类别ID</param>
        /// <param name="Loginid">当前登录员工ID</param>
        public override
        DataTable GetStockARTotalReport(string DbName, string stypeid, string KTypeID_, string Loginid)
        {
            // Fills PNum, BNum, KNum, ANum, SNum and ENum by ref; only PNum, KNum, ANum and BNum
            // are read below.
            GetRights(DbName, Loginid, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            string where1 = "";
            string where4 = "";
            // Doubles single quotes so the login id can be placed inside the quoted SQL literals
            // below; a null id becomes an empty string.
            string loginIdSql = (Loginid ?? "").Replace("'", "''");
            // Both position filters are joined into where1, which is appended after the rights
            // clause in the first query.
            where1 = GetPositionKType("kTypeArr", KTypeID_);
            where1 += GetPositionKType("sType", stypeid);

            // Admin and KNum "1" see all stock, PNum "1" sees only its own SalesMan rows, and
            // anyone else also sees stock types whose FuzerenID is the user.
            if (Loginid == "Admin")
            {
                where4 = "and 1=1";
            }
            else if (KNum == "1")
            {
                where4 = "and 1=1";
            }
            else if (PNum == "1")
            {
                where4 = string.Concat("and a.SalesMan='", loginIdSql, "'");
            }
            else
            {
                string[] strlist = { "and (a.SalesMan='", loginIdSql, "' or b.FuzerenID ='", loginIdSql, "')" };
                where4 = string.Concat(strlist);
            }
            // Zero-quantity rows are dropped. Because t_GoodsPrice is left-joined, goods with no
            // price give a null cost product, and the sum skips it. Groups are ordered by the
            // smallest sType in each name.
            sb.Append(string.Concat("select b.Name,sum(a.Qty) as qty,sum(a.Qty*c.MinUnitCost) as FundsMoney,sum(a.Qty*d.SalePrice1) as salemoney from t_Stock a left join t_StockType b on a.sType=b.SType left join t_GoodsPrice c on a.GoodsID=c.GoodsID inner join S_Goods d on a.GoodsID=d.GoodsID where a.Qty <> 0 ", where4, where1, " group by b.Name order by min(b.sType) asc"));
            dt = GiveSqlOption(DbName).ExecuteDataSet(sb.ToString()).Tables[0];
            // Added as a string column so the count from the second query can be written into
            // every row.
            if (!dt.Columns.Contains("flag"))
            {
                dt.Columns.Add("flag", Type.GetType("System.String"));
            }

            sb = new StringBuilder();
            where1 = "";
            where4 = "";
            // ANum "1" gives "1=2", so the count is 0; other non-Admin users count only users in
            // their own BrenchID.
            if (Loginid == "Admin")
            {
                where4 = "1=1";
            }
            else if (ANum == "1")
            {
                where4 = "1=2";
            }
            else
            {
                where4 = string.Concat("a.ObjID in (select UserID from t_UserInfo where BrenchID  =(select BrenchID from t_UserInfo where UserID='", loginIdSql, "'))");
            }
            // Edition "98.3" counts goods with Field02=0; any other edition counts Field02=1.
            if (EditionName == "98.3")
            {
                sb.Append(string.Concat("select count(1) as flag from t_Stock a inner join S_Goods d on a.GoodsID=d.GoodsID where a.Qty <> 0 and ", where4, " and d.Field02=0"));
            }
            else
            {
                sb.Append(string.Concat("select count(1) as flag from t_Stock a inner join S_Goods d on a.GoodsID=d.GoodsID where a.Qty <> 0 and ", where4, " and d.Field02=1"));
            }
            DataTable dt2 = GiveSqlOption(DbName).ExecuteDataSet(sb.ToString()).Tables[0];
            // count(1) with no group by yields one row, so cell [0][0] is the total; if dt has no
            // rows, nothing is written.
            if (dt2.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    row["flag"] = dt2.Rows[0][0].ToString();
                }
            }
            if (!dt.Columns.Contains("cuntqty"))
            {
                dt.Columns.Add("cuntqty", Type.GetType("System.String"));
            }
            if (!dt.Columns.Contains("cuntmoney"))
            {
                dt.Columns.Add("cuntmoney", Type.GetType("System.String"));
            }

            sb = new StringBuilder();
            where1 = "";
            where4 = "";
            if (Loginid == "Admin")
            {
                where4 = "1=1";
            }
            else if (BNum == "1")
            {
                // BNum "1" keeps every stock row with a quantity; other users need a non-empty
                // ObjID and the login user's branch.
                where4 = "b.Qty is not null";
            }
            else
            {
                where4 = "b.ObjID <> ''";
                where1 = string.Concat(" and u.BrenchID in (select BrenchID from t_UserInfo where UserID='", loginIdSql, "')");
            }
            sb.Append("select sum(b.Qty) as cuntqty,sum(b.Qty*d.SalePrice1) as cuntmoney ");
            sb.Append("from t_BaseProfile a left join t_UserInfo u on a.Number=u.BrenchID ");
            sb.Append(string.Concat("inner join t_Stock b on b.ObjID=u.UserID and ", where4, " "));
            sb.Append("inner join t_GoodsPrice c on b.GoodsID=c.GoodsID ");
            sb.Append("inner join S_Goods d on b.GoodsID=d.GoodsID ");
            // The Type is fixed to '2', so grouping by it gives at most one row. With no match,
            // cuntqty and cuntmoney stay empty in dt.
            sb.Append(string.Concat("where b.Qty <>0 and a.Type ='2'", where1, " group by a.Type"));
            DataTable dt3 = GiveSqlOption(DbName).ExecuteDataSet(sb.ToString()).Tables[0];
            if (dt3.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    row["cuntqty"] = dt3.Rows[0]["cuntqty"].ToString();
                    row["cuntmoney"] = dt3.Rows[0]["cuntmoney"].ToString();
                }
            }

            return dt;
        }

        /// <summary>
        /// 开启服务设置
        /// </summary>
        public override string GetTimes(string DbName)
        {
            string status = GetCurBaseVal(GiveSqlOption(DbName), "Times", 6);
            // A missing or empty setting is reported as "0".
            if (status.Length == 0)
            {
                return "0";
            }
            return status;
        }
 

    }
}
