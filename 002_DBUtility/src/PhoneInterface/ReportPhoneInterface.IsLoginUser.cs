/*
 * Serves the mobile report API by turning request models into SQL and returning query results,
 * mostly as DataTables built with DBSQLServerHelper, plus one login check through DBHelperOleDb
 * and one row count through DBSqlLiteHelper. Each method works alone: it picks tables, columns and
 * filters from fields of the request model, formats or parameterizes the SQL, and runs it against
 * either the default connection or the one named by the model's DBName. The two message methods
 * return an empty DataTable when there is no positive creator ID, and the top-list method does the
 * same unless TabType is 1. The login method reports its outcome through the ResCode and
 * ResMessage ref parameters.
 */
using Model;
using Model.JsonClass;
using static Model.ShoppingClassModel;
using static Model.UserMgtClassModel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 版本17.0TC号对应的API固化存放类
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 判断是否是登录用户
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public override bool IsLoginUser(RootObject mode)
        {
            // The result depends only on whether the local SQLite table has any row with
            // Ptypeid=7. The request model is not read.
            return DBSqlLiteHelper.GetCount("tb_JXC_SPXXb", "Ptypeid=7", null) > 0 ? true : false;
        }

        /// <summary>
        /// 提交留言得到机构信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetSendMessageEtypeInfo(DispatchUserGetBillObject model)
        {
            // The defaults query internal users by eid. Only the two dispatch form keys replace
            // the field list and the filter; the other branches change just the table name.
            string field = "UserID,UserTrueName ";
            string tablename = "tb_SYS_InsideUser";
            string where = " eid={1} and Ptypeid=7 ";
            if (Utils.inGet(model.FormKeyName, new string[] { "ZENMEFEN_UserDispatch", "BELBERIA_UserDispatch" }))
            {
                field = "EID,EName ";
                where = " fzid={0} and Ptypeid=7 ";
                tablename = "e_panel";
            }
            else if (Utils.inGet(model.FormKeyName, new string[] { "ZENMEFEN_CustomerSalesChance" }))
            {
                tablename = "tb_CustomerInfo";
            }
            else
            {
                tablename = "tb_SupplierInfo";
            }
            DataTable rtnDt = new DataTable();
            // When CreateUserID is missing or not a positive integer, no query runs and an empty
            // DataTable with no columns is returned.
            if ((Utils.StrToInt(model.CreateUserID)) > 0)
            {
                // Placeholders are filled in order: {0} EID, {1} CreateUserID, {2} table name, {3}
                // SubType. All numbers pass through ObjectToInt. For example, form key
                // ZENMEFEN_UserDispatch with EID 5 and SubType 2 gives "from e_panel where fzid=5
                // and Ptypeid=7 and ls1=2".
                string sqlwhere = "select {0} " + field + "from {2} where " + where + " and ls1={3} ";
                string sql = string.Format(sqlwhere, Utils.ObjectToInt(model.EID), Utils.ObjectToInt(model.CreateUserID), tablename, Utils.ObjectToInt(model.SubType));
                rtnDt = DBSQLServerHelper.GetDataTable(sql);
            }
            return rtnDt;
        }

        /// <summary>
        /// 根据单据类型和ID 获取单据的信息（仅限销售订单和采购订单）
        /// </summary>
        /// <param name="BillTypeID"></param>
        /// <param name="BillID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBillInfo(string BillTypeID, string BillID, string DBName)
        {
            string procName = "";
            // The comparison is an exact string match. Only "42" reads the counterparty from
            // e_panel rows with Ptypeid=7, aliased as tb_SupplierInfo. Any other type joins
            // tb_CustomerInfo. Both branches expose the name as sup_Name, so callers see the same
            // columns.
            if (BillTypeID == "42")
            {
                // BillID and BillTypeID go through ObjectToInt before formatting, so only integers
                // reach the SQL text.
                procName = string.Format("select BillDate,BillNumber,BillMan,TrueName as CreateUser,AllPrice,Remark,cname as sup_Name from ZD_Bill left join (select * from e_panel where Ptypeid=7) as tb_SupplierInfo on ZD_Bill.supplierid=tb_SupplierInfo.[eid] where billid={0} and [billtype]={1} ", Utils.ObjectToInt(BillID), Utils.ObjectToInt(BillTypeID));
            }
            else
            {
                procName = string.Format("select BillDate,BillNumber,BillMan,TrueName as CreateUser,AllPrice,Remark,CustmerName as sup_Name from ZD_Bill left join tb_CustomerInfo on ZD_Bill.supplierid=tb_CustomerInfo.[CustmerID] where billid={0} and [billtype]={1} ", Utils.ObjectToInt(BillID), Utils.ObjectToInt(BillTypeID));
            }

            // The query runs against the connection string resolved from DBName, not the default
            // connection.
            return DBSQLServerHelper.GetDataTable(DBSQLServerHelper.GetConnectionString(DBName), procName);
        }

        /// <summary>
        /// 提交留言得到派工单信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetSendMessageDispatchInfo(DispatchUserGetBillObject model)
        {
            // This method builds the same query as GetSendMessageEtypeInfo. The only difference is
            // the form key that selects tb_CustomerInfo, which here is
            // ZENMEFEN_CustomerAccessRecord.
            string field = "UserID,UserTrueName ";
            string tablename = "tb_SYS_InsideUser";
            string where = " eid={1} and Ptypeid=7 ";
            if (Utils.inGet(model.FormKeyName, new string[] { "ZENMEFEN_UserDispatch", "BELBERIA_UserDispatch" }))
            {
                field = "EID,EName ";
                where = " fzid={0} and Ptypeid=7 ";
                tablename = "e_panel";
            }
            else if (Utils.inGet(model.FormKeyName, new string[] { "ZENMEFEN_CustomerAccessRecord" }))
            {
                tablename = "tb_CustomerInfo";
            }
            else
            {
                tablename = "tb_SupplierInfo";
            }
            DataTable rtnDt = new DataTable();
            // A CreateUserID that does not parse to a positive integer skips the query and returns
            // an empty DataTable.
            if ((Utils.StrToInt(model.CreateUserID)) > 0)
            {
                string sqlwhere = "select {0} " + field + "from {2} where " + where + " and ls1={3} ";
                string sql = string.Format(sqlwhere, Utils.ObjectToInt(model.EID), Utils.ObjectToInt(model.CreateUserID), tablename, Utils.ObjectToInt(model.SubType));
                rtnDt = DBSQLServerHelper.GetDataTable(sql);
            }
            return rtnDt;

        }


        /// <summary>
        /// 客户通登录验证
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENLoginGetInfo(ZENMEFENLoginGetInfoReqData Model, ref string ResCode, ref string ResMessage)
        {
            StringBuilder SqlCmd = new StringBuilder();
            DataTable dtRslt = new DataTable();
            try
            {
                // Filter conditions are joined through AddSqlFilter.
                string IsLok = string.Empty; //是否检查唯一性的对应过滤条件
                if (Model.IsCheckClientCode == true)
                {
                    // The ClientCodeLock=1 condition is added only when IsCheckClientCode is true
                    // and BindingChanel is exactly "1".
                    if (Model.BindingChanel == "1")
                    {
                        IsLok = DBHelperOleDb.AddSqlFilter(IsLok, "ClientCodeLock=1");
                    }
                }
                // A null LoginUserName also passes this check, because only the empty string is
                // excluded.
                if (Model.LoginUserName !="" )
                {
                    IsLok = DBHelperOleDb.AddSqlFilter(IsLok, "LoginUserName=@LoginUserName");
                }
                // All three parameters are always supplied, whichever filters were added.
                SqlParameter[] parameters = new SqlParameter[]{
                    new SqlParameter("@ClientCode",Model.ClientCode),
                    new SqlParameter("@LoginUserName",Model.LoginUserName),
                    new SqlParameter("@LoginUserPassword",Model.LoginUserPassword)
                    
                };
                SqlParameter[] sqlparam = parameters;
                StringBuilder cmd = Utils.And(SqlCmd, "", IsLok);
                // The command text is read from SqlCmd, the builder that was passed to Utils.And.
                dtRslt = DBHelperOleDb.GetTable(SqlCmd.ToString(), sqlparam);
                // Any returned row counts as a successful login (ResCode "0"). No rows gives
                // ResCode "1" with a wrong-credentials message.
                if (dtRslt.Rows.Count > 0)
                {
                    ResCode = "0";
                    ResMessage = "";
                }
                else
                {
                    ResCode = "1";
                    ResMessage = "用户名或密码输入错误，请核对！";

                }
            }
            catch (Exception ex)
            {
                // On any exception, the caller gets ResCode "1" and whatever dtRslt held, which is
                // the empty table unless GetTable had already returned. The log records only the
                // login name and the exception.
                ResCode = "1";
                ResMessage = "程序夺函数KHTLoginGetInfo处理异常";
                LogHelper.WriteTxtLog("参数:" + Utils.ObjectToStr(Model.LoginUserName) + "处理信息:" + "暂无" + "异常信息:" + Utils.ObjectToStr(ex));
            }
            return dtRslt;
        }
        /// <summary>
        ///  获取客户通商城左侧列表信息(PTYPID.ExInfo1='1' and PTYPID.SortClsFlag=1)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENGetPTypeClassLeftList(GetPTypeClassLeftModel model)
        {
            string WhereCond = "";
            int AliasMode = 2; //2表示取别名（如果有的话），1表示取真实名称
            // An empty DefEID is written back to the model as "2", so the caller's object is
            // changed.
            if (Utils.IsEmpty(model.DefEID))
            {
                model.DefEID = "2";
            }
            if (model.DefEID == "2")
            {
                // When DefEID is "2", the EID comes from tb_SYS_Param. IsSignUser decides which
                // row and column are read: PARVALUE of ZENMEFEN_IndusEID when it is empty, and
                // PARSTATE of ZENMEFEN_ReplaceTrueName otherwise.
                if (Utils.IsEmpty(model.IsSignUser))
                {
                    string eidSql = "SELECT CONVERT(int,PARVALUE) FROM tb_SYS_Param WHERE PARCODE='ZENMEFEN_IndusEID'";
                    int eid = (int)DBSQLServerHelper.ExecuteScalar(DBSQLServerHelper.GetConnectionString(model.DBName), eidSql);
                    WhereCond = WhereCond + "EID='" + eid + "'";
                }
                else
                {
                    string eidSql = "SELECT CONVERT(int,PARSTATE) FROM tb_SYS_Param WHERE PARCODE='ZENMEFEN_ReplaceTrueName'";
                    int eid = (int)DBSQLServerHelper.ExecuteScalar(DBSQLServerHelper.GetConnectionString(model.DBName), eidSql);
                    WhereCond = WhereCond + "EID='" + eid + "'";
                }
                AliasMode = 2;
            }
            else
            {
                // Any other DefEID is quoted with its single quotes doubled. AliasMode 1 then
                // makes the SQL always return the real ClassName. For example, DefEID "15" gives
                // EID='15' and real names.
                WhereCond = WhereCond + "EID='" + model.DefEID.Replace("'", "''") + "'";
                AliasMode = 1;
            }
            string sql = "";
            if (Utils.IsEmpty(model.IsSignUser))
            {
                // With {1}=2, ClassName shows ClassAliasName whenever that alias is non-empty.
                // Null columns come back as '', and an empty Remark becomes '暂无'. Only rows with
                // ExInfo1='1', SortClsFlag=1 and IsDel<>1 are returned, ordered by ShowOrder. In
                // this branch HightLight is always 0.
                sql = string.Format("SELECT * FROM ( SELECT EID,ClassID, ( CASE WHEN {1}=2 AND ISNULL(ClassAliasName,'')<>'' THEN ClassAliasName WHEN ClassName is NULL THEN '' ELSE ClassName END ) ClassName, ( CASE WHEN ClassPath is NULL THEN '' ELSE ClassPath END ) ClassPath, ( CASE WHEN ClassAliasName is NULL THEN '' ELSE ClassAliasName END ) ClassAliasName, ( CASE WHEN ClassLevel is NULL THEN '' ELSE ClassLevel END ) ClassLevel, ( CASE WHEN ISNULL(AdTypeID,0) =0   THEN '' ELSE AdTypeID END ) AdTypeID, ( CASE WHEN ShowOrder is NULL THEN '' ELSE ShowOrder END ) ShowOrder, ( CASE WHEN PTypeID is NULL THEN '' ELSE PTypeID END ) PTypeID, ( CASE WHEN ISNULL(ParentID,0) =0   THEN '' ELSE ParentID END ) ParentID, ( CASE WHEN ClassPic is NULL THEN '' ELSE ClassPic END ) ClassPic, ( CASE WHEN IsDel is NULL THEN '' ELSE IsDel END ) IsDel, ( CASE WHEN ISNULL(Remark,'') ='' THEN '暂无' ELSE Remark END ) Remark, ( CASE WHEN ClassKey is NULL THEN '' ELSE ClassKey END ) ClassKey, ( CASE WHEN ClassAdUrl is NULL THEN '' ELSE ClassAdUrl END ) ClassAdUrl,0 as HightLight FROM tb_BasClass unif WHERE {0} AND ExInfo1='1' AND SortClsFlag=1 AND IsDel<>1 ) as T WHERE  1=1  ORDER BY ShowOrder  ", WhereCond, AliasMode);
            }
            else
            {
                // This query is the same as above except for HightLight. It is 1 only when
                // IsSignUser equals "1", after its quotes have been doubled.
                sql = string.Format("SELECT * FROM ( SELECT EID,ClassID, ( CASE WHEN {1}=2 AND ISNULL(ClassAliasName,'')<>'' THEN ClassAliasName WHEN ClassName is NULL THEN '' ELSE ClassName END ) ClassName, ( CASE WHEN ClassPath is NULL THEN '' ELSE ClassPath END ) ClassPath, ( CASE WHEN ClassAliasName is NULL THEN '' ELSE ClassAliasName END ) ClassAliasName, ( CASE WHEN ClassLevel is NULL THEN '' ELSE ClassLevel END ) ClassLevel, ( CASE WHEN ISNULL(AdTypeID,0) =0   THEN '' ELSE AdTypeID END ) AdTypeID, ( CASE WHEN ShowOrder is NULL THEN '' ELSE ShowOrder END ) ShowOrder, ( CASE WHEN PTypeID is NULL THEN '' ELSE PTypeID END ) PTypeID, ( CASE WHEN ISNULL(ParentID,0) =0   THEN '' ELSE ParentID END ) ParentID, ( CASE WHEN ClassPic is NULL THEN '' ELSE ClassPic END ) ClassPic, ( CASE WHEN IsDel is NULL THEN '' ELSE IsDel END ) IsDel, ( CASE WHEN ISNULL(Remark,'') ='' THEN '暂无' ELSE Remark END ) Remark, ( CASE WHEN ClassKey is NULL THEN '' ELSE ClassKey END ) ClassKey, ( CASE WHEN ClassAdUrl is NULL THEN '' ELSE ClassAdUrl END ) ClassAdUrl,( CASE WHEN '{2}'='1' THEN 1 ELSE 0 END ) as HightLight FROM tb_BasClass unif WHERE {0} AND ExInfo1='1' AND SortClsFlag=1 AND IsDel<>1 ) as T WHERE  1=1  ORDER BY ShowOrder  ", WhereCond, AliasMode, model.IsSignUser.Replace("'", "''"));
            }
            return DBSQLServerHelper.GetDataTable(DBSQLServerHelper.GetConnectionString(model.DBName), sql);
        }
        /// <summary>
        /// 客户通：企业商城->商品分类页面->获取左侧分类的门店信息以及商品信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENGetPTypeClassTopList(GetPTypeClassTopModel model) { 
            DataTable rtnDt = new DataTable();
            // Only TabType 1 runs a query. Any other value returns an empty DataTable.
            if (Utils.ObjectToInt(model.TabType) == 1)
            {
                string where = "";
                string sql = "";
                // Without FilterSql, only e_panel rows with EID 1 are listed. With FilterSql, the
                // list is limited to company panels with PTypeID 7 that are not stopped or
                // deleted.
                if (Utils.IsEmpty(model.FilterSql))
                {
                    where = "TNEW.EID=1 AND TNEW.TabType='" + Utils.ObjectToStr(model.TabType).Replace("'", "''") + "'";
                    // Pic takes PicImg14 from tb_Company for the same eid and falls back to ''
                    // when none is found.
                    sql = string.Format(@"SELECT eid,CompanyName,[Title],[Remark],[HotLine],[Pic] FROM (SELECT TNEW.eid,TNEW.CompName as CompanyName,TNEW.CompTitle as Title,TNEW.remark as Remark,TNEW.LinkTel as HotLine, COALESCE ((SELECT [PicImg14] FROM [tb_Company] where eid=TNEW.eid),'') Pic FROM e_panel TNEW WHERE {0} ) AS T ORDER BY eid ", where);
                }
                else
                {
                    where = "TNEW.TabType='" + Utils.ObjectToStr(model.TabType).Replace("'", "''") + "'";
                    // FilterSql is appended verbatim inside the subquery, so it must start with a
                    // connector such as AND.
                    sql = string.Format(@"SELECT eid,CompanyName,[Title],[Remark],[HotLine],[Pic] FROM (SELECT TNEW.eid,TNEW.CompName as CompanyName,TNEW.CompTitle as Title,TNEW.remark as Remark,TNEW.LinkTel as HotLine, COALESCE ((SELECT [PicImg14] FROM [tb_Company] where eid=TNEW.eid),'') Pic FROM e_panel TNEW WHERE {0} AND TNEW.EID IN (SELECT EID from e_panel where PTypeID='7' and CompCls=0 and IsStop<>1 and IsDel<>1 {1}) ) AS T ORDER BY eid ", where, model.FilterSql);
                }
                // Both variants run on the connection resolved from the model's DBName and are
                // ordered by eid.
                rtnDt = DBSQLServerHelper.GetDataTable(DBSQLServerHelper.GetConnectionString(model.DBName), sql);
            }
            return rtnDt;
        }
 
    }
}
