/*
 * Builds stock reports for the phone interface by composing SQL text, running it through the
 * database helper chosen by DbName and returning DataTables. GetStockARTotalReport runs three
 * queries in turn: a main stock query filtered by warehouse and item, then two queries whose
 * first-row values are copied onto every main row as extra columns. Each query's
 * warehouse-permission clause is picked from the login ID and the shared KNum, PNum, ANum and BNum
 * flags. Login IDs pass through SqlId before being inserted into SQL. Some overrides return an
 * empty table or throw NotSupportedException.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Linq;
using BaseHash;
using ClassLibraryMD;
using Newtonsoft.Json;
using Model;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        // 6.20 库存动态总表
        public override System.Data.DataTable GetStockARTotalReport(string DbName, string stypeid, string KTypeID_, string Loginid)
        {
            DataTable dt = new System.Data.DataTable();
            StringBuilder strSql = new StringBuilder();
            string ckWhere = "";
            string ckqx = "";
            // The filter fragments that GetTemp1_Name builds from the warehouse ID and the item ID
            // end the main query, after the permission clause.
            ckWhere += GetTemp1_Name("T.KTypeID", KTypeID_);
            ckWhere += GetTemp1_Name("T.TypeID", stypeid);
            // Login "1000", or KNum "0", accepts any warehouse present in ck_info. PNum "0" limits
            // the warehouses to this user's Users_Power rows with status=1.
            if (Loginid.Equals("1000"))
            {
                ckqx = " and  T.KTypeID in (select  TypeID from ck_info where typeid=t.KTypeID)";
            }
            else if (KNum.Equals("0"))
            {
                ckqx = " and  T.KTypeID in (select  TypeID from ck_info where typeid=t.KTypeID)";
            }
            else if (PNum.Equals("0"))
            {
                ckqx = " and  T.KTypeID in (select  CK_TypeID from Users_Power where status=1 and UserID=" + SqlId(Loginid) + ")";
            }
            else
            {
                // The warehouse must be active in ck_info, not set to status=0 in another user's
                // power rows, and granted with status=1 to this user. IFNULL maps null IDs to 0.
                string[] Paramstr = new string[5];
                Paramstr[0] = " and T.KTypeID in (select { fn IFNULL(ck.TypeID,0)} from ck_info ck where ck.status=1    and   ck.TypeID not in ( select { fn IFNULL(Users_Power.CK_TypeID,0)} from Users_Power where UserID!=";
                Paramstr[1] = SqlId(Loginid);
                Paramstr[2] = "  and status=0) and {fn IFNULL(ck.TypeID,0)} in(select CK_TypeID from Users_Power where UserID=";
                Paramstr[3] = SqlId(Loginid);
                Paramstr[4] = " and status=1))";
                ckqx = string.Concat(Paramstr);
            }
            // The order matters because ckqx starts with " and" and must follow the fixed prefix
            // text.
            strSql.Append(StringTable.GetString(6959427) + ckqx + StringTable.GetString(6959518) + ckWhere);
            dt = GetDbHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];
            // RelationQty is added only when the main query lacks it. New cells hold DBNull until
            // filled below.
            if (!dt.Columns.Contains("RelationQty"))
            {
                DataColumn newdc = dt.Columns.Add("RelationQty", typeof(string));
            }

            // The builder and clause variables are reset for the second query. ANum picks its
            // permission text, and only the last branch embeds the login ID.
            strSql = new StringBuilder();
            ckWhere = "";
            ckqx = "";
            if (Loginid.Equals("1000"))
            {
                ckqx = StringTable.GetString(8707900);
            }
            else if (ANum.Equals("0"))
            {
                ckqx = StringTable.GetString(8707927);
            }
            else
            {
                ckqx = StringTable.GetString(8707956) + SqlId(Loginid) + StringTable.GetString(388785);
            }
            strSql.Append(StringTable.GetString(6959891) + ckqx + StringTable.GetString(8708106));
            DataTable dtRelation = GetDbHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];
            // The first cell of the first row goes into every main row. With no rows, RelationQty
            // stays DBNull.
            if (dtRelation.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr["RelationQty"] = dtRelation.Rows[0][0].ToString();
                }
            }

            // Both column names come from the string table. Each column is added only when the
            // main query did not already return it.
            string firstColumn = StringTable.GetString(4241072);
            string secondColumn = StringTable.GetString(4241087);
            if (!dt.Columns.Contains(firstColumn))
            {
                DataColumn firstdc = dt.Columns.Add(firstColumn, typeof(string));
            }
            if (!dt.Columns.Contains(secondColumn))
            {
                DataColumn seconddc = dt.Columns.Add(secondColumn, typeof(string));
            }

            // The third query resets its state again. In the restricted BNum branch, the login ID
            // goes into ckWhere, which is appended at the very end rather than inside ckqx.
            strSql = new StringBuilder();
            ckWhere = "";
            ckqx = "";
            if (Loginid.Equals("1000"))
            {
                ckqx = StringTable.GetString(6960478);
            }
            else if (BNum.Equals("0"))
            {
                ckqx = StringTable.GetString(6960503);
            }
            else
            {
                ckqx = StringTable.GetString(8708370);
                ckWhere = StringTable.GetString(6960666) + SqlId(Loginid) + StringTable.GetString(7386);
            }
            // Seven string-table pieces are appended in a fixed order. ckqx sits inside the fourth
            // piece, and ckWhere follows the last.
            strSql.Append(StringTable.GetString(8708506));
            strSql.Append(StringTable.GetString(8708774));
            strSql.Append(StringTable.GetString(8709062));
            strSql.Append(StringTable.GetString(8709332) + ckqx + StringTable.GetString(6961126));
            strSql.Append(StringTable.GetString(8709538));
            strSql.Append(StringTable.GetString(8709760));
            strSql.Append(StringTable.GetString(8710014) + ckWhere);
            DataTable dtReport = GetDbHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];
            // The first report row's two values are copied to every main row. An empty main table
            // makes both copy loops no-ops.
            if (dtReport.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr[firstColumn] = dtReport.Rows[0][firstColumn].ToString();
                    dr[secondColumn] = dtReport.Rows[0][secondColumn].ToString();
                }
            }
            return dt;
        }
        public override System.Data.DataTable GetStockCargoReport(string DbName, string KTypeID_, string LoginID, string CargoID)
        {
            throw new NotSupportedException();
        }
        public override DataTable GetStockCYList(string DbName, string strWhere)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            string errmsg = "";
            // strWhere follows "where 1=1", so it must be empty or begin with a connective such as
            // " and".
            strSql.Append("select * from CK_PDCustomized c left join CK_PDCustomizedEntry e on c.Number=e.Number where 1=1 " + strWhere);
            return GetDbHelper(DbName).ExecuteServiceDataTable(strSql.ToString(), dt);
        }
        public override DataTable GetStockGoodsNumber(string DbName, string KTypeid, string PTypeid)
        {
            DataTable dt = new DataTable();
            string wey = "";
            StringBuilder sb = new StringBuilder();
            // Each non-blank ID adds a filter fragment, and a blank ID adds nothing.
            if (!PTypeid.ToString().Trim().Equals(""))
            {
                wey = wey + StringTable.GetString(4112352) + PTypeid + StringTable.GetString(4112387);
            }
            if (!KTypeid.ToString().Trim().Equals(""))
            {
                wey = wey + StringTable.GetString(4112400) + KTypeid + StringTable.GetString(8784);
            }
            sb.Append(" select distinct gg.*,");
            sb.Append(" propertyname=(select top 1 ClassName from Sys_sdefinevalues sdf where sdf.ID=gg.Propertys )");
            sb.Append(" ,gg.Propertys as PropertysID");
            sb.Append(" from jc_goods gg ");
            sb.Append(" left join Cm_goodsstock s on gg.goodsid=s.goodsid ");
            sb.Append(" left join CK_info ck on s.KTypeID= ck.TypeID");
            sb.Append(" where 1=1");
            // The query checks dbms.columns for a goodsimages column on jc_goods. When the result
            // differs from the string-table value, extra SQL is appended.
            if (!GetDbHelper(DbName).GetSingleString(" select 1 from dbms.columns where lower(table_name)='jc_goods' and lower(column_name)='goodsimages'", 0).Equals(StringTable.GetString(70850)))
            {
                sb.Append(StringTable.GetString(6874981));
            }
            // The filters in wey apply only to the first select. The unioned select lists every
            // goods row with an empty propertyname and a PropertysID of 0. UNION drops duplicate
            // rows.
            sb.Append(StringTable.GetString(6875263) + wey);
            sb.Append("    union ");
            sb.Append("select distinct gg.*,'' as propertyname,0 as PropertysID   from jc_goods gg where 1=1 ");
            return GetDbHelper(DbName).ExecuteDataSet(sb.ToString()).Tables[0];
        }
        // 20.7 库存总表-最新
        public override System.Data.DataTable GetStockReport(Model.JsonClass.GetStockReportRootObject m, ref string ReferencePriceType, ref string ReferencePriceName)
        {
            // The ref parameters are left unchanged.
            DataTable dtReport = DataTableHolder.Empty;
            return dtReport;
        }
        //2020-09-16 库存变动分析表
        public override DataTable GetStockAreaReport(GetStockAreaReportRootObject m, ref string SumAuxUnitQty)
        {
            return DataTableHolder.Empty;
        }
        /// <summary>
        /// SqlId returns the input unchanged when long.TryParse accepts it (for example "1000" or
        /// "-5"). For null, empty or non-numeric text it throws an ArgumentException.
        /// </summary>
        private static string SqlId(string id)
        {
            long n;
            if (!long.TryParse(id, out n))
            {
                throw new ArgumentException("Loginid");
            }
            return id;
        }
    }
}
