/*
 * Builds SQL text for branch, report-menu and rights data and runs it through BaseBusinessLogic
 * against the connection DBConnectionString.GetCon returns for DBName, as part of IxreDex_12_0
 * overriding BaseWEBEditionName members. GetWLTWarehousesRights turns ParId and search into a
 * filter and picks one of five query texts. The choice depends on the user (the literal ADMIN, an
 * isAgent value of "1" or "2" read from O_User, or anyone else) and on whether ParId is "true".
 * Only the ParId codes are passed as SqlParameters, via InListParameters; other inputs go through
 * EscapeSql into the text. GetWLTCopyRightsList reads report definitions into one fixed row shape,
 * DeleteWLTRights removes a user's W_BranchPlatRight and O_UserOption rows in one batch, and
 * GetWLTBranchList hands back WebReportSchema's table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 影像
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region IWEBEditionName 成员

        /// <summary>
        /// 获取促销仓库权限信息列表
        /// </summary>
        /// <param name="sqlWhere">搜索条件组合</param>
        /// <param name="order">排序的条件</param>
        /// <param name="ParId">父ID</param>
        /// <param name="UserId">用户ID</param>
        /// <param name="DBName"></param>
        /// <param name="search">搜索的条件</param>
        /// <returns></returns>
        public override DataTable GetWLTWarehousesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // returnString ends up holding exactly one of five query texts chosen below; every
            // branch assigns it, so the empty start value never reaches the database.
            string returnString = "";
            // SearchSql is the W_Branch filter fragment; only the ADMIN query, the two non-flag
            // agent queries and the fallback query insert it into their text.
            string SearchSql = "";
            // Only the ParId codes travel as SqlParameters; they are added here and passed at the
            // end whichever query text is chosen.
            List<SqlParameter> parameters = new List<SqlParameter>();
            // ParId must not be null: null differs from "" and would reach Split in
            // InListParameters. Example: ParId "'A', B" gives SearchSql = order + " where ParId
            // in(@ParId0,@ParId1)" with parameter values A and B.
            if (ParId != "")
            {
                SearchSql = order + " where ParId in(" + InListParameters(ParId, "@ParId", parameters) + ")";
            }
            if (ParId == "")
            {
                // Without ParId, SearchSql is just the caller's order text, inserted verbatim
                // right after the W_Branch joins.
                SearchSql = order;
            }

            // A non-blank search replaces whatever SearchSql held, so the ParId filter and order
            // text are not used then; search must not be null because Trim is called on it. The
            // untrimmed, escaped search goes inside both LIKE patterns, e.g. "ab" gives where
            // (T.BranchCode like '%ab%' or T.BranchName like '%ab%' ).
            if (search.Trim().Length > 0)
            {
                string[] aTemp2 = new string[5];
                aTemp2[0] = " where (T.BranchCode like '%";
                aTemp2[1] = EscapeSql(search);
                aTemp2[2] = "%' or T.BranchName like '%";
                aTemp2[3] = EscapeSql(search);
                aTemp2[4] = "%' )";
                SearchSql = String.Concat(aTemp2);
            }

            // Labels spliced into the CASE expressions: BranchType 4 gets a fixed suffix, 3 the
            // ware label, 1 the provider label, and 2 or any other value the customer label, each
            // in parentheses after BranchName.
            string customer = "客户";
            string ware = "仓库";
            string storefront = "门店";
            string provider = "供应商";

            // The comparison is exact and case-sensitive, so only the literal "ADMIN" skips the
            // isAgent lookup below.
            if (UserId == "ADMIN")
            {
                // This query has four UNION parts: W_Branch rows (Style 'organization', sort 0)
                // plus W_MarketName (ParId '-10', sort 4), W_Manufacturer ('-20', sort 1) and
                // W_Brand ('-30', sort 2). SearchSql sits before the first UNION, so it filters
                // only the W_Branch part. The O_User join adds no columns, and UNION keeps
                // identical rows once.
                string[] sqlTmp =
                    {
                        "select  T.BranchID, O_Organize.ParId,case when T.BranchType=4 then T.BranchName+'(总部)' when T.BranchType=3 then T.BranchName+'(",
                        ware,
                        ")'  when T.BranchType=1 then T.BranchName+'(",
                        provider,
                        ")'  when T.BranchType=2 then T.BranchName+'(",
                        customer,
                        ")' else T.BranchName+'(",
                        customer,
                        ")' end as BranchName ,O_Organize.OrganizeName as ParName, T.BranchCode,T.BranchID as AreaID, 'organization' AS Style, 0 as sort, CASE T.BranchType WHEN 0 THEN '",
                        storefront,
                        "' ELSE '",
                        customer,
                        "' END BranchFrom ,'' as BranchType,T.BranchType as BType,T.Creater,T.CreateDate,T.Modifier,T.ModifyDate  FROM W_Branch T left join O_Organize on O_Organize.OrganizeID = T.ParId left join O_User on O_User.Id='",
                        EscapeSql(UserId),
                        "' ",
                        SearchSql,
                        @" UNION SELECT  MarketID as BranchID,'-10' as ParId,MarketName as BranchName,'寰球' as ParName,MarketCode as BranchCode,MarketID AS AreaID,'marketname' AS Style, 4 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_MarketName " +
                        @" UNION SELECT  ManufacturerID as BranchID,'-20' as ParId,ManufacturerName as BranchName,'制造商' as ParName,ManufacturerCode as BranchCode,ManufacturerID AS AreaID,'Manufacturer' AS Style, 1 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Manufacturer" +
                        @" UNION SELECT  BrandID as BranchID,'-30' as ParId,BrandName as BranchName,'品牌' as ParName,BrandCode as BranchCode,BrandID AS AreaID,'brand' AS Style, 2 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Brand"
                    };

                // BranchFrom here is the storefront label for BranchType 0 and the customer label
                // otherwise; the agent queries below use an empty string instead.
                returnString = String.Concat(sqlTmp);
            }
            else
            {
                // For every user other than ADMIN, the isAgent value decides the query: "1" and
                // "2" get the agent queries, and any other result falls to the last branch.
                string strWhere = "select isAgent from O_User where Id='" + EscapeSql(UserId) + "'";
                // QuerySingle's result is compared as text, so the agent branches are taken only
                // when it is exactly "1" or "2".
                string strTable = SqlServerHelper.QuerySingle(DBConnectionString.GetCon(DBName), strWhere, CommandType.Text);
                if (strTable == "1")//代理商
                {
                    // ParId "true" acts as a flag here: this query contains no SearchSql, so
                    // neither search nor order is applied to W_Branch, and no O_User join is made.
                    // The ParId step above has already added @ParId0 with the value "true".
                    if (!String.IsNullOrEmpty(ParId) && ParId == "true")
                    {
                        string[] sqlTmp =
                            {
                                "select T.BranchID, O_Organize.ParId,case when T.BranchType=4 then T.BranchName+'(总部)' when T.BranchType=3 then T.BranchName+'(",
                                ware,
                                ")'  when T.BranchType=1 then T.BranchName+'(",
                                provider,
                                ")'  when T.BranchType=2 then T.BranchName+'(",
                                customer,
                                ")' else T.BranchName+'(",
                                customer,
                                ")' end as BranchName ,O_Organize.OrganizeName as ParName, T.BranchCode,T.BranchID as AreaID, 'organization' AS Style, 0 as sort, CASE T.BranchType WHEN 0 THEN '",
                                storefront,
                                "' ELSE '' END BranchFrom ,'' as BranchType,T.BranchType as BType,T.Creater,T.CreateDate,T.Modifier,T.ModifyDate  FROM W_Branch T left join O_Organize on O_Organize.OrganizeID = T.ParId " +
                                @" UNION SELECT  MarketID as BranchID,'-10' as ParId,MarketName as BranchName,'寰球' as ParName,MarketCode as BranchCode,MarketID AS AreaID,'marketname' AS Style, 4  as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_MarketName " +
                                @" UNION SELECT  ManufacturerID as BranchID,'-20' as ParId,ManufacturerName as BranchName,'制造商' as ParName,ManufacturerCode as BranchCode,ManufacturerID AS AreaID,'Manufacturer' AS Style, 1 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Manufacturer" +
                                @" UNION SELECT  BrandID as BranchID,'-30' as ParId,BrandName as BranchName,'品牌' as ParName,BrandCode as BranchCode,BrandID AS AreaID,'brand' AS Style, 2 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Brand"
                            };

                        returnString = String.Concat(sqlTmp);
                    }
                    else
                    {
                        // Same columns as the flag case, but with SearchSql inserted after the
                        // O_Organize join, so the ParId, order or search filter applies to
                        // W_Branch.
                        string[] sqlTmp =
                            {
                                "select  T.BranchID, O_Organize.ParId , case when T.BranchType=4 then T.BranchName+'(总部)' when T.BranchType=3 then T.BranchName+'(",
                                ware,
                                ")'  when T.BranchType=1 then T.BranchName+'(",
                                provider,
                                ")'  when T.BranchType=2 then T.BranchName+'(",
                                customer,
                                ")' else T.BranchName+'(",
                                customer,
                                ")' end as BranchName ,O_Organize.OrganizeName as ParName, T.BranchCode,T.BranchID as AreaID, 'organization' AS Style, 0 as sort, CASE T.BranchType WHEN 0 THEN '",
                                storefront,
                                "' ELSE '' END BranchFrom ,'' as BranchType,T.BranchType as BType,T.Creater,T.CreateDate,T.Modifier,T.ModifyDate  FROM W_Branch T left join O_Organize on O_Organize.OrganizeID = T.ParId ",
                                SearchSql,
                                @" UNION SELECT  MarketID as BranchID,'-10' as ParId,MarketName as BranchName,'寰球' as ParName,MarketCode as BranchCode,MarketID AS AreaID,'marketname' AS Style, 4 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_MarketName " +
                                @" UNION SELECT  ManufacturerID as BranchID,'-20' as ParId,ManufacturerName as BranchName,'制造商' as ParName,ManufacturerCode as BranchCode,ManufacturerID AS AreaID,'Manufacturer' AS Style, 1 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Manufacturer" +
                                @" UNION SELECT  BrandID as BranchID,'-30' as ParId,BrandName as BranchName,'品牌' as ParName,BrandCode as BranchCode,BrandID AS AreaID,'brand' AS Style, 2 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Brand"
                            };

                        returnString = String.Concat(sqlTmp);
                    }
                }
                else if (strTable == "2")
                {
                    // The isAgent value "2" builds the same two queries as "1"; the texts differ
                    // only in whitespace.
                    if (!String.IsNullOrEmpty(ParId) && ParId == "true")
                    {
                        string[] sqlTmp =
                            {
                                "select T.BranchID, O_Organize.ParId, case when T.BranchType=4 then T.BranchName+'(总部)' when T.BranchType=3 then T.BranchName+'(",
                                ware,
                                ")'  when T.BranchType=1 then T.BranchName+'(",
                                provider,
                                ")'  when T.BranchType=2 then T.BranchName+'(",
                                customer,
                                ")' else T.BranchName+'(",
                                customer,
                                ")' end as BranchName ,O_Organize.OrganizeName as ParName, T.BranchCode,T.BranchID as AreaID, 'organization' AS Style, 0 as sort, CASE T.BranchType WHEN 0 THEN '",
                                storefront,
                                "' ELSE '' END  BranchFrom ,'' as BranchType,T.BranchType as BType,T.Creater,T.CreateDate,T.Modifier,T.ModifyDate  FROM W_Branch T left join O_Organize on O_Organize.OrganizeID = T.ParId " +
                                @" UNION SELECT  MarketID as BranchID,'-10' as ParId,MarketName as BranchName,'寰球' as ParName,MarketCode as BranchCode,MarketID AS AreaID,'marketname' AS Style, 4 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_MarketName " +
                                @" UNION SELECT  ManufacturerID as BranchID,'-20' as ParId,ManufacturerName as BranchName,'制造商' as ParName,ManufacturerCode as BranchCode,ManufacturerID AS AreaID,'Manufacturer' AS Style, 1 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Manufacturer" +
                                @" UNION SELECT  BrandID as BranchID,'-30' as ParId,BrandName as BranchName,'品牌' as ParName,BrandCode as BranchCode,BrandID AS AreaID,'brand' AS Style, 2 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Brand"
                            };

                        returnString = String.Concat(sqlTmp);
                    }
                    else
                    {
                        string[] sqlTmp =
                            {
                                "select  T.BranchID, O_Organize.ParId , case when T.BranchType=4 then T.BranchName+'(总部)' when T.BranchType=3 then T.BranchName+'(",
                                ware,
                                ")'  when T.BranchType=1 then T.BranchName+'(",
                                provider,
                                ")'  when T.BranchType=2 then T.BranchName+'(",
                                customer,
                                ")' else T.BranchName+'(",
                                customer,
                                ")' end as BranchName ,O_Organize.OrganizeName as ParName, T.BranchCode,T.BranchID as AreaID, 'organization' AS Style, 0 as sort, CASE T.BranchType WHEN 0 THEN '",
                                storefront,
                                "' ELSE ''  END BranchFrom ,'' as BranchType,T.BranchType as BType,T.Creater,T.CreateDate,T.Modifier,T.ModifyDate  FROM W_Branch T left join O_Organize on O_Organize.OrganizeID = T.ParId ",
                                SearchSql,
                                @" UNION SELECT  MarketID as BranchID,'-10' as ParId,MarketName as BranchName,'寰球' as ParName,MarketCode as BranchCode,MarketID AS AreaID,'marketname' AS Style, 4 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_MarketName " +
                                @" UNION SELECT  ManufacturerID as BranchID,'-20' as ParId,ManufacturerName as BranchName,'制造商' as ParName,ManufacturerCode as BranchCode,ManufacturerID AS AreaID,'Manufacturer' AS Style, 1 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Manufacturer" +
                                @" UNION SELECT  BrandID as BranchID,'-30' as ParId,BrandName as BranchName,'品牌' as ParName,BrandCode as BranchCode,BrandID AS AreaID,'brand' AS Style, 2 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Brand"
                            };

                        returnString = String.Concat(sqlTmp);
                    }
                }
                else//不是代理商的其他用户权限处理
                {
                    // Other users get the ADMIN query shape: the customer label in BranchFrom for
                    // non-zero BranchType, the escaped UserId in the O_User join, and SearchSql on
                    // W_Branch.
                    string[] sqlTmp =
                        {
                            "select T.BranchID, O_Organize.ParId,case when T.BranchType=4 then T.BranchName+'(总部)' when T.BranchType=3 then T.BranchName+'(",
                            ware,
                            ")'  when T.BranchType=1 then T.BranchName+'(",
                            provider,
                            ")'  when T.BranchType=2 then T.BranchName+'(",
                            customer,
                            ")' else T.BranchName+'(",
                            customer,
                            ")' end as BranchName ,O_Organize.OrganizeName as ParName, T.BranchCode,T.BranchID as AreaID, 'organization' AS Style, 0 as sort, CASE T.BranchType WHEN 0 THEN '",
                            storefront,
                            "' ELSE  '",
                            customer,
                            "' END BranchFrom ,'' as BranchType,T.BranchType as BType,T.Creater,T.CreateDate,T.Modifier,T.ModifyDate  FROM W_Branch T left join O_Organize on O_Organize.OrganizeID = T.ParId left join O_User on O_User.Id='",
                            EscapeSql(UserId),
                            "' ",
                            SearchSql,
                            @" UNION SELECT  MarketID as BranchID,'-10' as ParId,MarketName as BranchName,'寰球' as ParName,MarketCode as BranchCode,MarketID AS AreaID,'marketname' AS Style, 4 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_MarketName " +
                            @" UNION SELECT  ManufacturerID as BranchID,'-20' as ParId,ManufacturerName as BranchName,'制造商' as ParName,ManufacturerCode as BranchCode,ManufacturerID AS AreaID,'Manufacturer' AS Style, 1 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Manufacturer" +
                            @" UNION  SELECT  BrandID as BranchID,'-30' as ParId,BrandName as BranchName,'品牌' as ParName,BrandCode as BranchCode,BrandID AS AreaID,'brand' AS Style, 2 as sort,' 公共 ' AS BranchFrom ,'-' as BranchType ,'-' as BType ,'-' as Creater,CreateDate,'-' as Modifier,'-' as ModifyDate FROM W_Brand"
                        };

                    returnString = String.Concat(sqlTmp);
                }
            }
            // All values except the ParId codes are already spliced into the text; parameters is
            // empty when ParId was empty.
            return BaseBusinessLogic.Query(DBConnectionString.GetCon(DBName), returnString, parameters.ToArray());

        }

        /// <summary>
        /// Each code of a comma list (trimmed, quotes around it taken off) as its own parameter, named prefix0, prefix1, ...;
        /// returns their names, comma-separated, for an IN list.
        /// </summary>
        private static string InListParameters(string list, string prefix, List<SqlParameter> parameters)
        {
            // Split keeps empty entries, so "A,,B" yields three parameters, the middle one holding
            // an empty string.
            string[] codes = list.Split(',');
            string[] names = new string[codes.Length];
            for (int i = 0; i < codes.Length; i += 1)
            {
                // Names follow the index: with prefix "@ParId" they are @ParId0, @ParId1 and so
                // on, matching positions in the list.
                names[i] = prefix + i;
                // Whitespace is trimmed first, then Trim('\'') strips any number of quotes from
                // both ends, so " ''X''" becomes X.
                parameters.Add(new SqlParameter(names[i], codes[i].Trim().Trim('\'')));
            }
            // Example: " 'X','Y'" adds @ParId0=X and @ParId1=Y and returns "@ParId0,@ParId1" for
            // the IN list.
            return string.Join(",", names);
        }

        /// <summary>
        /// 根据条件查询机构信息列表
        /// </summary>
        /// <param name="sqlWhere">组织ID的字符串</param>
        /// <param name="order">搜索的条件</param>
        /// <param name="ParId">父ID</param>
        /// <param name="UserId">用户ID</param>
        /// <param name="DBName"></param>
        /// <param name="search">关键字</param>
        /// <returns></returns>
        public override DataTable GetWLTBranchList(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // The result comes from WebReportSchema alone; none of the six arguments are passed to
            // it.
            DataTable table = WebReportSchema.GetWLTBranchList();
            return table;
        }

        /// <summary>
        /// 合并信息列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetWLTCopyRightsList(string where, string DBName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // stringBuilder2 refers to the same StringBuilder instance, so appending through it
            // and reading either variable give the same text.
            StringBuilder stringBuilder2 = stringBuilder;

            // T is the UNION of V_ReportQuery rows with a non-empty QueryNmae and valid
            // (IsValid='1') _S_INF_ReportDefine entries mapped onto the same column order, with
            // QueryForRunning fixed at 1; UNION drops duplicate rows. Each output row gets
            // viewName 'BranchLib' plus QueryForRunning as text (1 gives 'BranchLib1') and the
            // escaped where argument as a constant isLogin column. The other columns are fixed
            // literals, including the JSON text in operate and linkURLParm.
            stringBuilder2.Append(string.Concat(@"		 SELECT T.BranchID,'false' changed,'", EscapeSql(where), @"'  isLogin,'' newWindow,('BranchLib'+cast(QueryForRunning as varchar(20))) viewName,'0'  ParIndex,
				'' Parameter,
				T.QueryNmae viewCaption,
				'' viewCaptionDesc,
				1 operator,
				'{""isExcel"":false,""isPrint"":false,""promptWhenEmpty"":false,""action"":""FORM"",""editMode"":0}' operate,
				'' RuleCode,
				'' RuleName,
				'' EvalType,
				'0' Row,
				'' searchKey,
				'{""interfaceURL"":""""}' linkURLParm,
				'1'  submited,'菜单'  Enterprise from ( (SELECT * FROM  V_ReportQuery  where   QueryNmae<>'') UNION (SELECT   _RD.ReportDef AS QueryNmae,_RD.ReportID AS TableName,'查询分析' Kind,'基于WLT自定义QV' 'based    WLT老报表',_RD.ReportID AS MenuID,1 AS QueryForRunning, _RD.PageSize,_RD.Creator Operator,'' AS Remark
				  FROM _S_INF_ReportDefine AS _RD WHERE _RD.IsValid='1')) as T "));
            // Runs without SqlParameters, as the only input is already in the text.
            return BaseBusinessLogic.Query(DBConnectionString.GetCon(DBName), stringBuilder2.ToString());
        }
        #endregion

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="_LoginID">用户ID</param>
        /// <param name="FromID">合并前的菜单ID</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DeleteWLTRights(string _LoginID, string FromID, string DBName)
        {
            // Two DELETE statements go to the database as one batch: first the W_BranchPlatRight
            // rows whose BranchID equals _LoginID, then the matching O_UserOption rows.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Concat(@"delete W_BranchPlatRight where BranchID='", EscapeSql(_LoginID), @"'"));
            StringBuilder stringBuilder2 = stringBuilder;
            // The leading tabs separate the second DELETE from the closing quote of the first. A
            // row is deleted only if it matches all four conditions, and OptionValue is cast to
            // varchar(256) before being compared with FromID.
            string[] list = { @"		delete O_UserOption where UserID='", EscapeSql(_LoginID), @"' 
				and OptionType=0
				and cast(OptionValue as varchar(256))='", EscapeSql(FromID), @"'
				and OptionKind='N0000' " };
            stringBuilder2.Append(String.Concat(list));
            // stringBuilder and stringBuilder2 are the same instance, so both deletes run; the
            // return value is whatever BaseBusinessLogic.Execute reports for the batch.
            return BaseBusinessLogic.Execute(DBConnectionString.GetCon(DBName), stringBuilder.ToString());
        }

    }
}
