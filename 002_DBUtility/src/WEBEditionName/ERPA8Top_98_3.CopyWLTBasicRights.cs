/*
 * Reads and writes permission rows in WLTERPLimit and price-code rows in RALMEVELPtypeBZ, in a
 * database picked per call by DBName through SqlHelper.GetCon. Two seeding methods insert rows for
 * a group given by FromID: one adds twelve entries whose LimitValue is empty, the other adds one
 * price entry whose LimitValue is "D,DJ,C". The paged readers filter on LimitValue != '', so a
 * seeded row only shows up once it holds a value, for example after the update methods write one.
 * Each paged reader first runs a separate count query into the ref count argument, then selects a
 * ROW_NUMBER window in which page acts as a row offset. Text arguments pass through
 * EscapeSqlLiteral before being spliced into SQL; the raw query in GetTreeTabel does not. No state
 * is kept between calls.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Data.SQLite;
using DBUtility;
using Model;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region 售前架构基表
        /// <summary>
        /// 权限复制
        /// </summary>
        /// <param name="_LoginID"></param>
        /// <param name="FromID"></param>
        /// <param name="DBName"></param>
        /// <returns>大于0 成功 小于等于0 失败</returns>
        public override int CopyWLTBasicRights(string _LoginID, string FromID, string DBName)
        {
            #region 2963 售前架构基表 权限复制
            // All twelve rows are built into one statement text and sent in a single call, so the
            // return value is whatever ExecteNonqueryBySql reports for the whole batch.
            StringBuilder strInsert = new StringBuilder();
            // The first array names the 20 columns, and each later array is one row whose values
            // line up with those columns by position. Adding or moving a column means editing
            // every row. Each LimitID is FromID, an underscore, the row's BillDP and "Opt"; for
            // FromID "G01" the first row gets "G01_SuppTypeOpt". LimitValue is empty in every row,
            // so GetLimitGroupSet and GetBelrator_UserLimitType skip these rows until a value is
            // written.
            strInsert.AddInsert("WLTERPLimit", new string[]
                 {
        "LimitCaption"   ,        "BillDP"     ,       "LimitType" ,            "CreateMan",        "Createdate"   ,         "LastCompany",   "LastMan",      "LastDate",                  "LimitID",          "State",       "LimitValue",           "AuditState",   "AdeptState",               "AuditMan",         "AuditDate",         "ModifyNum",   "ModifyTime"  ,           "LimitGroupID",      "LimitEName","LastTime"
                 }, new string[]
                 {
            "供应商类型权限(SM.BZ)", "SuppType",         "TreeOptID" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_SuppTypeOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-SuppType" ,"GETDATE()"
                 }, new string[]
                 {
            "提示安装进度权限(SM.BZ)", "NotifyPro",      "AutomaticOpt",             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_NotifyProOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,            "BZ-NotifyPro",   "GETDATE()"
                 }, new string[]
                 {
            "BZ员工类型权限(SM.BZ)", "EmpType",          "TreeOptID" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_EmpTypeOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,                "BZ-EmpType",     "GETDATE()"
                 }, new string[]
                 {
            "产品规格权限(SM.BZ)",   "SpecificatBZ",     "SpecificatBZ" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_SpecificatBZOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,            "BZ-SpecificatBZ",    "GETDATE()"
                 }, new string[]
                 {
            "生产机台权限(SM.BZ)",   "JiTaiBZ"    ,      "JiTaiBZ" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_JiTaiBZOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-JiTaiBZ" ,    "GETDATE()"
                 }, new string[]
                 {
            "客户信息权限(SM.BZ)",   "Customer"    ,      "Customer" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_CustomerOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-Customer",   "GETDATE()"
                 }, new string[]
                 {
            "菜单提醒权限(SM.BZ)",    "AutoRemind"  ,   "TreeOptID" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_AutoRemindOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-AutoRemind"  ,    "GETDATE()"
                 }, new string[]
                 {
            "产品价格权限(SM.BZ)",	  "PactPrice"    ,  "TreeOptID"            ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_PactPriceOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-PactPrice" ,    "GETDATE()"
                 }, new string[]
                 {
            "客户状态权限(SM.BZ)",    "CustomerState"  ,   "CustomerState" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_CustomerStateOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-CustomerState"  ,    "GETDATE()"
                 }, new string[]
                 {
            "移除订单任务提醒(SM.BZ)",    "tixRemo"  ,   "AutomaticOpt" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_tixRemoOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-tixRemo"  ,    "GETDATE()"
                 }, new string[]
                 {
            "查看商机信息权限(SM.BZ)",    "commer"  ,   "TreeOptID" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_commerOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-commer"  ,    "GETDATE()"
                 }, new string[]
                 {
            "代码管理权限(SM.BZ)" ,    "Control"  ,   "TreeOptID" ,             _LoginID,            "GETDATE()",                      "ERP",            _LoginID,        "GETDATE()",   FromID+"_ControlOpt",               "",               "",                      "",          "",                       _LoginID,           "GETDATE()",                       "0",            "",             FromID,               "BZ-Control"  ,    "GETDATE()"
                 }
                 );

            // The summary gives the contract: a result greater than 0 means success, and 0 or less
            // means failure.
            return SqlHelper.ExecteNonqueryBySql(SqlHelper.GetCon(DBName), strInsert.ToString());
            #endregion 
        }
        /// <summary>
        /// 价格权限
        /// </summary>
        /// <param name="_LoginID"></param>
        /// <param name="FromID"></param>
        /// <param name="DBName"></param>
        /// <returns>大于0 成功 小于等于0 失败</returns>
        public override int UpdateWLTPriceRights(string _LoginID, string FromID, string DBName)
        {
            #region 2963 售前架构基表 价格权限
            // This builds the same 20-column layout as CopyWLTBasicRights, but with a single row.
            StringBuilder strInsert = new StringBuilder();
            // The LimitID gets the suffix "Opt1" rather than "Opt", so for FromID "G01" it is
            // "G01_PactPriceOpt1", which differs from the "G01_PactPriceOpt" row made by
            // CopyWLTBasicRights. Because LimitValue is "D,DJ,C" and not empty, this row is listed
            // by the paged readers straight away.
            strInsert.AddInsert("WLTERPLimit", new string[]
                 {
        "LimitCaption"   ,        "BillDP"   ,  "LimitType" ,    "CreateMan",        "Createdate"   ,          "LastCompany",   "LastMan",      "LastDate",                  "LimitID",               "State",            "LimitValue",              "AuditState",   "AdeptState",               "AuditMan",         "AuditDate",            "ModifyNum",     "ModifyTime"  ,        "LimitGroupID",      "LimitEName","LastTime"
                 }, new string[]
                 {
            "产品价格权限(SM.BZ)",       "PactPrice"    ,  "TreeOptID" ,             _LoginID,           "GETDATE()",                        "ERP",            _LoginID,      "GETDATE()",          FromID+"_PactPriceOpt1",           "",            "D,DJ,C",                      "",             "",                        _LoginID,          "GETDATE()",                          "0",            "",             FromID,              "BZ-PactPrice" ,   "GETDATE()"
                 }
                 );

            // The result follows the same rule as CopyWLTBasicRights: greater than 0 means
            // success.
            return SqlHelper.ExecteNonqueryBySql(SqlHelper.GetCon(DBName), strInsert.ToString());
            #endregion 
        }
        #endregion
        /// <summary>
        /// 取得角色(权限组)
        /// </summary>
        /// <returns></returns>
        public override System.Data.DataTable GetLimitGroupSet(int pagesize, int page, string LimitId, ref int count, string DBName)
        {
            // The count uses the same WHERE clause as the page query below, so count is the total
            // number of matching rows across all pages, not only those on the returned page.
            int index = (int)SqlHelper.ExecuteScalar(SqlHelper.GetCon(DBName), string.Format("SELECT count(LimitID) FROM WLTERPLimit where LimitValue!='' and LimitGroupID='{0}'", EscapeSqlLiteral(LimitId)));

            count = index;
            // The window is ROWNO > page and ROWNO <= page + pagesize, so page is a zero-based row
            // offset and not a page number. With page 20 and pagesize 10 it returns rows 21 to 30
            // in LimitID order. With pagesize 0 it returns no rows.
            string strSql = string.Format(@"SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY A.LimitID) ROWNO,LimitID,LimitCaption,LimitType,LimitValue,Sort FROM WLTERPLimit A
                            where LimitValue!='' and LimitGroupID='{0}'
                            )TB WHERE TB.ROWNO>{1} and TB.ROWNO<={2}", EscapeSqlLiteral(LimitId), page + 0, page + pagesize);


            // Only the first table of the DataSet is returned.
            return SqlHelper.ExecuteDataSet(SqlHelper.GetCon(DBName), strSql).Tables[0];

        }  

        public override System.Data.DataTable GetTreeTabel(string DBName, string sql)
        {

            // The sql argument runs as given, with no escaping, and its first result table is
            // returned.
            return SqlHelper.ExecuteDataSet(SqlHelper.GetCon(DBName), sql).Tables[0];

        }


        public override System.Data.DataTable GetBelrator_UserLimitType(string sort, string DBName, ref int count, int pagesize, int page, string LimitId)
        {
            // LimitType is matched against the sort argument and LimitGroupID against LimitId. The
            // non-empty LimitValue filter is the same one the page query uses, so count stays
            // consistent with it.
            string sqlCount = @"select count(WLTERPLimit.LimitId) from WLTERPLimit where LimitValue!='' and LimitType='" + EscapeSqlLiteral(sort) + @"'
                                and LimitGroupID='" + EscapeSqlLiteral(LimitId) + "'";
            count = (int)SqlHelper.ExecuteScalar(SqlHelper.GetCon(DBName), sqlCount);
            // Unlike GetLimitGroupSet, rows are numbered by Sort, and only LimitID and LimitValue
            // come back. Placeholder {3} holds the group and {1}/{2} hold the row-offset bounds;
            // for example, page 0 with pagesize 15 gives rows 1 to 15.
            string strSql = string.Format(@" SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY Sort) ROWNO,LimitID,LimitValue FROM WLTERPLimit
                            where LimitValue!='' and ( LimitType='{0}' ) and LimitGroupID='{3}'
                       )TB WHERE TB.ROWNO>{1} and TB.ROWNO<={2}", EscapeSqlLiteral(sort), page + 0, page + pagesize, EscapeSqlLiteral(LimitId));


            return SqlHelper.ExecuteDataSet(SqlHelper.GetCon(DBName), strSql).Tables[0];




        }

        public override bool UpdateLimitGroupSet(string LimitValue, string LimitId, string Sort, string LimitType, string DBName)
        {
            // The LimitType argument is compared with the LimitGroupID column, so it must hold the
            // group id. A row changes only when LimitId, Sort and group all match.
            string strSql = string.Format(@"update WLTERPLimit set LimitValue='{0}' where LimitId='{1}' and Sort='{2}' and LimitGroupID='{3}'", EscapeSqlLiteral(LimitValue), EscapeSqlLiteral(LimitId), EscapeSqlLiteral(Sort), EscapeSqlLiteral(LimitType));
            // This returns true when at least one row was updated, and false when nothing matched.
            return SqlHelper.ExecteNonqueryBySql(SqlHelper.GetCon(DBName), strSql) > 0;
        
        
        
        }

        public override bool UpdateLimitGroupSetList(string LimitValue, string LimitId, string LimitType, string DBName)
        {
               
            // LimitType holds a comma-separated list of LimitIDs. It is escaped before the commas
            // become "','", so the quotes added here stay as they are. For "A,B" the result is
            // A','B, and after the next line 'A','B'. Spaces are not trimmed, so "A, B" gives '
            // B'.
            string inSql = EscapeSqlLiteral(LimitType).Replace(",", "','");

            // An empty list becomes '', so the IN clause then matches only LimitIDs that are
            // empty.
            inSql = "'" + inSql + "'";
            // Here the LimitId argument is compared with LimitGroupID, and every listed LimitID in
            // that group gets the same LimitValue.
            string strSql = string.Format(@"update WLTERPLimit set LimitValue='{0}' where LimitGroupID='{1}'  and LimitID in ({2})", EscapeSqlLiteral(LimitValue), EscapeSqlLiteral(LimitId), inSql);
            // This returns true if any listed row was updated.
            return SqlHelper.ExecteNonqueryBySql(SqlHelper.GetCon(DBName), strSql) > 0;
        }
        #region 售前架构基表

        /// <summary>
        /// 取价格代码组的分页数据
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetPtypeGroup(int pagesize, int page, ref int count, string DBName)
        {
            // COUNT(ptypeCode) skips rows whose ptypeCode is NULL. The Format call has no
            // arguments and leaves the text unchanged.
            string strSqlNum = string.Format(@"SELECT count(ptypeCode) FROM RALMEVELPtypeBZ");
            count = (int)SqlHelper.ExecuteScalar(SqlHelper.GetCon(DBName), strSqlNum);
            // Placeholders {0} and {1} are the row-offset bounds, ordered by ptypeCode. With page
            // 0 and pagesize 10 this returns rows 1 to 10.
            string strSql = string.Format(@"SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY ptypeCode) ROWNO,ptypeCode,ptypeName,Comment FROM RALMEVELPtypeBZ
                    )TB WHERE TB.ROWNO>{0} and TB.ROWNO<={1}",page + 0, page + pagesize);
            return SqlHelper.ExecuteDataSet(SqlHelper.GetCon(DBName), strSql).Tables[0];
        }

        /// <summary>
        /// 查询 价格代码 记录集
        /// </summary>
        /// <param name="PtypeCode"></param>
        public override System.Data.DataTable GetPtypeGroupSet(string PtypeCode, int pagesize, int page, ref int count, string DBName)
        {
            // The count is limited to one ptypeCode, so it is the number of rows that share that
            // code, usually 0 or 1.
            string strSqlNum = string.Format(@"SELECT count(ptypeCode) FROM RALMEVELPtypeBZ temp WHERE temp.PtypeCode ='{0}'", EscapeSqlLiteral(PtypeCode));
            count = (int)SqlHelper.ExecuteScalar(SqlHelper.GetCon(DBName), strSqlNum);
            // strSqlNum is reused for the page query. Here {2} is the escaped code and {0}/{1} are
            // the row-offset bounds.
            strSqlNum = string.Format(@"SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY ptypeCode) ROWNO,ptypeCode,ptypeName,Comment FROM RALMEVELPtypeBZ
                  where ptypeCode='{2}')TB WHERE TB.ROWNO>{0} and TB.ROWNO<={1}", page + 0, page + pagesize, EscapeSqlLiteral(PtypeCode));
            return SqlHelper.ExecuteDataSet(SqlHelper.GetCon(DBName), strSqlNum).Tables[0];
        
        }   


        /// <summary>
        /// 检索是否重复
        /// </summary>
        /// <param name="ptypeCode"></param>
        /// <returns></returns>
        public override bool InsertCheckPtypeCode(string ptypeCode, string ptypeName, string DBName)
        {
            // A row counts as a duplicate if it matches the code or the name, so a new entry is
            // rejected when either one is already in use.
            String strSql = @"SELECT isnull(count(ptypeCode),0) FROM RALMEVELPtypeBZ
                            WHERE  ptypeCode='" + EscapeSqlLiteral(ptypeCode) + "' or ptypeName='" + EscapeSqlLiteral(ptypeName) + "'";
            // A true result means a clashing row exists. Callers are expected to check this before
            // AddPtypeGroup, which does no check of its own.
            return (int)SqlHelper.ExecuteScalar(SqlHelper.GetCon(DBName), strSql) > 0;
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="ptypeCode"></param>
        /// <param name="ptypeName"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public override bool AddPtypeGroup(string ptypeCode, string ptypeName, string comment, string DBName)
        {
            // isStandard is always written as '0'. ModifyTime is the app server's local time as
            // text in the current culture's default format, which the database then converts.
            string strSql = string.Format(@"INSERT RALMEVELPtypeBZ ([ptypeCode],[ptypeName],[isStandard],[Comment],[ModifyTime])
                                          values('{0}','{1}','{2}','{3}','{4}')", EscapeSqlLiteral(ptypeCode), EscapeSqlLiteral(ptypeName), 0, EscapeSqlLiteral(comment), System.DateTime.Now.ToString());
            // This returns true when the insert reports at least one affected row.
            return SqlHelper.ExecteNonqueryBySql(SqlHelper.GetCon(DBName), strSql) > 0;


        }
        #endregion

    }
}
