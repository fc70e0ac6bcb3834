/*
 * Runs fixed SQL templates against a database chosen by name and returns lookup lists of
 * warehouses, employees, image categories and allot dates, plus a check of whether matching allot
 * rows exist. Each query method fills a template with string.Format, opens a connection through
 * SqlDALHelper.GetConnection and takes the first table from ExecuteDataSet. The lookup methods
 * insert the caller's condition text as given. IntoHttpBill builds its own condition from escaped
 * dates and a type id. The methods share no state and need no call order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns true when at least one HS_CO_ALLOT row for the given OP_GUID passes the filters
        /// and joins to a WEBEdition row with IsAllowRead '1'; a null or empty btypeid returns
        /// false before any query runs.
        /// </summary>
        public override bool IntoHttpBill(string staDate, string endDate, string btypeid, string billNid, string DBName, string TypeUseruuID)
        {
            #region sqlstr

            // Each fragment starts with "and" so any subset can follow the OP_GUID test. Both date
            // bounds are inclusive; with only staDate "X" the condition is " and
            // a.ALLOT_DATE>='X'" plus the SPEC_ID_2 test.
            string sqlstr = string.Empty;
            if (!string.IsNullOrEmpty(staDate))
            {
                sqlstr += string.Format(" and a.ALLOT_DATE>='{0}'", EscapeSqlValue(staDate));
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                sqlstr += string.Format(" and  a.ALLOT_DATE<='{0}'", EscapeSqlValue(endDate));
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                sqlstr += string.Format(" and  a.SPEC_ID_2 = '{0}' ", EscapeSqlValue(btypeid));
            }
            else
            {
                return false;
            }

            #endregion sqlstr

            // Slots {0} and {1} add columns to the outer and inner selects, {2} takes the user id
            // and {3} the condition. The outer select splits path1 at its first comma: "a,bc"
            // gives path1 "a" and path3 "bc", and with no comma both are empty. A WEBEdition row
            // joins only if its CustomerCode is the warehouse's SH_NONE9 and its EmployeeCode is
            // an employee reached through a data right (BillType 1370, RelType 0) whose fID equals
            // the allot's HANDLE.
            var sqlStr = @"select (case when charindex(',', c.path1) = 0 then '' else substring(c.path1, 0,charindex(',', c.path1)) end) AS path1," +
                            "(case when charindex(',', c.path1) = 0 then '' else substring(c.path1, charindex(',', c.path1)+1, len(c.path1)-charindex(',', c.path1)) end) AS path3"
                         + "{0} from(SELECT  WEB_WORK_FLOW.param1 AS path1," +
                                            "WEBEdition.OrderAttchPath AS path2" +
                                          "{1} FROM    HS_CO_ALLOT ( NOLOCK ) AS a" +
                                  " LEFT JOIN StockBillImage ( NOLOCK ) AS s ON a.LsNum = s.IDS" +
                                  " LEFT JOIN WEB_WORK_FLOW ( NOLOCK ) ON a.FowID = WEB_WORK_FLOW.FowID" +
                                                               " AND a.HierarchyID = WEB_WORK_FLOW.HierarchyID" +
                                  " INNER JOIN WEBEdition WITH ( NOLOCK ) ON WEBEdition.CustomerCode IN" +
                            "(SELECT  CD_WAREHOUSE.SH_NONE9" +
                             " FROM    CD_WAREHOUSE ( NOLOCK )" +
                              "WHERE   ID = a.ORI_PARENT_ID_2 )" +
                          "AND WEBEdition.EmployeeCode IN " +
                          "(SELECT  rtEmployee.ID" +
                           " FROM    RTDataRight AS rtEmplotFee ( NOLOCK )" +
                                    "INNER JOIN rtEmployee ( NOLOCK ) ON rtEmplotFee.lID = rtEmployee.ParentCode" +
                            " WHERE   rtEmplotFee.BillType = 1370" +
                                    " AND rtEmplotFee.RelType = 0" +
                                    " AND a.HANDLE = rtEmplotFee.fID )" +
                "WHERE   a.OP_GUID = '{2}' {3}   AND WEBEdition.IsAllowRead = '1' ) as c";

            // Slots 0 and 1 stay empty, so no extra columns are added.
            object[] sqlpar = new object[5];
            sqlpar[0] = string.Empty;
            sqlpar[1] = string.Empty;
            sqlpar[2] = EscapeSqlValue(TypeUseruuID);
            sqlpar[3] = sqlstr;

            string sqlmid = string.Format(sqlStr, sqlpar);
            // Only the row count of the first table decides the result; the selected columns are
            // discarded.
            return SqlDALHelper.ExecuteDataSet(SqlDALHelper.GetConnection(DBName), sqlmid).Tables[0].Rows.Count > 0 ? true : false;
        }


        /// <summary>
        /// The contion text goes in verbatim after "where 1=1", so it must be empty or begin with
        /// "and". The name column is the code followed by the name in brackets; code W01 with name
        /// Main gives "W01[Main]".
        /// </summary>
        public override DataTable GetDataByCus(string contion, string DbName)
        {
            string sql = @" select a.ID as hiddenID,a.SH_CODE+'['+a.SH_NAME+']' as name 
                                  from CD_WAREHOUSE as a with (nolock)
                                  where 1=1  {0}";

            sql = string.Format(sql, contion);
            return SqlDALHelper.ExecuteDataSet(SqlDALHelper.GetConnection(DbName), sql).Tables[0];
        }

        /// <summary>
        /// Lists employees reachable through data rights with BillType 1370 and RelType 0, the same
        /// rule IntoHttpBill uses for WEBEdition employee codes; contion is appended after these
        /// tests.
        /// </summary>
        public override DataTable GetDataByEmp(string contion, string DbName)
        {
            string sql = @" select rtEmployee.ID as hiddenID,rtEmployee.Code+'['+rtEmployee.Name	+']' as name 
                            from RTDataRight as rtEmplotFee with (nolock)
                                    inner join rtEmployee with (nolock)
                            on rtEmplotFee.lID=rtEmployee.ParentCode 
                            where rtEmplotFee.BillType=1370 and rtEmplotFee.RelType=0 {0}";

            sql = string.Format(sql, contion);
            return SqlDALHelper.ExecuteDataSet(SqlDALHelper.GetConnection(DbName), sql).Tables[0];
        }

        /// <summary>
        /// The {0} slot appears twice, inside the allot subquery and in the outer join on hs_type,
        /// so the condition must be valid in both places. The inner query keeps image categories
        /// with a fixed BAK_FLD1 value per allot row and reduces them to distinct "DESCR[SORT_SEQ]"
        /// strings. The outer join matches those strings back to type 1362 rows to get the ID; a
        /// string with no match gives a null hiddenID and name.
        /// </summary>
        public override DataTable GetDataByImgType(string contion, string DbName)
        {
            string sql = @" SELECT ht.ID as hiddenID,ht.DESCR +'['+ht.SORT_SEQ+']'  as name FROM (
                                select DESCR+'['+SORT_SEQ+']' as str
                                from (
	                                select
		                                hc.LsNum,
		                                hc.SpeName,
		                                hs.DESCR,
		                                st.SORT_SEQ,
		                                hc.SPEC_ID,
		                                ht.SORT_SEQ AS hidSORT_SEQ
	                                from
		                                HS_CO_ALLOT as hc
		                                left join StockBillImage as s on hc.LsNum = s.IDS
		                                left join hs_type as hs on hs.SH_CODE = s.SH_CODE
		                                left join hs_type as st on st.SH_CODE = s.SMALLTYPE
		                                LEFT join hs_type as ht WITH(nolock)  ON ht.DESCR = hs.DESCR and ht.TYP = 1362
	                                where 1 = 1  {0}
		                                AND hs.SH_CODE = case WHEN st.DESCR is null or st.DESCR = '' then (
		                                select
			                                hs.DESCR
		                                from
			                                hs_type as hs WITH(nolock)
		                                where
			                                hc.SpeName = hs.SH_CODE
		                                ) ELSE (
		                                select
			                                st.DESCR
		                                from
			                                hs_type as st WITH(nolock)
		                                where
			                                hc.SPEC_ID = st.SH_CODE
		                                ) END
		                                AND hs.DEL_FLG = 0
		                                and hs.BAK_FLD1 = '要货单图片类别'
	                                group by
		                                hc.LsNum,
		                                hc.SpeName,
		                                hs.DESCR,
		                                st.SORT_SEQ,hc.SPEC_ID,ht.SORT_SEQ
                                )as EmpAllotSpec GROUP BY DESCR+'['+SORT_SEQ+']'
                                )
                                as hc
                                LEFT OUTER JOIN hs_type AS ht WITH(nolock) 
                                ON ht.DESCR+'['+ht.SORT_SEQ+']' = hc.str
                                AND DEL_FLG = '0' and TYP = 1362 {0}
                                ORDER BY ht.SORT_SEQ DESC";

            sql = string.Format(sql, contion);
            return SqlDALHelper.ExecuteDataSet(SqlDALHelper.GetConnection(DbName), sql).Tables[0];
        }


        /// <summary>
        /// Returns the distinct ALLOT_DATE values of allot rows matching contion. hiddenID is the
        /// date as yyyyMMdd text (style 112), so sorting it descending puts the newest date first.
        /// </summary>
        public override DataTable GetDataByDate(string contion, string DbName)
        {
            string sql = @"select hiddenID, name from (
                                select hh.ALLOT_DATE as name,convert(varchar(10),hh.ALLOT_DATE,112) as hiddenID  
                                from (
                                select h.ALLOT_DATE
                                from
                                HS_CO_ALLOT as h with (nolock)
                                left join StockBillImage as s on h.LsNum = s.IDS
                                where  1=1 {0}
                                GROUP BY h.ALLOT_DATE
                                ) as hh GROUP BY hh.ALLOT_DATE
                                )as hcstr 
                                ORDER BY hiddenID DESC";

            sql = string.Format(sql, contion);
            return SqlDALHelper.ExecuteDataSet(SqlDALHelper.GetConnection(DbName), sql).Tables[0];
        }

        /// <summary>
        /// Returns undeleted type 1362 categories with one fixed BAK_FLD1 value, highest SORT_SEQ
        /// first; this list takes no caller condition.
        /// </summary>
        public override DataTable GetImgType(string DbName)
        {
            string sql = "select ID as hiddenID ,DESCR+'['+SORT_SEQ+']' as name  from hs_type where BAK_FLD1='书报刊图片类别' and DEL_FLG=0 and TYP=1362 ORDER BY SORT_SEQ DESC";
            return SqlDALHelper.ExecuteDataSet(SqlDALHelper.GetConnection(DbName), sql).Tables[0];
        }

    }
}
