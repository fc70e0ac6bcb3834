/*
 * Builds SQL Server query text from the caller's filters and runs it against the database named by
 * DBName, each time through DBUtility.Public.getCon and reading only the first result table.
 * GetBillSaleSelect and GetAtypeBankList are simple lookups. The two GraspPay readers follow one
 * pattern: they build a Where fragment from the non-blank filters, write a row count into the ref
 * total, and then fetch the rows. GetGraspPayData also assembles its column list from templates
 * fetched through pub.f_getString. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// 双擎云-IOrTop版V12.0 方法集合（SQL语句相关的业务逻辑尽量写在这里）
	/// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 商品选择界面要显示的销售单据
        /// <summary>
        /// 商品选择界面要显示的销售单据
        /// </summary>
        public override List<string[]> GetBillSaleSelect(string billType, string DBName)
        {
            // 单据信息  单据编号、显示的单据名称
            List<string[]> blSelect = new List<string[]>();

            //--1.取出与权限列表匹配的单据类型
            string billTypeAndLimit = pub_8.GetBillTypeAndLimit(this, billType, DBName);

            //--2.取MBillProfit要显示的单据列表
            string sSQL = string.Format("Select * From MBillProfitSelect Order By Modified");
            // Only the first row, in Modified order, is read below, so its billType alone decides
            // whether the sales list is built.
            DataTable dtPorfit = DBHelperSQL.Query(DBUtility.Public.getCon(DBName), sSQL).Tables[0];

            // With no rows in MBillProfitSelect, i stays 0, which is not 3, so the list is still
            // filled.
            int i = 0;
            if (dtPorfit.Rows.Count > 0)
            {
                i = Convert.ToInt32(dtPorfit.Rows[0]["billType"]);
            }
            
            #region 循环创建字段组成字符串-销售
            // When the first row's billType is 3, the method returns an empty list.
            if (i != 3)
            {
                blSelect.Clear();
                //--3.按BillTypeLimit取出与类型匹配的销售单据
                sSQL = string.Format("select * from {0} order by sBillType", billTypeAndLimit);
                DataTable dtBillType = DBHelperSQL.Query(DBUtility.Public.getCon(DBName), sSQL).Tables[0];
                foreach (DataRow r in dtBillType.Rows)
                {
                    // Each item has four slots, but only indexes 0 and 1 are filled here; 2 and 3
                    // stay null.
                    string[] itm = new string[4];
                    // 单据编号
                    itm[0] = r["sBillType"].ToString();
                    // 显示的单据名称
                    itm[1] = r["sMODULE"].ToString();
                    blSelect.Add(itm);
                } 
            }
            #endregion
            return blSelect;
        }
        #endregion

        #region 取账户银行列表
        /// <summary>
        /// 取账户银行列表
        /// </summary>
        /// <returns></returns>
        public override DataTable GetAtypeBankList(string DBName)
        {
            // with(nolock) reads without taking shared locks, so rows from transactions that have
            // not yet committed can appear in the list.
            string sql = string.Format("Select * From ATypeBankList with(nolock) Order By id");
            DataTable dt = DBHelperSQL.Query(DBUtility.Public.getCon(DBName), sql).Tables[0];
            return dt;
        }
        #endregion

        #region 获取资金日报表详情
        /// <summary>
        /// 获取资金日报表详情
        /// </summary>
        /// <param name="Business_ID">租户号</param>
        /// <param name="STypeID">业务类型</param>
        /// <param name="ATypeID">账户</param>
        /// <param name="UserID">业务员</param>
        /// <param name="page">页码</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="total">返回总行数</param>
        /// <param name="DBName">用户经营权限库</param>
        /// <param name="EditionName">版本名称</param>
        public override DataTable GetGraspPayData(string Business_ID, string STypeID, string ATypeID, string UserID, int page, int pageSize, ref int total, string DBName,string EditionName)
        {
            // Every clause added below starts with " And", so the fragment can follow "Where 1=1".
            // If all filters are blank, it stays empty and every row matches.
            string Where = string.Empty;
            //租户号
            if (!string.IsNullOrWhiteSpace(Business_ID))
            {
                Where += string.Format(" And a.BaseId='{0}' ", ComLib.AntiSQLKey(Business_ID));
            }
            //业务类型
            if (!string.IsNullOrWhiteSpace(STypeID))
            {
                Where += string.Format(" And (a.STypeID='{0}') ", STypeID.ToSqlStr());
            }
            //账户ID
            if (!string.IsNullOrWhiteSpace(ATypeID))
            {
                Where += string.Format(" And (a.ATypeID='{0}') ", ATypeID.ToSqlStr());
            }
            //当前业务员的数据范围
            if (!string.IsNullOrWhiteSpace(UserID))
            {
                // A user filter also keeps rows whose UserID is an empty string, so rows with no
                // user stay visible to each user.
                Where += string.Format(" And (a.UserID='{0}' Or a.UserID='') ", UserID.ToSqlStr());
            }
            //先查总数量
            string sql = string.Format(@"select distinct a.ATypeID,case when a.BillType='010101' then '资金收入' 
	                                    when a.BillType='010201' then '资金支出' else ''  
	                                    end as BillTypeName
		                                    from GraspPay a join ATypeNo C on a.ATypeID=C.ATypeNo left join UserList d on a.UserID=d.UserNo
                                     Where 1=1 {0}", Where);
            //执行统计总行数
            total = DBHelperSQL.Query(DBUtility.Public.getCon(DBName), sql).Tables[0].Rows.Count;

            // total was set from the distinct (ATypeID, BillTypeName) pairs, not from GraspPay
            // rows. BillType 010101 and 010201 get a label, and all other types share the empty
            // label.
            string sqlAtypeTtile = string.Empty;
            // strArr holds the arguments for the final string.Format: {0} the filter, {1} the page
            // size, {2} the rows to skip and {3} the edition name. For example, page 3 with
            // pageSize 20 gives 40 rows to skip, and page 1 gives 0.
            object[] strArr = new object[4];
            strArr[0] = Where;
            strArr[1] = pageSize;
            strArr[2] = (page - 1) * pageSize;
            strArr[3] = EditionName;

            #region 循环创建SQL连接语句
            // t tells the first matching user row apart from later ones. The first one is wrapped
            // with template 2503, and each later one with template 2501.
            int t = 1;
            // Every user row is scanned, but only rows whose UserNo equals UserID add columns. A
            // blank or unknown UserID therefore adds nothing.
            foreach (DataRow drUser in DBUtility.Public.GetUserData(2500, "取人员列表").Rows)
            {
                if (UserID == drUser["UserNo"].ToString())
                {
                    string ATypeNo = drUser["ATypeNo"].ToString().Trim();

                    if (t == 1)
                    {
                        // Builds two summed columns, named UserNo+UserObj and the same name plus
                        // "Out". InOutType 1 rows go into the first column and InOutType 2 rows
                        // into the second. Rows with the fixed STypeID or with CashMode 3 are
                        // skipped, and rows whose ATypeSet lacks the ",UserNo(UserObj)" marker add
                        // 0. The amount is cut from ATypeList, starting just after that marker and
                        // ending before the first "），", and is then rounded with
                        // f_getFmtNum('Money').
                        string SumSql = string.Format(@"SUM(Case Charindex(',{2}({0})',';'+GraspPay.ATypeSet) When 0 Then 0 Else
                                                     Case When GraspPay.InOutType=1 and GraspPay.STypeID<>'{5}' and GraspPay.CashMode<>'3' Then round(Convert(float,substring(GraspPay.ATypeList,Charindex(',{2}({0})',';'+
                                                     GraspPay.ATypeList)+3,Charindex('），',GraspPay.ATypeList)-Charindex(',{2}({0})',';'+GraspPay.ATypeList)-3)),algSql.dbo.f_getFmtNum('Money')) Else algSql.dbo.f_getDecimal(0) End End
                                                     ) as '{3}',
                                                     SUM(Case Charindex(',{2}({0})',';'+GraspPay.ATypeSet) When 0 Then 0 Else
                                                     Case When GraspPay.InOutType=2 and GraspPay.STypeID<>'{5}' and GraspPay.CashMode<>'3' Then round(Convert(float,substring(GraspPay.ATypeList,Charindex(',{2}({0})',';'+
                                                     GraspPay.ATypeList)+3,Charindex('），',GraspPay.ATypeList)-Charindex(',{2}({0})',';'+GraspPay.ATypeList)-3)),algSql.dbo.f_getFmtNum('Money')) Else algSql.dbo.f_getDecimal(0) End End
                                                     ) as '{4}'",
                                                    drUser["UserObj"].ToString(),
                                                    ATypeNo, drUser["UserNo"].ToString().Trim(),
                                                    drUser["UserNo"].ToString().Trim() + drUser["UserObj"].ToString(),
                                                    drUser["UserNo"].ToString().Trim() + drUser["UserObj"].ToString() + "Out",
                                                    "OTQJ2070");


                        // Only the first two slots are set: the SUM column text and the UserObj.
                        // The remaining slots are passed to f_getString as null.
                        string[] atypeTitleOjb = new string[strArr.Length + 2];
                        // SumSql is passed through string.Format a second time here, so any brace
                        // that the user fields carried into it would be read as a placeholder.
                        atypeTitleOjb[0] = string.Format(SumSql, UserID, ATypeNo);
                        atypeTitleOjb[1] = drUser["UserObj"].ToString();
                        //取人员SQL
                        sqlAtypeTtile += pub.f_getString(2503, atypeTitleOjb);
                        t += 1;
                    }
                    else
                    {
                        // This builds the same column expression as the first branch; the two
                        // branches differ only in the template number used below.
                        string SumSql = string.Format(@"SUM(Case Charindex(',{2}({0})',';'+GraspPay.ATypeSet) When 0 Then 0 Else
                                                     Case When GraspPay.InOutType=1 and GraspPay.STypeID<>'{5}' and GraspPay.CashMode<>'3' Then round(Convert(float,substring(GraspPay.ATypeList,Charindex(',{2}({0})',';'+
                                                     GraspPay.ATypeList)+3,Charindex('），',GraspPay.ATypeList)-Charindex(',{2}({0})',';'+GraspPay.ATypeList)-3)),algSql.dbo.f_getFmtNum('Money')) Else algSql.dbo.f_getDecimal(0) End End
                                                     ) as '{3}',
                                                       SUM(Case Charindex(',{2}({0})',';'+GraspPay.ATypeSet) When 0 Then 0 Else
                                                     Case When GraspPay.InOutType=2 and GraspPay.STypeID<>'{5}' and GraspPay.CashMode<>'3' Then round(Convert(float,substring(GraspPay.ATypeList,Charindex(',{2}({0})',';'+
                                                     GraspPay.ATypeList)+3,Charindex('），',GraspPay.ATypeList)-Charindex(',{2}({0})',';'+GraspPay.ATypeList)-3)),algSql.dbo.f_getFmtNum('Money')) Else algSql.dbo.f_getDecimal(0) End End
                                                     ) as '{4}'",
                                                     drUser["UserObj"].ToString(),
                                            ATypeNo, drUser["UserNo"].ToString().Trim(),
                                            drUser["UserNo"].ToString().Trim() + drUser["UserObj"].ToString(),
                                            drUser["UserNo"].ToString().Trim() + drUser["UserObj"].ToString() + "Out",
                                            "OTQJ2070");


                        string[] atypeTitleOjb = new string[strArr.Length + 2];
                        atypeTitleOjb[0] = string.Format(SumSql, UserID, ATypeNo);
                        atypeTitleOjb[1] = drUser["UserObj"].ToString();
                        //取账户SQL
                        sqlAtypeTtile += pub.f_getString(2501, atypeTitleOjb);
                        t += 1;
                    }
                }
            }
            #endregion

            // If no user matched, an empty DataTable with no columns is returned, while total
            // already holds the count from above.
            if (string.IsNullOrEmpty(sqlAtypeTtile))
            {
                return new DataTable();
            }
            // Formatting runs once, on the joined text, so every piece's {0}–{3} placeholders
            // receive the same filter and paging values.
            sql = string.Format(sqlAtypeTtile, strArr);
            DataTable dt = DBHelperSQL.Query(DBUtility.Public.getCon(DBName), sql).Tables[0];
            return dt;
        }
        #endregion

        #region 获取分享账户信息
        /// <summary>
        /// 获取分享账户信息
        /// </summary>
        /// <param name="Business_ID">租户号 </param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="ShareUser">业务员</param>
        /// <param name="BtypeID">单位ID</param>
        /// <param name="PayStatus">单据状态</param>
        /// <param name="total">返回总行数</param>
        /// <param name="dtSum">金额合计 </param>
        /// <param name="page">当前页码</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="DBName">用户经营权限库</param>
        public override DataTable GetShareAccountData(string Business_ID, string BeginDate, string EndDate, string ShareUser, string BtypeID, string PayStatus, ref int total, ref DataTable dtSum, int page, int pageSize, string DBName)
        {
            string Where = string.Empty;
            //租户号
            if (!string.IsNullOrWhiteSpace(Business_ID))
            {
                // The tenant id is the only filter passed through ComLib.AntiSQLKey; the others go
                // through ToSqlStr.
                Where += string.Format(" And a.BaseId='{0}' ", ComLib.AntiSQLKey(Business_ID));
            }
            //单据日期
            if (!string.IsNullOrWhiteSpace(BeginDate) && !string.IsNullOrWhiteSpace(EndDate))
            {
                // The date range applies only when both dates are given, and both bounds are
                // inclusive. If either date is blank, the dates are not filtered at all.
                string[] strArr = new string[6];
                strArr[0] = Where;
                strArr[1] = " And (a.BillDate>='";
                strArr[2] = BeginDate.ToSqlStr();
                strArr[3] = "') And (a.BillDate<='";
                strArr[4] = EndDate.ToSqlStr();
                strArr[5] = "') ";
                Where = string.Concat(strArr);
            }
            //业务员
            if (!string.IsNullOrWhiteSpace(ShareUser))
            {
                Where += string.Format(" And (a.UserID='{0}' Or a.UserID='') ", ShareUser.ToSqlStr());
            }
            //往来单位
            if (!string.IsNullOrWhiteSpace(BtypeID))
            {
                Where += string.Format(" And (c.BtypeNo='{0}') ", BtypeID.ToSqlStr());
            }
            //单据状态
            if (!string.IsNullOrWhiteSpace(PayStatus))
            {
                // PayStatus 1 keeps audited rows, 2 keeps CategoryID 7 and 3 keeps posted rows.
                // Any other value adds no condition.
                if (PayStatus == "1")
                {
                    Where += " And a.Audited = 1";
                }
                else if (PayStatus == "2")
                {
                    Where += " And a.CategoryID = 7";
                }
                else if (PayStatus == "3")
                {
                    Where += " And a.Posted = 1";
                }
            }
            //先查总数量
            string sql = string.Format(@"select count(*)
                                            from GraspPay a join ATypeNo c on a.ATypeID=c.ATypeNo left join UserList d on a.UserID=d.UserNo
                                     Where 1=1 and a.InOutType=4 {0}", Where);
            // The count covers only InOutType 4 rows, matching the page query below. GetSingle's
            // result is turned into text and then parsed, so a null result would fail here.
            total = Convert.ToInt32(DBHelperSQL.GetSingle(DBUtility.Public.getCon(DBName), sql).ToString());

            // The EditionName app setting must exist; if the key is missing, ToString on the null
            // value throws.
            string editionName = System.Configuration.ConfigurationManager.AppSettings["EditionName"].ToString().Trim();
            // The totals match rows by the exact SourceInfo text that contains the edition name,
            // and they do not filter on InOutType. ATypeNo, UserList and CashClass rows are joined
            // only when S1=0. When nothing matches, dtSum holds one row of nulls.
            sql = string.Format(@"Select Sum(a.RMB_Money) as 'BillRMBAce',Sum(a.Money) as 'BillOriMoney' From GraspPay a  with(nolock) join (Select * From ATypeNo  with(nolock) Where S1=0) c on a.ATypeID=c.ATypeNo  
                                 left join (Select * From UserList  with(nolock) Where S1=0) d on a.UserID = d.UserNo
                          left join (Select * From CashClass  with(nolock) Where S1=0) e on a.CashID = e.CashNO
                          Where a.SourceInfo='与【#1.BillNodeID#】" + editionName + @"关联，禁止编辑！' {0}", Where);
            dtSum = DBHelperSQL.Query(DBUtility.Public.getCon(DBName), sql).Tables[0];

            // Paging uses NOT IN: the first (page-1)*pageSize BillIDs, in BillDate then BillID
            // order, are excluded, and the next pageSize rows are taken. For example, page 2 with
            // size 20 skips 20 BillIDs and returns rows 21–40. '已冲销' is 是 for category 3 or 7 rows
            // when some posted category 3 or 7 row points back to them through SourceBillID.
            sql = string.Format(@"Select Top {1} a.AutoID,a.BILLNO as '单号',a.USERID as '业务员',a.BillDate as 单据日期,a.sAgentName as '经办人',
                        a.Reference as '摘要',a.CategoryID as '票据类型',c.ATypeName as '账户',a.Money as '本售币金额',e.CashName as '收付款类型',
                        a.TaxMoney as '本售税额',a.RMB_TaxMoney as '本位税额',a.Audited as '预收款状态',a.AuditedDate as '预收审核日期',case when a.Posted='1' then '是' else '否' end as '已分摊',e.CashClass,
                        case when (a.CategoryID='3' or a.CategoryID='7') and (Select Count(*) From GraspPay Where (SourceBillID=a.BillID and CategoryID in (3,7))  and Posted=1)<>0
                        then '是' else '否' end as '已冲销'
                        From GraspPay a join ATypeNo c on a.ATypeID=c.ATypeNo left join UserList d on a.UserID=d.UserNo
                        left join CashClass e on a.CashID = e.CashNO
                         Where a.BillID not in (Select Top {2} a.BillID From GraspPay a join ATypeNo c on a.ATypeID=c.ATypeNo left join UserList d on a.UserID=d.UserNo Where 1=1 And a.InOutType=4  {0} Order By a.BillDate, a.BillID) And a.InOutType=4 {0} Order By a.BillDate, a.BillID
                        Select COUNT(*) From GraspPay a join ATypeNo c on a.ATypeID=c.ATypeNo left join UserList d on a.UserID=d.UserNo Where 1=1 And InOutType=4 {0}", Where, pageSize, (page - 1) * pageSize);
            // The batch also returns a COUNT result, but only Tables[0], the page of rows, is
            // read.
            DataTable result = DBHelperSQL.Query(DBUtility.Public.getCon(DBName), sql).Tables[0];
            return result;
        }
        #endregion

    }
}
