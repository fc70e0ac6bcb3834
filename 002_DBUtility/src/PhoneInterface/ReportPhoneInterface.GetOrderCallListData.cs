/*
 * Builds and runs paged SQL queries for the order document list and for one order's detail lines,
 * against the database helper that `json.DbName` selects. The list query gathers several filter
 * fragments (role limits, status, category, branch and other fields, keyword) and puts them into a
 * template through `string.Format`. For one `LoginID` value, `GetWhereList` first fills the shared
 * `PNum`, `BNum`, `KNum`, `ANum`, `SNum` and `ENum` fields by reference, and `GetRolelimit` then
 * reads them. The remaining report methods here throw `NotSupportedException`.
 */
using Model.JsonClass;
using System;
using System.Data;
using System.Collections.Generic;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 订单单据列表
        /// </summary>
        /// <param name="json">传入部门、业务类型、登录人</param>
        /// <param name="pageSize">第页条数</param>
        /// <param name="pageIndex">页数</param>
        /// <returns>返回订单单据列表</returns>
        public override DataTable GetOrderCallListData(OrderCallList json, int pageSize, int pageIndex)
        {
            #region 声明变量
            // Every fragment starts empty, so a filter that is not built adds nothing when it is
            // put into the `string.Format` template.
            string strSql = string.Empty;
            string condition = string.Empty;
            string strWhere = string.Empty;
            string typeWhere = string.Empty;
            string statusWhere = string.Empty;
            string storagelimit = string.Empty;
            string organizationlimit = string.Empty;
            string customerlimit = string.Empty;
            string typesql = string.Empty;
            string grouplimit = "";
            string keyWhere = string.Empty;
            #endregion

            // Role limits are built only when the login matches this one table string; for any
            // other login, `condition`, `strWhere` and all the limit strings stay empty.
            if (json.LoginID == StringTable.GetString(139170))
            {
                // This call must come first, because the `GetRolelimit` calls below read the count
                // fields it fills through `ref`.
                GetWhereList(json.DbName, json.LoginID, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

                typesql += GetRolelimit(BNum, StringTable.GetString(3813691), StringTable.GetString(4649550), json.LoginID);
                organizationlimit += GetRolelimit(ENum, StringTable.GetString(3813515), StringTable.GetString(3813524), json.LoginID);
                storagelimit += GetRolelimit(KNum, StringTable.GetString(3813549), StringTable.GetString(3813558), json.LoginID);
                customerlimit += GetRolelimit(PNum, StringTable.GetString(3813621), StringTable.GetString(5344231), json.LoginID);
                grouplimit += GetRolelimit(DNum, StringTable.GetString(3813657), StringTable.GetString(5344258), json.LoginID);
                // Two combinations are kept. `condition` includes the storage limit and is used by
                // the general template, while `strWhere` leaves it out and is used by the template
                // for the one special status. The customer limit stays separate and goes into
                // placeholder {3}.
                condition = organizationlimit + storagelimit + typesql + grouplimit;
                strWhere = organizationlimit + typesql + grouplimit;
            }

            //状态条件
            if ((string.IsNullOrEmpty(json.Status) ? 1 : 0) == IntConstants.GetInt(271088))
            {
                // The branch runs when the emptiness flag (1 for null or empty, 0 otherwise)
                // equals the looked-up constant. The same flag-versus-constant test guards the
                // category and keyword filters below.
                statusWhere = StringTable.GetString(5506849) + EscapeSql(json.Status) + StringTable.GetString(90400);
            }

            //分类查询条件
            if ((string.IsNullOrEmpty(json.PTypeList) ? 1 : 0) == IntConstants.GetInt(271096))
            {
                // The category list is split on a single separator character, so two separators in
                // a row give an empty item, and that item is still wrapped below.
                string[] items = json.PTypeList.Split(new char[] { (char)IntConstants.GetInt(271108) });
                typeWhere += StringTable.GetString(4098602);
                foreach (string item in items)
                {
                    // Each item is escaped, wrapped and followed by separator text. With two items
                    // the fragment holds the opening text plus two wrapped entries, and the last
                    // entry is left with a trailing separator.
                    typeWhere = typeWhere + StringTable.GetString(4407821) + EscapeSql(item) + StringTable.GetString(1196787);
                }
                // `TrimEnd` removes any trailing run of the two constant characters (the last
                // separator) before the closing text is added.
                typeWhere = typeWhere.TrimEnd(new char[] { (char)IntConstants.GetInt(271128), (char)IntConstants.GetInt(271136) }) + StringTable.GetString(88472);
            }
            // The branch, completion, category-select, type-name and type-list filters are always
            // appended, whatever the category list holds. Each one is converted to a string,
            // escaped and given its own prefix and shared suffix.
            typeWhere = typeWhere + StringTable.GetString(4673730) + EscapeSql(Convert.ToString(json.BranchID)) + StringTable.GetString(47756);
            typeWhere = typeWhere + StringTable.GetString(5344426) + EscapeSql(Convert.ToString(json.Complete)) + StringTable.GetString(47756);
            typeWhere = typeWhere + StringTable.GetString(5344479) + EscapeSql(Convert.ToString(json.PTypeSelect)) + StringTable.GetString(47756);
            typeWhere = typeWhere + StringTable.GetString(5344528) + EscapeSql(Convert.ToString(json.TypeName)) + StringTable.GetString(47756);
            typeWhere = typeWhere + StringTable.GetString(5344577) + EscapeSql(Convert.ToString(json.TypeList)) + StringTable.GetString(47756);
            // Worker and department names are written into one combined clause, each escaped
            // separately.
            typeWhere = typeWhere + StringTable.GetString(5344628) + EscapeSql(Convert.ToString(json.WorkerName)) + StringTable.GetString(5344667) + EscapeSql(Convert.ToString(json.DepartmentName)) + StringTable.GetString(1928);
            typeWhere += StringTable.GetString(5506892);

            //关键字查询条件
            if ((string.IsNullOrEmpty(json.KeyWord) ? 1 : 0) == IntConstants.GetInt(271168))
            {
                // A keyword replaces the whole `typeWhere` fragment, so the category, branch and
                // other field filters are dropped and only the keyword clause filters the rows.
                typeWhere = string.Empty;
                string keyWord = EscapeSql(json.KeyWord);
                // The same escaped keyword is inserted three times, once for each of three
                // matching clauses.
                keyWhere = StringTable.GetString(5506987) + keyWord + StringTable.GetString(5507036) + keyWord + StringTable.GetString(5507085) + keyWord + StringTable.GetString(150177);
            }

            if (json.Status == StringTable.GetString(4665))
            {
                // The placeholders map as {0} status, {1} organization/type/group limits, {2} bill
                // code, {3} customer limit, {4} type filters and {5} keyword.
                strSql = string.Format(StringTable.GetString(5507128), statusWhere, strWhere, EscapeSql(Convert.ToString(json.BillCode)), customerlimit, typeWhere, keyWhere);
            }
            else
            {
                // When the system setting read for this database passes the emptiness test, the
                // storage, organization, customer and group limits are cleared. `condition` then
                // carries only the type limit.
                if ((string.IsNullOrEmpty(BasePhoneInterface.IsGetSysDataValues(json.DbName, StringTable.GetString(3814425), StringTable.GetString(253293))) ? 1 : 0) == IntConstants.GetInt(271232))
                {
                    storagelimit = "";
                    organizationlimit = "";
                    customerlimit = "";
                    grouplimit = "";
                    condition = typesql + storagelimit + organizationlimit + grouplimit;
                }
                // The template is assembled around the text returned by `GetListCount`. Because
                // that text becomes part of the format string, any braces in it are read by
                // `string.Format`.
                string sqlFormat = StringTable.GetString(5511918) + GetListCount(json.DbName, StringTable.GetString(5344708), json.Status) + StringTable.GetString(5513712);
                // The placeholders are filled in the same order as in the special-status template,
                // but here {1} gets `condition`.
                strSql = string.Format(sqlFormat, statusWhere, condition, EscapeSql(Convert.ToString(json.BillCode)), customerlimit, typeWhere, keyWhere);
            }

            DataTable dataTable = new DataTable();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The page index and page size are passed as query parameters rather than written into
            // the SQL. The first parameter is a flag that is true when the looked-up constant is
            // non-zero.
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(271264) != 0);
            parameters.Add(StringTable.GetString(7292), pageIndex);
            parameters.Add(StringTable.GetString(7313), pageSize);
            return DBUtility.DBManager.SQLDBManger.getDbHelper(json.DbName).Query(strSql.ToString(), dataTable, parameters);
        }

        /// <summary>
        /// 订单单据详情
        /// </summary>
        /// <param name="json">单据编码、业务类型、登录人</param>
        /// <returns>返回订单单据详情</returns>
        public override DataTable GetOrderCallBodyList(GetOrderCallBodyList json)
        {
            DataTable dataTable = new DataTable();
            string strSQL = "";
            // The link-man text is computed from the status and the database before either
            // template is chosen, because both templates use it as placeholder {1}.
            string printLinkMan = Common.Static_Method.CommonFun.PrintLinkMan(json.Statutes, json.DbName);
            if (json.Statutes == StringTable.GetString(4665))
            {
                // One status value uses its own template, with only the bill code and the link
                // man.
                strSQL = string.Format(StringTable.GetString(5517764), EscapeSql(json.BillCode), printLinkMan);
            }
            else
            {
                // These stay empty unless the purchase-progress status applies, so placeholders
                // {2} and {3} receive empty strings for other statuses.
                String cgType = "";
                string cgCondition = "";
                //采购进度
                if (json.Statutes == StringTable.GetString(4078))
                {
                    // `GetPurchaseProgress` returns the type text and also fills `cgCondition`
                    // through `ref`.
                    cgType = GetPurchaseProgress(json.Statutes, json.DbName, ref cgCondition);
                }
                strSQL = string.Format(StringTable.GetString(5523232), EscapeSql(json.BillCode), printLinkMan, cgType, cgCondition);
            }

            // No paging parameters are passed, so the query is run as formatted and the method
            // returns whatever `Query` returns.
            return DBUtility.DBManager.SQLDBManger.getDbHelper(json.DbName).Query(strSQL.ToString(), dataTable);
        }

        /// <summary>
        /// 调仓单单据编码
        /// </summary>
        /// <param name="DbName">U8库前缀</param>
        /// <param name="LoginID">登录人</param>
        /// <param name="nWork">1调仓移库2调库调价单8拆分重量3拆分件数</param>
        /// <param name="BillType">110</param>
        /// <param name="oldBillCode">货物注册过来的单据编码，即旧的单据编码</param>
        /// <param name="BillDate">所操作的库存的时间</param>
        public override DataTable GetGetBillCodeFromGrasp(string DbName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate)
        {
            // Callers of this report path get a `NotSupportedException`. The same holds for each
            // override below.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 生产报工单列表
        /// </summary>
        /// <param name="DbName">U8库前缀</param>
        /// <param name="LoginID">登录人</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="BillCode">单据编码</param>
        /// <param name="WTypeID_"></param>
        /// <param name="PTypeID_"></param>
        /// <param name="ScanBar"></param>
        /// <param name="Comment">备注</param>
        public override DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 生产报工单详情
        /// </summary>
        /// <param name="DbName">U8库前缀</param>
        /// <param name="LoginID">登录人</param>
        /// <param name="BillId">单据内码</param>
        public override DataTable GetProductionBillDetail(string DbName, string LoginID, string BillId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 现存量查询
        /// </summary>
        /// <param name="DbName">U8库前缀</param>
        /// <param name="KTypeID_">仓库内码</param>
        /// <param name="LoginID">登录人</param>
        /// <param name="CargoID">（废弃参数）</param>
        public override DataTable GetStockCargoReport(string DbName, string KTypeID_, string LoginID, string CargoID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 物流列表单据
        /// </summary>
        /// <param name="DbName">U8库前缀</param>
        /// <param name="KTypeid">仓库内码</param>
        /// <param name="PTypeid">商品内码</param>
        /// <param name="JobNumber">（废弃参数）</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="LoginId">登录人</param>
        public override DataTable GetListTrack(string DbName, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 判断是否存在U8
        /// </summary>
        /// <param name="DbName">U8库前缀</param>
        /// <param name="billnumberid">U8单据内码</param>
        /// <param name="BillTypeID">单据类型ID</param>
        public override bool ifDataTrue(string DbName, string billnumberid, string BillTypeID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 判断单据是否存在
        /// </summary>
        /// <param name="DbName">U8库前缀</param>
        /// <param name="billnumberid">单据内码</param>
        /// <param name="billtypeid">单据类型ID</param>
        public override bool IfEXistsBillcode(string DbName, string billnumberid, string billtypeid)
        {
            throw new NotSupportedException();
        }

    }
}
