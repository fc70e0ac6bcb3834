/*
 * Implements lookup and workbench queries against a SQL Server database chosen per call by DBName;
 * each method builds SQL text and returns the first table of DBHelperSQL.Query. The two
 * user-select lookups split a space-separated input into tokens and join them into one
 * parenthesised OR group, with one numbered SqlParameter per token. The two workbench methods
 * build a WHERE fragment from the non-empty fields of a request object, escaping each value with
 * EscapeSql and quoting it inline. They set the ref count from the row count of a full unpaged
 * query, then fetch the requested page through a stored procedure given that same fragment. The
 * methods keep no fields, so each call stands alone.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Model;
using static Model.Web_Query;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取往来单位的方法
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBTypeByUserSelect(String btypeid, String DBName)
        {
            // Stays empty only if the loop below never runs; Split always returns at least one
            // element, so a group is always appended.
            String strwhere = ""; //传入查询语句

            List<SqlParameter> parameters = new List<SqlParameter>();  //参数集合

            // 转换为数组
            string[] arrTypeName = btypeid.Split(new char[] { ' ' }).ToArray();
            // For the input "A01 B02" this yields " and( B.BTypeID like @BTypeID0 or B.BTypeID
            // like @BTypeID1)". Two spaces in a row produce an empty token, which still gets its
            // own OR branch. A null btypeid throws before the loop.
            for (int i = 0; i < arrTypeName.Length; i++)
            {
                //判断是第一次要做的
                if (i == 0)
                {
                    // The first token opens the group, so the OR terms stay joined to the fixed
                    // conditions by a single AND.
                    strwhere += " and( B.BTypeID like @BTypeID" + i; //名称查询
                }
                else
                {
                    strwhere += " or B.BTypeID like @BTypeID" + i; //名称查询
                }

                // The token is bound without any wildcard, so a plain token only matches an
                // identical BTypeID. Only % or _ typed by the caller turn it into a pattern. An
                // empty input gives one empty token, which matches only an empty BTypeID.
                parameters.Add(DBHelperSQL.MakeParameter("@BTypeID" + i, arrTypeName[i]));
                //判断最后一次要做的
                if (i == arrTypeName.Length - 1)
                {
                    // Closes the group after the last token; with one token the same pass opens
                    // and closes it.
                    strwhere += ")";
                }
            }

            // ReceCompany<>'' drops rows where that column is empty, and also rows where it is
            // NULL, because the comparison is then not true.
            String sqlstring = @" SELECT  BTypeID FROM    dbo.BType AS B 
                                    WHERE 1=1  and  ReceCompany<>'' " + strwhere;

            return DBHelperSQL.Query(DBName, sqlstring, parameters.ToArray()).Tables[0];  //执行SQL语句
        }

        /// <summary>
        /// 商品类别
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPTypeByUserSelect(String ptypeid, String DBName)
        {
            // Built the same way as in GetBTypeByUserSelect, but it matches product type names by
            // prefix.
            String strwhere = ""; //传入查询语句

            List<SqlParameter> parameters = new List<SqlParameter>();  //参数集合

            // 转换为数组
            string[] arrTypeName = ptypeid.Split(new char[] { ' ' }).ToArray();
            // For "ab cd" this gives " and (PType.PTypeName like @BTypeID0 or PType.PTypeName like
            // @BTypeID1)" bound to "ab%" and "cd%".
            for (int i = 0; i < arrTypeName.Length; i++)
            {
                //判断是第一次要做的
                if (i == 0)
                {
                    // The parameter names reuse the @BTypeID prefix; they only need to match the
                    // names added below.
                    strwhere += " and (PType.PTypeName like @BTypeID" + i; //名称查询
                }
                else
                {
                    strwhere += " or PType.PTypeName like @BTypeID" + i; //名称查询
                }

                // The trailing % makes each token a prefix match. An empty input becomes "%",
                // which matches every non-null name that passes the fixed filters.
                parameters.Add(DBHelperSQL.MakeParameter("@BTypeID" + i, arrTypeName[i] + "%"));
                //判断最后一次要做的
                if (i == arrTypeName.Length - 1)
                {
                    // Closes the OR group that the first iteration opened.
                    strwhere += ")";
                }
            }

            // ChildNum=0 limits results to leaf nodes, and CodeType pins the category kind; the
            // token group can only narrow these rows further.
            String sqlstring = @"SELECT PTypeName FROM PType where 1=1 and ChildNum=0 and CodeType='类型分类' " + strwhere;  //商品类别过滤只有最末节点的才会给选中绑定商品

            return DBHelperSQL.Query(DBName, sqlstring, parameters.ToArray()).Tables[0];  //执行SQL语句
        }

        /// <summary>
        /// Ignores all of its arguments and reports success without touching the database.
        /// </summary>
        public override bool ImportCMPeriodPromotionData(string staDate, string endDate, string btypeids, string LoginId, string DBName)
        {
            return true;
        }


        // <summary>
        // 获取部门信息的方法
        // </summary>
        // <param name="DBName"></param>
        // <returns></returns>
        public override DataTable GetDepartmentSelect(string DBName)
        {
            // Returns every column of every Department row, with no filter and no ordering.
            return DBHelperSQL.Query(DBName, "select * from Department ").Tables[0];
        }


        /// <summary>
        /// 返回商品类别包含图片
        /// </summary>
        /// <param name="where">查找语句</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetImagesZipFromBtype(String where, String DBName)
        {
            // Flag=issales compares two columns of the same row. The where text is appended as
            // given, so the caller must start it with a connector such as " and ..." and must pass
            // an empty string rather than a bare condition.
            String sql = String.Concat(@" select BTypeID from BType where Flag=issales ", where);
            return DBHelperSQL.Query(DBName, sql).Tables[0];
        }

        #region 工作台

        /// <summary>
        /// 获取工作台_未完成单据
        /// </summary>
        /// <param name="wufb">条件信息</param>
        /// <param name="count">记录数</param>
        /// <param name="page">当前页</param>
        /// <param name="pageSize">显示页</param>
        /// <param name="DBName">数据库名字</param>
        /// <returns></returns>
        public override DataTable GetBelratorWorkBenchUnfinishedBody(WorkBenchUnfinishedBody wufb, ref int count, int page, int pageSize, String DBName)
        {

            // Each condition below begins with "and" and adds no separator. The SQL text that
            // follows it supplies the space after "1=1", and later fragments follow a closing
            // quote directly.
            string strWhere = "";

            // Only non-empty fields add a condition, so an empty request object filters nothing
            // and returns every unfinished bill.
            if (!String.IsNullOrEmpty(wufb.BillType))
            {
                // Values are run through EscapeSql and then wrapped in single quotes, because this
                // text is later passed to the procedure as a plain string and not as bound
                // parameters.
                strWhere = strWhere + String.Format(@"and BillType ='{0}'", EscapeSql(wufb.BillType));
            }
            if (!String.IsNullOrEmpty(wufb.BTypeID))
            {
                strWhere = strWhere + String.Format(@"and BTypeID ='{0}'", EscapeSql(wufb.BTypeID));
            }
            if (!String.IsNullOrEmpty(wufb.PTypeID))
            {
                strWhere = strWhere + String.Format(@"and PTypeID ='{0}'", EscapeSql(wufb.PTypeID));
            }
            // Departmen is spelled as it appears in the column lists of the queries below.
            if (!String.IsNullOrEmpty(wufb.Departmen))
            {
                strWhere = strWhere + String.Format(@"and Departmen ='{0}'", EscapeSql(wufb.Departmen));
            }

            // Counts by loading every matching row and reading Rows.Count, so the whole unpaged
            // result is fetched on each call. Each branch of the UNION ALL tags its source table
            // with a fixed BillType number, which is what a BillType filter compares against. It
            // also fills PTypeID with '' and Amount with 0. A branch keeps only rows whose Remark
            // contains the first marker and lacks the second one. The filters apply to the outer
            // alias a, so they see the unified columns.
            count = DBHelperSQL.Query(DBName, @"
                                                        SELECT  AutoID ,
                                                                BillType,
                                                                BillDate,
                                                                Departmen,
                                                                BTypeID,
                                                                PTypeID,
                                                                Amount
                                                        FROM    ( SELECT    AutoID ,
                                                                            57 AS BillType ,
                                                                            Date AS BillDate ,
                                                                            Departmen,
                                                                            BTypeID ,
                                                                            '' AS PTypeID ,
                                                                            0 AS Amount
                                                                  FROM      PurInStore
                                                                  WHERE     Remark LIKE '%未下推%'
                                                                        AND Remark NOT LIKE ( '%$已红冲%' )
                                                                  UNION ALL
                                                                  SELECT    AutoID ,
                                                                            58 AS BillType ,
                                                                            Date AS BillDate ,
                                                                            Departmen,
                                                                            BTypeID ,
                                                                            '' AS PTypeID ,
                                                                            0 AS Amount
                                                                  FROM      SaleOutStore
                                                                  WHERE     Remark LIKE '%未下推%'
                                                                        AND Remark NOT LIKE ( '%$已红冲%' )
                                                                  UNION ALL
                                                                  SELECT    AutoID ,
                                                                            259 AS BillType ,
                                                                            Date AS BillDate ,
                                                                            Departmen,
                                                                            BTypeID ,
                                                                            '' AS PTypeID ,
                                                                            0 AS Amount
                                                                  FROM      SaleOut
                                                                  WHERE     Remark LIKE '%未下推%'
                                                                        AND Remark NOT LIKE ( '%$已红冲%' )
                                                                  UNION ALL
                                                                  SELECT    AutoID ,
                                                                            350 AS BillType ,
                                                                            Date AS BillDate ,
                                                                            Departmen,
                                                                            BTypeID ,
                                                                            '' AS PTypeID ,
                                                                            0 AS Amount
                                                                  FROM      Contract
                                                                  WHERE     Remark LIKE '%未下推%'
                                                                        AND Remark NOT LIKE ( '%$已红冲%' )
                                                                  UNION ALL
                                                                  SELECT    AutoID ,
                                                                            460 AS BillType ,
                                                                            Date AS BillDate ,
                                                                            Departmen,
                                                                            BTypeID ,
                                                                            '' AS PTypeID ,
                                                                            0 AS Amount
                                                                  FROM      CllePrimec
                                                                  WHERE     Remark LIKE '%未下推%'
                                                                        AND Remark NOT LIKE ( '%$已红冲%' )
                                                                ) a where 1=1 " + strWhere).Tables[0].Rows.Count;
            // A single-element array; String.Concat below returns its text unchanged.
            String[] sqlParts = { @"
                                             
                                           exec  [Pro_GetWorkBenchUnfinishedBody]
                                                    @pageSize=@pageSize,
                                                    @pageIndex=@pageIndex,
                                                    @strWhere =@strWhere,
                                                    @strCountWhere =@strCountWhere " };
            String sqlcore = String.Concat(sqlParts);

            // Page size and page index are sent as strings. The same fragment goes in as both the
            // row filter and the count filter.
            SqlParameter[] procParameters = {
                DBHelperSQL.MakeParameter("@pageSize", pageSize.ToString()),
                DBHelperSQL.MakeParameter("@pageIndex", page.ToString()),
                DBHelperSQL.MakeParameter("@strWhere", strWhere),
                DBHelperSQL.MakeParameter("@strCountWhere", strWhere) };

            // The page comes from the procedure, while count comes from the query above, so both
            // must apply the same filter for paging to line up.
            DataTable dt = DBHelperSQL.Query(DBName, sqlcore, procParameters).Tables[0];
            return dt;

        }

        /// <summary>
        /// 获取工作台_订货未执行数量
        /// </summary>
        /// <param name="wufi">查询bean实体</param>
        /// <param name="count">记录数</param>
        /// <param name="page">当前页</param>
        /// <param name="pageSize">显示页</param>
        /// <param name="DBName">数据库名字</param>
        /// <returns></returns>
        public override DataTable GetBelratorWorkBenchUnfinishedIndex(WorkBenchUnfinishedIndex wufi, ref int count, int page, int pageSize, String DBName)
        {

            // Each condition appended below begins with "and" and depends on "1=1 " in the count
            // query to follow cleanly.
            string strWhere = "";

            // fineBill sets an inclusive lower bound on AuditDate and BillDate an exclusive upper
            // bound. With both set, a row matches when fineBill <= AuditDate < BillDate, and
            // either bound may be left open.
            if (!String.IsNullOrEmpty(wufi.fineBill))
            {
                // Concatenates existing text, condition, escaped value and closing quote, so
                // conditions keep accumulating in order.
                String[] arg = { strWhere, "and AuditDate >= '", EscapeSql(wufi.fineBill), "' " };
                strWhere = String.Concat(arg);
            }
            if (!String.IsNullOrEmpty(wufi.BillDate))
            {
                String[] arg = { strWhere, "and AuditDate <'", EscapeSql(wufi.BillDate), "'" };
                strWhere = String.Concat(arg);
            }

            if (!String.IsNullOrEmpty(wufi.BTypeID))
            {
                // BTypeID and Departmen are left unqualified, while PTypeID and WuCode are
                // qualified with ptype. PTypeID occurs in both joined tables of the count query,
                // so it has to be qualified there.
                strWhere = strWhere + String.Format(@"and (BTypeID ='{0}')", EscapeSql(wufi.BTypeID));
            }
            if (!String.IsNullOrEmpty(wufi.PTypeID))
            {
                // Qualified with ptype because the unqualified PTypeID would be ambiguous in the
                // join below.
                strWhere = strWhere + String.Format(@"and (ptype.PTypeID ='{0}')", EscapeSql(wufi.PTypeID));
            }
            if (!String.IsNullOrEmpty(wufi.Departmen))
            {
                strWhere = strWhere + String.Format(@"and (Departmen ='{0}')", EscapeSql(wufi.Departmen));
            }
            if (!String.IsNullOrEmpty(wufi.WuCode))
            {
                // WuCode is read from the ptype table, so this condition needs ptype in the FROM
                // list of any query that receives the fragment.
                strWhere = strWhere + String.Format(@"and  ptype.WuCode = '{0}' ", EscapeSql(wufi.WuCode));
            }

            // A comma join linked by the ptypeid equality keeps only performance rows that have a
            // matching ptype row. Only rows with BillType 152 and WorkState 0 are counted. As with
            // the body query, every matching row is loaded just to read Rows.Count.
            count = DBHelperSQL.Query(DBName, @"
                                                        SELECT   
                                                                AutoID,
                                                                by_AutoIDind as BillCode,
                                                                WorkState,
                                                                BillType,
                                                                BillDate,
                                                                Departmen,
                                                                BTypeID,
                                                                PSI_Performance_Convert_WebSync_Q.PTypeID,
                                                                Amount
                                                                ,ptype.WuCode,ptype.OrderCode,PTypeName
                                                    from PSI_Performance_Convert_WebSync_Q,ptype 
                                                    where ptype.ptypeid=PSI_Performance_Convert_WebSync_Q.ptypeid and  BillType=152 and WorkState = 0 " + strWhere).Tables[0].Rows.Count;
            // The same one-element pattern as the body query; only the procedure name differs.
            String[] sqlParts = { @"
                                            exec  [Pro_GetWorkBenchUnfinishedIndex]
                                                     @pageSize=@pageSize,
                                                     @pageIndex=@pageIndex,
                                                     @strWhere =@strWhere,
                                                     @strCountWhere =@strCountWhere " };
            String sqlcore = String.Concat(sqlParts);

            // Passes the same fragment, with its ptype-qualified columns, to both procedure
            // filters.
            SqlParameter[] procParameters = {
                DBHelperSQL.MakeParameter("@pageSize", pageSize.ToString()),
                DBHelperSQL.MakeParameter("@pageIndex", page.ToString()),
                DBHelperSQL.MakeParameter("@strWhere", strWhere),
                DBHelperSQL.MakeParameter("@strCountWhere", strWhere) };

            // Returns the page from the procedure; the caller reads the total from count.
            DataTable dt = DBHelperSQL.Query(DBName, sqlcore, procParameters).Tables[0];
            return dt;

        }


        #endregion


        /// <summary>
        /// 获取客户信息_客户列表 腾讯私有云
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBtypeSelect(string DBName)
        {
            // The "--" inside this string comments out SQL only up to the end of its own line. The
            // columns after it survive only because the literal keeps its line breaks, so
            // flattening the text to one line would drop them. c.Description is returned as
            // Description and D.Description as ContactsName.
            string strSql = @" SELECT   BTypeID ,
                                            Number ,
                                            Name ,
                                            Mnemonic ,
                                            Remark ,
                                            Principal ,
                                            CureAmount ,
                                            Address2,
                                            Tax ,
                                            FrePrice ,
                                            TrPrice ,
                                            ReceCompany ,
                                            Contacts ,
                                            ContactsID ,
                                            banks,
                                            bank ,
                                            TransYongbie ,
                                            Accounts,
                                            Account ,
                                            TeleExcode ,
                                            password ,--2.g門店傳電話號碼，聯系人，所在地，地址過來即可。其余空值。
                                            Code ,
                                            BlockStage ,
                                            famenchiku ,
                                            ExpressCode ,
                                            ExpressName ,
                                            OrderCode ,
                                            AbbrName ,
                                            c.Description ,
                                            D.Description AS ContactsName
                                    FROM    [dbo].[BType]
                                            LEFT JOIN  dbo.Code AS c ON dbo.BType.BlockStage = c.Number
                                            LEFT JOIN dbo.Code AS D ON dbo.BType.ContactsID = D.Number
                                    WHERE   Flag = 1 

                                    ";
            // The LEFT JOINs keep BType rows that have no matching Code number, with NULL in those
            // description columns. Only rows with Flag = 1 are returned.
            return DBHelperSQL.Query(DBName, strSql).Tables[0];
        }
    }
}
