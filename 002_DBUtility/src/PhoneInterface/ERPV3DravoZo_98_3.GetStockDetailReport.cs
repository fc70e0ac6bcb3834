/*
 * Runs two stored procedures against the database named in the request header, using one shared
 * set of parameters taken from the request content. The first procedure's first cell comes back
 * through BeforeData. The second procedure's name is chosen from the request's Type, and its first
 * table is the returned report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Model;
using Model.JsonClass;
using ClassLibraryMD;

using DBUtility;
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable GetStockDetailReport(GetStockDetailReportRootObject m, ref string BeforeData)
        {
            string sql = string.Empty;
            string Btype = string.Empty;
            string limt = string.Empty;
            // The same parameter array is passed to both queries; appending "" turns a null
            // content value into an empty string before it reaches SQL.
            SqlParameter[] parameters = {
                     
					new SqlParameter("@QTypeID", m.content.QTypeID),
					new SqlParameter("@FGroupID", m.content.FGroupID),
					new SqlParameter("@GoodsTypeID", m.content.GoodsTypeID + ""),
					new SqlParameter("@Condition", m.content.Condition + ""),
					new SqlParameter("@DTable", m.content.DTable + ""),
					new SqlParameter("@Bin", m.content.Bin + "")
            };
            // Only a Type of exactly "0", with no trimming, runs the bin-rule validation and
            // builds the bin filter text.
            if (m.content.Type == "0")
            {
                base.ValidaBinRule(m.header.DBName, m.content.Type);
                limt = limt + BinRuleLike(BNum, "BtypeLevel_0_Kucun_Name", "BtypeLevel", m.content.Type);
            }
            string pdType;
            // Trailing spaces are trimmed here, so "2 " still selects case "2". Any value other
            // than "0" to "3" falls to the default suffix.
            switch (pdType = m.content.Type.TrimEnd())
            {
                case "0":
                    {
                        Btype = "库存库存";
                        break;
                    }
                case "1":
                    {
                        Btype = "库存待检";
                        break;
                    }
                case "2":
                    {
                        Btype = "待检合格";
                        break;
                    }
                case "3":
                    {
                        Btype = "待检不良";
                        break;
                    }
                default:
                    {
                        Btype = "预盘亏";
                        break;
                    }
            }
            sql = string.Format("pro_pandian_get_led_msgformation");
            // Reads row 0, column 0 of the first table. An empty result throws instead of
            // returning an empty string.
            BeforeData = SqlHelper.GetDbHelper(m.header.DBName).Query(sql, parameters).Tables[0].Rows[0][0].ToString();
            // The procedure name is the fixed prefix plus the suffix chosen above, e.g. Type "1"
            // gives "pro_pandian_getStockDetailReport库存待检".
            sql = string.Format("pro_pandian_getStockDetailReport" + Btype, limt);
            return SqlHelper.GetDbHelper(m.header.DBName).Query(sql, parameters).Tables[0];
        }
    }
}
