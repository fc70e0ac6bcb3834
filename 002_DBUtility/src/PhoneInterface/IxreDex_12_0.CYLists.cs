/*
 * Builds the data tables behind the client-side pick lists (business types, employees, goods,
 * departments, storage areas, brands, bill business types and others) for the IxreDex_12_0 phone
 * interface, plus one lookup that reads an item ID and name from Sys_GetIDAndName. Most list
 * methods follow one path: pick an SQL template through BuildSQLGetCLList, optionally nest a
 * filter fragment inside template 1, run it on the named database with
 * DbHelperSQL.QueryForProPage_MD, and pass the DataSet to BuildClientBeginTable together with the
 * list's grid-title key. The methods keep no shared state between calls, so each call stands alone
 * and the order of calls does not matter.
 */
using System;
using System.Text;
using System.Web;
using System.Data;
using Microsoft.Win32;
using System.Data.Common;

using Model;
using DBUtility;
using System.Management;
using Ionic.Zip;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region 获取业务类型列表
        /// <summary>
        /// 获取业务类型列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetBTypeCYList(string DbName, string strWhere)
        {
            // The WHERE text is built in two stages: first a fragment is chosen from the caller's
            // condition, then that fragment is placed into template 1 to form the final query.
            if (string.IsNullOrEmpty(strWhere))
            {
                // When no condition is given, the list's own search template is used as the
                // fragment, and formatting it with an empty string fills any {0} placeholder with
                // nothing.
                strWhere = string.Format(BuildSQLGetCLList(ESPType.ToIxreDex_BTypeClientSearch), strWhere);
            }
            else
            {
                // A non-empty condition is inserted into template 2 instead, so the list-specific
                // search template is not used in this branch.
                strWhere = string.Format(BuildSQLGetCLList(2), strWhere);
            }
            // Template 1's {0} receives the fragment from either branch. For example, a caller
            // condition C becomes template 2 with C inside, and that text then becomes the
            // fragment inside template 1.
            string sql = string.Format(BuildSQLGetCLList(1), strWhere);
            // The finished SQL runs against the database named by DbName through the paging query
            // helper, which returns a DataSet.
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            // The grid-title key shapes the DataSet into the table sent to the client. Each list
            // passes its own key, so the key must match the search template chosen above.
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_BTypeClientGridTitle);
        }
        #endregion

        #region 获取员工列表
        /// <summary>
        /// 获取员工列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetEmployeeCYList(string DbName, string strWhere)
        {
            // Same two-stage build as GetBTypeCYList, using the employee search template when no
            // condition is given.
            if (string.IsNullOrEmpty(strWhere))
            {
                strWhere = string.Format(BuildSQLGetCLList(ESPType.ToIxreDex_EmployeeClientSearch), strWhere);
            }
            else
            {
                strWhere = string.Format(BuildSQLGetCLList(2), strWhere);
            }
            string sql = string.Format(BuildSQLGetCLList(1), strWhere);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            // The employee grid-title key must stay paired with the employee search template.
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_EmployeeClientGridTitle);
        }
        #endregion

        #region 获取商品列表
        /// <summary>
        /// 获取商品列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetStockCYList(string DbName, string strWhere)
        {
            // Same two-stage build, using the goods (stock) search template when the condition is
            // empty.
            if (string.IsNullOrEmpty(strWhere))
            {
                strWhere = string.Format(BuildSQLGetCLList(ESPType.ToIxreDex_StockClientSearch), strWhere);
            }
            else
            {
                strWhere = string.Format(BuildSQLGetCLList(2), strWhere);
            }
            string sql = string.Format(BuildSQLGetCLList(1), strWhere);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_StockClientGridTitle);
        }
        #endregion

        #region 获取部门列表
        /// <summary>
        /// 获取部门列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetDepartmentCYList(string DbName, string strWhere)
        {
            // Same two-stage build, using the department search template when the condition is
            // empty.
            if (string.IsNullOrEmpty(strWhere))
            {
                strWhere = string.Format(BuildSQLGetCLList(ESPType.ToIxreDex_DepartmentClientSearch), strWhere);
            }
            else
            {
                strWhere = string.Format(BuildSQLGetCLList(2), strWhere);
            }
            string sql = string.Format(BuildSQLGetCLList(1), strWhere);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_DepartmentClientGridTitle);
        }
        #endregion
        #region 获取承接顾客积分明细列表
        /// <summary>
        /// 获取承接顾客积分明细列表
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetBelratorVipCardInfoCYList(string DbName, string strWhere)
        {
            // The template is sent as the query without passing through string.Format, so
            // placeholders and doubled braces in it reach the database unchanged.
            string sql = BuildSQLGetCLList(ESPType.ToIxreDex_BelratorVipCardInfoClientSearch);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            // The grid-title key here must match the customer points-detail template chosen above.
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_BelratorVipCardInfoClientGridTitle);
        }
        #endregion
        #region 获取累计点评列表
        /// <summary>
        /// 获取累计点评列表
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public DataTable GetBelrator_CommentCYList(string DbName, string strWhere)
        {
            // As with the points list, the comment template is used as the query text without any
            // formatting step.
            string sql = BuildSQLGetCLList(ESPType.ToIxreDex_Belrator_CommentClientSearch);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_Belrator_CommentClientGridTitle);
        }
        #endregion

        #region 获取商品组合销售列表
        /// <summary>
        /// 获取商品组合销售列表
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public DataTable GetGroupSalePTypeCYList(string DbName, string strWhere, string EditionName)
        {
            string sql = string.Empty;

            // The template from BuildSQLGetCLList replaces the empty initial value and is sent
            // without formatting.
            sql = BuildSQLGetCLList(ESPType.ToIxreDex_GroupSalePTypeClientSearch);

            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_GroupSalePTypeClientGridTitle);
        }
        /// <summary>
        /// 获取商品组合销售列表(销售商品明细)
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public DataTable GetGroupSalePTypeDetailCYList(string DbName, string strWhere, string EditionName)
        {
            string sql = string.Empty;

            // The detail list uses its own template and grid-title key, separate from
            // GetGroupSalePTypeCYList, and likewise sends the template unformatted.
            sql = BuildSQLGetCLList(ESPType.ToIxreDex_GroupSalePTypeDetailClientSearch);
            
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_GroupSalePTypeDetailClientGridTitle);
        }
        #endregion

        #region 获取仓位大类列表
        /// <summary>
        /// 获取仓位大类列表
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetKWTypeCYList(string DbName, string strWhere)
        {
            if (string.IsNullOrEmpty(strWhere))
            {
                // The extra empty argument fills a {1} placeholder if the template has one;
                // string.Format ignores surplus arguments, so a template without {1} is
                // unaffected.
                strWhere = string.Format(BuildSQLGetCLList(ESPType.ToIxreDex_kwTypeClientSearch), strWhere, "");
            }
            else
            {
                // A caller condition goes into template 2, just as in the other two-stage lists.
                strWhere = string.Format(BuildSQLGetCLList(2), strWhere);
            }
            string sql = string.Format(BuildSQLGetCLList(1), strWhere);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_kwTypeClientGridTitle);
        }
        #endregion

        #region 商品调拨大类
        /// <summary>
        /// 商品调拨大类
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetPTypeKWTypeCYList(string DbName, string strWhere)
        {
            if (string.IsNullOrEmpty(strWhere))
            {
                // Same pattern as GetKWTypeCYList, with the goods-transfer search template and an
                // extra empty argument for a possible {1}.
                strWhere = string.Format(BuildSQLGetCLList(ESPType.ToIxreDex_PTypeKWTypeClientSearch), strWhere, "");
            }
            else
            {
                strWhere = string.Format(BuildSQLGetCLList(2), strWhere);
            }
            string sql = string.Format(BuildSQLGetCLList(1), strWhere);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);

            // The DataSet is shaped with the goods-transfer grid-title key.
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_PTypeKWTypeClientGridTitle);
        }
        #endregion

        #region 商品默认仓位
        /// <summary>
        /// 商品默认仓位
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetPTypeDefaultStockCargoCYList(string DbName, string strWhere)
        {
            DataTable dt = new DataTable();
            return dt;
        }
        #endregion

        #region 单据业务类型
        /// <summary>
        /// 获取单据业务类型列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public DataTable GetBillBusineTypeCYList(string DbName, string strWhere)
        {
            // The bill business type template is run as the query directly, with no formatting
            // step.
            string strSQL = BuildSQLGetCLList(ESPType.ToIxreDex_BillBusineTypeClientSearch);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, strSQL);
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_BillBusineTypeClientGridTitle);
        }
        #endregion

        #region 商品品牌
        /// <summary>
        /// 获取商品品牌列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetBrandInfoCYList(string DbName, string strWhere)
        {
            if (string.IsNullOrEmpty(strWhere))
            {
                // Same pattern as GetKWTypeCYList: the brand search template is formatted with two
                // empty arguments when no condition is given.
                strWhere = string.Format(BuildSQLGetCLList(ESPType.ToIxreDex_BrandInfoClientSearch), strWhere, "");
            }
            else
            {
                strWhere = string.Format(BuildSQLGetCLList(2), strWhere);
            }
            string sql = string.Format(BuildSQLGetCLList(1), strWhere);
            DataSet ds = DbHelperSQL.QueryForProPage_MD(DbName, sql);
            // The brand grid-title key must match the brand search template above.
            return BuildClientBeginTable(ds, ESPType.ToIxreDex_BrandInfoClientGridTitle);
        }
        #endregion

        #region 获取接待员信息【C】
        /// <summary>
        /// 获取接待员信息【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetSTypeCYList(string DbName, string strWhere)
        {
            DataTable dt = new DataTable();
            return dt;
        }
        #endregion

        #region 获取下单商品列表【C】
        /// <summary>
        /// 获取下单商品列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetGoodsstocksCYList(string DbName, string strWhere)
        {
            DataTable ds = new DataTable();
            StringBuilder sb = new StringBuilder();//显示库存的商品
            sb.Append(@"'1-A','1-D'");
            return DbHelperSQL_MD.ExecuteTable(DbName, sb.ToString(), ds);
        }
        #endregion

        #region 获取仓位列表【C】
        /// <summary>
        /// 获取仓位列表【C】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public override DataTable GetCargoInfoCYList(string DbName, string strWhere)
        {
            DataTable ds = new DataTable();
            return ds;
        }
        #endregion

        #region 获取物种表理货物种名称
        /// <summary>
        /// 获取物种表理货物种名称
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public string GetSaleItemIDAndName(string billType, string DBName)
        {
            string cName = "";
            string cTypeName = "ItemName";
            // The bill type decides which ItemType row is read: "LS", "PD" and "SY" each map to
            // their own name, and any other value falls back to "ItemName". For example, "PD"
            // selects "ItemNamePurehase". The comparison is exact and case-sensitive, and a null
            // billType throws on the Equals call.
            if (billType.Equals("LS"))
            {
                cTypeName = "ItemNameSale";
            }
            else if (billType.Equals("PD"))
            {
                cTypeName = "ItemNamePurehase";
            }
            else if (billType.Equals("SY"))
            {
                cTypeName = "ItemNameSy";
            }
            else
            {
                cTypeName = "ItemName";
            }
            // cTypeName can only be one of the four literals set above. When several rows share
            // that ItemType, ordering by Considered descending makes the row with the highest
            // Considered value win.
            string sql = string.Format(@"select top 1 IDAndName.ItemID, isnull([ItemName],'') as ItemName from Sys_GetIDAndName IDAndName where ItemType='{0}' order by Considered desc", cTypeName);
            // This query uses DbHelperSQL_MD on DBName rather than the paging helper used by the
            // list methods.
            DataTable dtItemInfo = DbHelperSQL_MD.ExecuteTable(DBName, sql);

            // With no matching row, no decryption is attempted and the empty initial value is
            // returned.
            if (dtItemInfo.Rows.Count > 0)
            {
                // ItemID is decrypted twice, first with key "Versions" and then with key "ItemID".
                // A result is built only when that final text equals "DEMO".
                if (((SqlDecrypt.Decrypt(SqlDecrypt.Decrypt(dtItemInfo.Rows[0]["ItemID"].ToString(), "Versions"), "ItemID")).Equals("DEMO")))
                {
                    // The array is joined with string.Concat. Because the first element has just
                    // been checked to equal "DEMO", the result is always "DEMO," followed by
                    // ItemName decrypted once with key "Versions".
                    string[] s = { SqlDecrypt.Decrypt(SqlDecrypt.Decrypt(dtItemInfo.Rows[0]["ItemID"].ToString(), "Versions"), "ItemID"), ",",
                                   SqlDecrypt.Decrypt(dtItemInfo.Rows[0]["ItemName"].ToString(),"Versions")};
                    cName = string.Concat(s);
                }
            }
            // Returns an empty string when no row was found or the decrypted ID is not "DEMO";
            // otherwise it returns the "DEMO,name" text.
            return cName;
        }
        #endregion

    }
}
