/*
 * Three read queries for a phone interface, each run against the database named by the caller
 * through SqlHelper, returning a DataTable. The visit sales report totals receivable entries for
 * one type id per currency, drawing on two ledger tables. The visit customer list returns
 * unassigned customers together with those tied to the given id. The department list builds inline
 * SQL with quote escaping and passes paging options to SqlHelper in a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Model;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取拜访用销售报表
        /// </summary>
        public override DataTable GetBaiFangSaleReport(string DbName, string Btypeid, string BeginDate, string EndDate)
        {
            // dt is never filled; only its TableName is used, which for a new DataTable is empty.
            StringBuilder sb = new StringBuilder();
            DataTable dt = new DataTable();


            // The Datek derived table decides which (Btypeid, BCurrency) groups appear and
            // supplies G and H. AData, BData and CData are left-joined to it on both keys to add
            // A/E, B/F and C/D.
            sb.Append(" SELECT Types.Name AS BTypeid,BCurrency.Symbol AS BCurrency, A,B,C,D,E,F,G,H ");
            sb.Append(" FROM ( ");
            sb.Append(" SELECT ");
            // G and H net the amounts: rows with ForceFlag '1' are subtracted and all others
            // added, with NULL amounts treated as 0. For example, 100 (ForceFlag '0') and 30
            // (ForceFlag '1') give G = 70. A row with NULL ForceFlag fails both comparisons and
            // adds to neither sum.
            sb.Append(" Btypeid,BCurrency,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1')  THEN ISNULL(Amount,0) ELSE 0 END) +SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(Amount,0) ELSE 0 END) AS G ");
            sb.Append(" ,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1') THEN ISNULL(AmtForeign,0) ELSE 0 END)+SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(AmtForeign,0) ELSE 0 END) AS H ");
            sb.Append(" FROM dbo.AR_Customer_Datek ");
            // The date window is half-open: BeginDate is included and EndDate excluded. Both
            // arrive as strings, so SQL Server converts them when comparing.
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )Datek ");
            sb.Append(" LEFT JOIN ( ");
            sb.Append(" SELECT Btypeid,BCurrency, ");
            // A and E sum absolute values of AccountingType 'A' rows, so signs are dropped: -50
            // and 20 give 70. Every Datek group is also present here, so a group with no 'A' rows
            // gets 0 rather than NULL.
            sb.Append(" SUM(CASE WHEN AccountingType='A' THEN ABS(ISNULL(Amount,0)) ELSE 0 END) AS A ");
            sb.Append(" ,SUM(CASE WHEN AccountingType='A' THEN ABS(ISNULL(AmtForeign,0)) ELSE 0 END) AS E ");
            sb.Append(" FROM dbo.AR_Customer_Datek ");
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )AData ON Datek.Btypeid=AData.Btypeid AND Datek.BCurrency=AData.BCurrency ");
            sb.Append(" LEFT JOIN ( ");
            sb.Append(" SELECT Btypeid,BCurrency, ");
            // B and F take the absolute values of every row whose AccountingType is not 'A'. This
            // includes rows where AccountingType is NULL, because those fall to the ELSE branch.
            sb.Append(" SUM(CASE WHEN AccountingType='A' THEN 0 ELSE ABS(ISNULL(Amount,0)) END) AS B");
            sb.Append(" ,SUM(CASE WHEN AccountingType='A' THEN 0 ELSE ABS(ISNULL(AmtForeign,0)) END) AS F ");
            sb.Append(" FROM dbo.AR_Customer_Datek ");
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )BData ON Datek.Btypeid=BData.Btypeid AND Datek.BCurrency=BData.BCurrency ");
            sb.Append(" LEFT JOIN ( ");
            sb.Append(" SELECT Btypeid,BCurrency ");
            // C and D apply the same netting as G and H, but only to AccountingType 'A' rows. The
            // WHERE clause removes the other rows, so a group without 'A' rows gets NULL in C and
            // D from the left join.
            sb.Append(" ,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1')  THEN ISNULL(Amount,0) ELSE 0 END) +SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(Amount,0) ELSE 0 END) AS C ");
            sb.Append(" ,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1') THEN ISNULL(AmtForeign,0) ELSE 0 END)+SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(AmtForeign,0) ELSE 0 END) AS D ");
            sb.Append(" FROM dbo.AR_Customer_Datek ");
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND AccountingType='A' AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )CData ON Datek.Btypeid=CData.Btypeid AND Datek.BCurrency=CData.BCurrency ");
            // These inner joins drop any group whose type id has no Types row or whose currency
            // has no BCurrency row.
            sb.Append(" INNER JOIN dbo.Types ON Types.Typeid=Datek.Btypeid ");
            sb.Append(" INNER JOIN dbo.BCurrency ON BCurrency.BCurrencyID=Datek.BCurrency ");


            // UNION, not UNION ALL, collapses identical result rows from the two ledgers into one.
            // A type and currency found in both tables with different totals yields two rows, not
            // a combined sum.
            sb.Append(" UNION ");

            // This branch repeats the first branch column for column, reading AR_Other_Datek
            // instead of AR_Customer_Datek.
            sb.Append(" SELECT Types.Name AS BTypeid,BCurrency.Symbol AS BCurrency, A,B,C,D,E,F,G,H ");
            sb.Append(" FROM ( ");
            sb.Append(" SELECT ");
            sb.Append(" Btypeid,BCurrency,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1')  THEN ISNULL(Amount,0) ELSE 0 END) +SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(Amount,0) ELSE 0 END) AS G ");
            sb.Append(" ,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1') THEN ISNULL(AmtForeign,0) ELSE 0 END)+SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(AmtForeign,0) ELSE 0 END) AS H ");
            sb.Append(" FROM dbo.AR_Other_Datek ");
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )Datek ");
            sb.Append(" LEFT JOIN ( ");
            sb.Append(" SELECT Btypeid,BCurrency, ");
            sb.Append(" SUM(CASE WHEN AccountingType='A' THEN ABS(ISNULL(Amount,0)) ELSE 0 END) AS A ");
            sb.Append(" ,SUM(CASE WHEN AccountingType='A' THEN ABS(ISNULL(AmtForeign,0)) ELSE 0 END) AS E ");
            sb.Append(" FROM dbo.AR_Other_Datek ");
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )AData ON Datek.Btypeid=AData.Btypeid AND Datek.BCurrency=AData.BCurrency ");
            sb.Append(" LEFT JOIN ( ");
            sb.Append(" SELECT Btypeid,BCurrency, ");
            sb.Append(" SUM(CASE WHEN AccountingType='A' THEN 0 ELSE ABS(ISNULL(Amount,0)) END) AS B");
            sb.Append(" ,SUM(CASE WHEN AccountingType='A' THEN 0 ELSE ABS(ISNULL(AmtForeign,0)) END) AS F ");
            sb.Append(" FROM dbo.AR_Other_Datek ");
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )BData ON Datek.Btypeid=BData.Btypeid AND Datek.BCurrency=BData.BCurrency ");
            sb.Append(" LEFT JOIN ( ");
            sb.Append(" SELECT Btypeid,BCurrency ");
            sb.Append(" ,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1')  THEN ISNULL(Amount,0) ELSE 0 END) +SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(Amount,0) ELSE 0 END) AS C ");
            sb.Append(" ,SUM(CASE WHEN (Flag=0 AND ForceFlag<>'1') THEN ISNULL(AmtForeign,0) ELSE 0 END)+SUM(CASE WHEN (Flag=0 AND ForceFlag='1') THEN -ISNULL(AmtForeign,0) ELSE 0 END) AS D ");
            sb.Append(" FROM dbo.AR_Other_Datek ");
            sb.Append(" WHERE Flag=0 AND AudittedDate>=@BeginDate AND AudittedDate<@EndDate AND AccountingType='A' AND Btypeid=@Btypeid ");
            sb.Append(" GROUP BY Btypeid,BCurrency ");
            sb.Append(" )CData ON Datek.Btypeid=CData.Btypeid AND Datek.BCurrency=CData.BCurrency ");
            sb.Append(" INNER JOIN dbo.Types ON Types.Typeid=Datek.Btypeid ");
            sb.Append(" INNER JOIN dbo.BCurrency ON BCurrency.BCurrencyID=Datek.BCurrency ");

            // Each named parameter is bound once and serves every place it appears in both UNION
            // branches.
            return SqlHelper.ExecuteDataTable(DbName, sb.ToString(), CommandType.Text, dt.TableName,
                                        new SqlParameter("@BeginDate", BeginDate),
                                        new SqlParameter("@EndDate", EndDate),
                                        new SqlParameter("@Btypeid", Btypeid)
                                            );
        }



        /// <summary>
        /// 获取拜访用客户信息
        /// </summary>
        public override DataTable GetBaiFangCusinfo(string DbName, string Btypeid)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dt = new DataTable();
            StringBuilder sKH = new StringBuilder();

            // A probe query is run first; only a scalar result equal to "1" triggers the extra
            // count below.
            string TestStr = "--#data begin#select * from testPerformanceAppraisal";

            // A NULL scalar converts to an empty string, so a missing row simply skips the block.
            string NoHandWork = Convert.ToString(SqlHelper.ExecuteScalar(DbName, CommandType.Text, TestStr));
            if (NoHandWork == "1")
            {
                sKH = new StringBuilder();
                sKH.Append(@"SELECT COUNT(*) FROM Pur_Conversion WHERE THirdType = '客户'");
                int sKHnum = Convert.ToInt32(SqlHelper.ExecuteScalar(DbName, CommandType.Text, sKH.ToString()));
            }
            // The first branch lists active customers (EndFlag 0) with no UserIDC. The second
            // lists active customers whose UserIDC equals @Btypeid. The LEFT JOIN keeps customers
            // whose Property matches no CustomerType row, leaving Property NULL. If Btypeid is an
            // empty string, both branches return the same rows, and UNION removes the duplicates.
            sb.Append(" SELECT Ctm.Name,t.Name AS Property,Contacted AS Contact,Ctm.Mobile,Ctm.Phone,Ctm.CusAddr,Postcode,Ctm.Remarks ");
            sb.Append(" FROM dbo.Ctm_Customer Ctm ");
            sb.Append(" LEFT JOIN dbo.Types t  ON Ctm.Property=t.Typeid AND t.TypeClass='CustomerType' ");
            sb.Append(" WHERE (UserIDC='' OR UserIDC IS NULL) AND Ctm.EndFlag=0 ");
            sb.Append(" UNION  ");
            sb.Append(" SELECT Ctm.Name,t.Name AS Property,Contacted AS Contact,Ctm.Mobile,Ctm.Phone,Ctm.CusAddr,Postcode,Ctm.Remarks ");
            sb.Append(" FROM dbo.Ctm_Customer Ctm ");
            sb.Append(" LEFT JOIN dbo.Types t  ON Ctm.Property=t.Typeid AND t.TypeClass='CustomerType' ");
            sb.Append(" WHERE  Ctm.UserIDC=@Btypeid AND Ctm.EndFlag=0  ");
            return SqlHelper.ExecuteDataTable(DbName, sb.ToString(), CommandType.Text, "BaiFangCusinfo",
                                        new SqlParameter("@Btypeid", Btypeid)
                                            );
        }


        /// <summary>
        /// 获取部门
        /// </summary>
        public override DataTable GetDepartmentList(string DBName, string loginid, string Parid, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();
            // Values are placed straight into the SQL with single quotes doubled; a null argument
            // formats as empty, giving ''. DepartmentId2 echoes loginid on every row. IsAdd counts
            // the login user's SA_ClientJurisdiction rows with FlagSta 1 under the same Parid. All
            // returned departments share that Parid, so every row gets the same IsAdd.
            string sb = string.Format(@"Select DepartmentId,[Name],'{0}' DepartmentId2,IsNull((Select Count(*) from dbo.SA_ClientJurisdiction s Left join Users u On u.Userid=s.UserIDStaff  Where s.FlagSta = 1 AND  UserIDStaff = '{0}' AND s.Parid = n.Parid),0) IsAdd from dbo.Departments n Where n.Parid = '{1}'"
                                , loginid == null ? null : loginid.Replace("'", "''"),
                                Parid == null ? null : Parid.Replace("'", "''"));

            // countSign is true only when the incoming count is above zero. count is passed by
            // ref, but this method only reads it.
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { "countSign",count > 0},
                { "pageIndex",pageIndex},
                { "pageSize",pageSize },
            };

            return SqlHelper.ExecuteDataTable(DBName, sb, CommandType.Text, dt.TableName, dic);
        }
    }
}
