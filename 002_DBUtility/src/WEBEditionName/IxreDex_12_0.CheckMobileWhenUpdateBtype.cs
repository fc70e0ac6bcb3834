/*
 * Runs queries and updates against one SQL Server database, picked on each call by turning DBName
 * into a connection string with DBHelperSQL.ConnectionStringFactory. The methods share no state
 * and need no call order; each one runs its own statement and returns a scalar or the first table
 * of the result. Some pass values as SqlParameter, while the filtered lists build SQL text with
 * each single quote doubled. The two paged lists hand back one page as a DataTable and report
 * totals through a ref parameter.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override bool CheckMobileWhenUpdateBtype(string btypeid, string mobile, string DBName)
        {
            //经销商是否需要填写手机校验
            return ((string.IsNullOrWhiteSpace(mobile)) ? 1 : (DBHelperSQL.ExecuteScalar(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, "SELECT        COUNT(*) AS NUM FROM dbo.BType WHERE        (Mobile =@MOBILE) " + ((string.IsNullOrWhiteSpace(btypeid)) ? "" : " and btypeid <>@BTYPEID"), new SqlParameter("@MOBILE", mobile), new SqlParameter("@BTYPEID", btypeid ?? "")).ToInt32() > 0) ? 1 : 0) == (int)EnmYESNO.YES;
        }
        /// <summary>
        /// 客户修改更改标记，服务端线程检测这个修改此时间的网店
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="typeid"></param>
        public static void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            // Stamps updateTag with the database server's clock instead of the web server's, for
            // the BType row whose TYPEID matches.
            string sqlstr = $"UPDATE BType SET updateTag=GETDATE() WHERE TYPEID =@TYPEID";
            int iret = DBHelperSQL.ExecuteNonQuery(DBHelperSQL.ConnectionStringFactory(DbName), CommandType.Text, sqlstr, new SqlParameter("@TYPEID", typeid));
        }
        /// <summary>
        /// 获取需要进行公式运算的经销商营业员
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBtypeidToSelect(string DBName)
        {
            // Returns the BFirmClass rows where at least one of Match1 to Match6 is 'F'. The
            // columns are renamed to typeid, typecode and typename so callers get the same shape
            // as other type lists.
            return DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, "SELECT btypeid AS typeid,busercode AS typecode,bfullname AS typename FROM  dbo.BFirmClass WHERE Match1='F' OR Match2='F' OR Match3='F' OR Match4='F' OR Match5='F' OR Match6='F' ").Tables[0];
        }
        /// <summary>
        /// Gets the filtered totals into count, then one page of rows as the return value. Begin
        /// and end dates are used only when both are non-blank.
        /// </summary>
        public override DataTable GetBtypeFinishTableList(int page, int pagesize, ref DataTable count, string begindate, string enddate, string loginid, string lode, string DBName)
        {
            // Lists btypecust typeids that have no electdate row of type 'D' with status 'Y'
            // matching the area filter from BaseSqlInfo.GetTypeSql.
            string sqlCount = string.Format("select distinct typeid from btypecust where typeid not in (select distinct typeid from electdate WHERE electatype='D' and status='Y' and {0} )  ", BaseSqlInfo.GetTypeSql("areaid"));
            //部门对象结构
            DataTable DepartmentTable = DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, sqlCount).Tables[0];
            int mtatype = Convert.ToInt32(EnmMtatypecounttype.销售部);
            if (Convert.ToInt32(DepartmentTable.Rows.Count) > 1)
            {

                // The whole-company mode applies only when that query returned more than one
                // typeid and the login is ZGM or admin, in any letter case. Every other case stays
                // on the sales-department value.
                if ((loginid.Equals("ZGM", StringComparison.CurrentCultureIgnoreCase) || loginid.Equals("admin", StringComparison.CurrentCultureIgnoreCase)))
                {
                    mtatype = Convert.ToInt32(EnmMtatypecounttype.全公司);
                }
            }
            string condition = "";
            string numdays = "";
            string counttoday = "";
            if (!(string.IsNullOrWhiteSpace(begindate)) && !(string.IsNullOrWhiteSpace(enddate)))
            {
                // The dates are put into the SQL as quoted text, so each quote is doubled to keep
                // the literal closed.
                string beginText = begindate.Replace("'", "''");
                string endText = enddate.Replace("'", "''");
                if (mtatype == Convert.ToInt32(EnmMtatypecounttype.全公司))
                    condition += $" AND billdate>='{beginText}' AND billdate<='{endText}' ";
                else
                    condition += $" AND billdate>='{beginText}' AND billdate<='{endText}' ";
                numdays += $" AND date>='{beginText}' AND date<='{endText}' ";
                // This fragment ends with ") btype)", so it also closes brackets opened by the
                // template it is placed into.
                counttoday += $" and saledate>='{beginText}' and saledate<='{endText}') btype)";
            }
            if (!string.IsNullOrWhiteSpace(loginid))
            {
                // Filters on defaulttype for the given login, and on lode below, in the same
                // quote-doubled way.
                condition += $" AND defaulttype='{loginid.Replace("'", "''")}'";
            }
            if (!string.IsNullOrWhiteSpace(lode))
            {
                condition += $" and lode='{lode.Replace("'", "''")}'";
            }

            // Fills the GetBTypeFinishByNumDaysTableList template in this order: {0} the bill
            // filter, {1} the date filter, {2} the sale-date fragment. The result goes to the ref
            // count table.
            string sqlstr = string.Format(BaseSqlInfo.GetBTypeFinishByNumDaysTableList, condition, numdays, counttoday);
            count = DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, sqlstr).Tables[0];

            string dss = "\r\n                {0}\r\n\r\n                SELECT  TOP ({3}) *\r\n                FROM    ( {1}) T\r\n                WHERE   id_number > ( SELECT    COUNT(1) FROM      ({2}) T ) * ({4} - 1) ";

            // The array order must match the placeholders in dss. For page 3 and pagesize 20 the
            // query reads TOP (20) with id_number greater than the inner count times (3 - 1).
            object[] paras = new object[5];
            paras[0] = condition;
            paras[1] = numdays;
            paras[2] = counttoday;
            paras[3] = pagesize;
            paras[4] = page;
            string sqlPage = string.Format(dss, paras);
            return DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, sqlPage).Tables[0];
        }
        public override DataTable GetStockAll(string DBName)
        {
            // Returns every BStock row, with no filter.
            return DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, "SELECT Stockid,Busercode,bfullname FROM dbo.BStock").Tables[0];
        }
        public override DataTable GetEmployeeAll(string DBName)
        {
            // Returns only Employee rows with Iknow = 0.
            return DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, "SELECT Employeeid,Busercode,bfullname FROM dbo.Employee WHERE  Iknow=0  ").Tables[0];
        }
        public override DataTable GetMoneyBillTableList(string beginbilldate, string endbilldate, string beginusedate, string endusedate, string loginid, string btypeid, string moneyname, string ExplainName, string billtypeid, string state, string atypeid, string accountid, int page, int pagesize, ref int count, string DBName)
        {
            string con = "";
            //发税日期                            
            if (!(string.IsNullOrWhiteSpace(beginbilldate)) && !(string.IsNullOrWhiteSpace(endbilldate)))
            {
                // Column expression, escaped begin date, "-", escaped end date and a quote are
                // joined by StrListJoint, and the result is added to the shared filter.
                string[] datepare = {
                        "",
                        "CONVERT(DATETIME,BillDate)",
                        beginbilldate.Replace("'", "''"),
                        "-",
                        endbilldate.Replace("'", "''"),
                        "'"
                };
                con += ZTCommon.StringLib.StrListJoint(datepare);
            }

            //销售日期                           
            if (!(string.IsNullOrWhiteSpace(beginusedate)) && !(string.IsNullOrWhiteSpace(endusedate)))
            {
                string[] datepare = {
                        "",
                        "CONVERT(DATETIME,Usedate)",
                        beginusedate.Replace("'", "''"),
                        "-",
                        endusedate.Replace("'", "''"),
                        "'"
                };
                con += ZTCommon.StringLib.StrListJoint(datepare);
            }
            //主管科目
            if (!string.IsNullOrWhiteSpace(loginid))
            {
                // LoginID, btypeid, billtypeid and state below match exactly, while moneyname,
                // ExplainName, atypeid and accountid match any value that contains the text.
                con += $" and LoginID='{loginid.Replace("'", "''")}'"; 
            }

            //经销商
            if (!string.IsNullOrWhiteSpace(btypeid))
            {
                con += $" and btypeid ='{btypeid.Replace("'", "''")}'"; 
            }

            //摘要
            if (!string.IsNullOrWhiteSpace(moneyname))
            {
                con += $" and moneyname like '%{moneyname.Replace("'", "''")}%'";
            }
            //说明
            if (!string.IsNullOrWhiteSpace(ExplainName))
            {
                con += $" and ExplainName like '%{ExplainName.Replace("'", "''")}%'";
            }

            //单据来源
            if (!string.IsNullOrWhiteSpace(billtypeid))
            {
                con += $" and billtypeid ='{billtypeid.Replace("'", "''")}'"; 
            }
            //状态
            if (!string.IsNullOrWhiteSpace(state))
            {
                con += $" and state ='{state.Replace("'", "''")}'"; 
            }

            //分支机构
            if (!string.IsNullOrWhiteSpace(atypeid))
            {
                con += $" and atypeid like '%{atypeid.Replace("'", "''")}%'";
            }

            //核算项目
            if (!string.IsNullOrWhiteSpace(accountid))
            {
                con += $" and accountid like '%{accountid.Replace("'", "''")}%'"; 
            }

            // The total is counted on MoneyBill alone, with Billtype = 1 and the same filter, and
            // is read from the first cell.
            count = Convert.ToInt32(DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, (string.Format(@"SELECT COUNT(1) FROM dbo.MoneyBill WITH ( NOLOCK ) where Billtype=1 {0}", con))).Tables[0].Rows[0][0]);
            // Shows Flag 1 as '正常' and any other value as '作废', and also keeps the raw Flag.
            // OFFSET skips pagesize × (page − 1) rows, so page 1 starts at 0, and page 3 with
            // pagesize 20 skips 40 and fetches 20. The descending order uses Billcode cast to int,
            // so a Billcode that cannot convert makes SQL Server fail the query.
            return DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, (string.Format(@"
              SELECT 
                    Moneybillid,
                    MoneyBill.Billcode,
                    MoneyBill.BillDate,
                    CONVERT(VARCHAR(10),Usedate,120) as Usedate,                   
                    MoneyBill.Btypeid,                  
                    btype.bfullname,
                    btype.busercode,
                    MoneyBill.MoneyName,
                    MoneyBill.ExplainName,
                    MoneyBill.Billtypeid,
                    billtype.billname,
                    MoneyBill.Credit,
                    MoneyBill.Debit,
                    MoneyBill.State,
                    ( CASE Flag
                      WHEN 1 THEN '正常'
                      ELSE '作废'
                    END ) AS flag,
                    Flag,
                    ISNULL(MoneyBill.Updated, '') AS updated,
                    ISNULL(MoneyBill.FComid, 0) AS FComid,
                    ISNULL(MoneyBill.Compid, 0) AS Compid,
                    ISNULL(fircom.bfullname, '') AS fccomfullname,
                    ISNULL(auxcom.bfullname, '') AS compfullname,
                    MoneyBill.Atypeid,
                    ISNULL(atype.bfullname, '') AS atypefullname,
                    MoneyBill.Accountid,
                    ISNULL(account.bfullname, '') AS accountfullname
            FROM    dbo.MoneyBill WITH ( NOLOCK )
                    LEFT JOIN dbo.BillType WITH ( NOLOCK ) ON MoneyBill.BillTypeId = billtype.BillTypeId
                    INNER JOIN dbo.BType WITH ( NOLOCK ) ON MoneyBill.BTypeId = btype.BTypeId
                    LEFT JOIN dbo.AType WITH ( NOLOCK ) ON MoneyBill.Atypeid = atype.Atypeid
                    LEFT JOIN dbo.Account WITH ( NOLOCK ) ON MoneyBill.Accountid = account.Accountid
                    LEFT JOIN dbo.FirCom WITH ( NOLOCK ) ON MoneyBill.FComid = fircom.FComid
                    LEFT JOIN dbo.AuxCom WITH ( NOLOCK ) ON MoneyBill.Compid = auxcom.CompID
                    WHERE   Billtype = 1 {0}
            ORDER BY CAST(MoneyBill.Billcode AS int) desc 
            OFFSET {1} * ({2} - 1) ROWS FETCH NEXT {1} ROWS ONLY                        
                        ", con, pagesize, page))).Tables[0];
        }
        public override string GetTypeIDByUserCode(string usercode, string DBName)
        {
            // Null usercode is sent as "", so it matches a blank defaulttype instead of SQL NULL.
            // The btypeid scalar is returned as a string.
            return Convert.ToString(DBHelperSQL.ExecuteScalar(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, "SELECT btypeid FROM dbo.BType WHERE defaulttype=@usercode", new SqlParameter("@usercode", usercode ?? "")));
        }
        public override int GetTypeIDByUserCode(string busercode, string logincode, string fullname, string DBName)
        {
            // Counts BType rows that match all three values at once. A null argument becomes ""
            // before matching.
            return Convert.ToInt32(DBHelperSQL.ExecuteScalar(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, "SELECT COUNT(1) FROM dbo.BType WHERE busercode=@busercode AND bfullname=@fullname AND  defaulttype=@logincode", new SqlParameter("@busercode", busercode ?? ""), new SqlParameter("@fullname", fullname ?? ""), new SqlParameter("@logincode", logincode ?? "")).ToString());
        }
        public override int GetNumByBUserCode(string busercode, string DBName)
        {
            // Returns the btypeid found for the busercode, not a count. It is converted with
            // Convert.ToInt32, so a btypeid that is not numeric throws FormatException.
            return Convert.ToInt32(DBHelperSQL.ExecuteScalar(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, "SELECT btypeid  FROM dbo.BType WHERE busercode=@busercode", new SqlParameter("@busercode", busercode ?? "")));
        }
        public override DataTable GetCusVisitedInfo(string billdate, string DBName)
        {
            // Calls Up_Get_CusVisitedInfo with billdate as a quoted literal. Null becomes an empty
            // string and each quote is doubled.
            string sqlstr = string.Format("exec Up_Get_CusVisitedInfo '{0}'", (billdate ?? "").Replace("'", "''"));
            return DBHelperSQL.Query(DBHelperSQL.ConnectionStringFactory(DBName), CommandType.Text, sqlstr).Tables[0];
        }
    }
}
