/*
 * Runs read queries against a database chosen by name through DbHelperSQLP.CreateHelper and
 * returns the first DataTable of each result. Two methods turn a backtick-separated id string into
 * numbered SqlParameters for an IN list. The two workbench methods build LIKE filters from a query
 * model, doubling single quotes. They reuse one filter string in a count query and in a paged
 * query whose B, C and D subqueries take Dlv per bill for BillTypeId 201, 203 and 205. The
 * remaining methods run fixed lists or caller-written conditions, and no state is shared between
 * calls.
 */
using DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;


namespace DBUtility.WEBEditionName
{ 
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// Looks up ContractRateId and BTConUnitName, returned as ContractUnit, in
        /// T_BT_ContractUnit for the ids picked out of btypeid. The ids travel as SqlParameters
        /// beside the query text rather than inside it.
        /// </summary>
        public override DataTable GetBTypeByUserSelect(string btypeid, string DBName)
        {
            string wherestr = "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Only even positions of the split are used as ids. For "10`a`11`b`12" there are five
            // pieces, so i takes 0, 2 and 4, and Select_BTypeId0, Select_BTypeId2 and
            // Select_BTypeId4 get 10, 11 and 12. A null btypeid throws here, before any query
            // runs.
            string[] arr = btypeid.Split(new char[] { '`' }).ToArray();
            for (int i = 0; i < arr.Length; i += 2)
            {
                if (i == 0)
                {
                    // Each placeholder name includes the loop index rather than a running count,
                    // which keeps the names unique across iterations.
                    wherestr = wherestr + "?Select_BTypeId" + i;
                }
                else
                {
                    wherestr = wherestr + ",'" + "?Select_BTypeId" + i;
                }

                //新增参数
                parameters.Add(new SqlParameter("Select_BTypeId" + i, arr[i]));

                // Matches at most once, at the index two below the last piece; with five pieces
                // that is i == 2. With an even number of pieces the target index is odd, so the
                // even-stepping loop never reaches it.
                if (i == arr.Length - 3)
                {
                    wherestr = wherestr + "'";
                }
            }
            // The parameter array is handed to Query together with the text, and the caller
            // receives Tables[0] of the returned DataSet.
            return DbHelperSQLP.CreateHelper(DBName).Query("SELECT ContractRateId, BTypeId, BTConUnitName as ContractUnit FROM [T_BT_ContractUnit] a WHERE a.BTypeId IN ( " + wherestr, parameters.ToArray()).Tables[0];



        }


        /// <summary>
        /// 获取供应商月供货目标设置界面
        /// </summary>
        /// <param name="ptypeid">选择的商品ID</param>
        ///  <param name="DBName">数据库名字</param>
        public override DataTable GetPTypeByUserSelect(string ptypeid, string DBName)
        {
            string wherestr = "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Splits the same way as the customer lookup, so even positions become Select_PType0,
            // Select_PType2 and so on. Matching rows come from T_SP_ContractUnit by ptypeId.
            string[] arr = ptypeid.Split(new char[] { '`' }).ToArray();
            for (int i = 0; i < arr.Length; i += 2)
            {
                if (i == 0)
                {
                    wherestr = wherestr + "?Select_PType" + i;

                }
                else
                {
                    wherestr = wherestr + ",'" + "?Select_PType" + i;

                }
                //新增参数
                parameters.Add(new SqlParameter("Select_PType" + i, arr[i]));
                if (i == arr.Length - 3)
                {
                    wherestr = wherestr + "'";
                }
            }
            return DbHelperSQLP.CreateHelper(DBName).Query("SELECT ContractRateId, PTypeId, ContractUnit FROM [T_SP_ContractUnit] a  WHERE  a.ptypeId  in ( " + wherestr
                , parameters.ToArray()).Tables[0];

        }


        /// <summary>
        /// Returns true for every input without reading any argument or touching the database.
        /// </summary>
        public override bool ImportCMPeriodPromotionData(string staDate, string endDate, string btypeids, string LoginId, string DBName)
        {
            return true;
        }


        /// <summary>
        /// 获取部门
        /// </summary>
        public override DataTable GetDepartmentSelect(string DBName)
        {
            // Returns every department id and name, with no filter.
            return DbHelperSQLP.CreateHelper(DBName).Query("SELECT DepartmentId, DepartmentName FROM T_SA_Department").Tables[0];
        }


        /// <summary>
        /// 多图
        /// </summary>
        /// <param name="where"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetImagesZipFromBtype(string where, string DBName)
        {
            // where is appended verbatim after WHERE, so the caller must supply a complete
            // condition. TOP 100 caps the result at one hundred rows.
            string sql = "select top 100 a.BTypeId,a.BTypeCode,a.BTypeName,a.BtPicC from T_Bt_Image a where " + where;
            return DbHelperSQLP.CreateHelper(DBName).Query(sql).Tables[0];
        }


        /// <summary>
        /// 首页工作台-未完结-单据
        /// </summary>
        /// <param name="wufb"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetBelratorWorkBenchUnfinishedBody(Model.Web_Query.WorkBenchUnfinishedBody wufb, ref int count, int page, int pageSize, string DBName)
        {
            // Filters are chained as " and (...)" fragments, each added only when its field is
            // non-empty. Single quotes in user text are doubled so they stay inside the LIKE
            // literal.
            string whereStr = "";
            if (!string.IsNullOrEmpty(wufb.Labelxxx))
            {
                whereStr = whereStr + " and (A.BillNumber like '%" + wufb.Labelxxx.Replace("'", "''") + "%')";
            }
            if (!string.IsNullOrEmpty(wufb.QueryInformation))
            {
                whereStr = whereStr + " and (I.CompanyName like '%" + wufb.QueryInformation.Replace("'", "''") + "%' or I.BTypeName like '%" + wufb.QueryInformation.Replace("'", "''") + "%')";
            }
            if (!string.IsNullOrEmpty(wufb.KeyWord))
            {
                string keyWord = wufb.KeyWord.Replace("'", "''");
                // KeyWord is matched against six columns at once, and a row passes if any of them
                // contains it.
                whereStr = whereStr + " and (I.CompanyName like '%" + keyWord + "%' or I.DepartmentName like '%" + keyWord + "%' or I.Principal like '%" + keyWord + "%' or I.PartyA like '%" + keyWord + "%' or I.PartyB like '%" + keyWord + "%' or I.Remark like '%" + keyWord + "%')";
            }
            // count receives the total from a separate count(*) round trip that uses the same
            // whereStr, run before the page query. Convert.ToInt32 turns the scalar result into an
            // int.
            count = Convert.ToInt32(DbHelperSQLP.CreateHelper(DBName).GetSingle("select count(*) from (" + @"
                SELECT 
                  A.BillNumber,
                  A.BillDate,
                  I.CompanyName,
                  I.BillTypeName,
                  I.BTypeName,
                  I.PTypeName,
                  I.TypeId,
                  I.RefBill,
                  I.Warehouse,
                  I.Principal,
                  I.Department,
                  I.CreatDate,
                  A.Id,
                  A.Dlv,
                  A.Skqk,
                  A.Yfk 
                FROM
                  V_Bi_UnSettlementDetail I  " + whereStr + @" 
                  group by
                  A.BillNumber ) A" + @" LEFT JOIN(
                SELECT 
                  B.BillNumber,
                  B.Dlv AS Dlv
                FROM
                  V_Bi_UnSettlementDetail I
                WHERE 
                   1=1   and I.BillTypeId=201 " + whereStr + " group by  I.BTypeName ) B  ON A.BillNumber = B.BillNumber LEFT JOIN (SELECT C.BillNumber,C.Dlv AS Skqk FROM V_Bi_UnSettlementDetail C  WHERE   1=1   and C.BillTypeId=203 " + whereStr + " group by  C.BTypeName ) C ON (A.BillNumber = C.BillNumber) LEFT JOIN (SELECT D.BillNumber, D.Dlv AS Yfk FROM V_Bi_UnSettlementDetail D WHERE 1=1  and D.BillTypeId=205 " + whereStr + " group by  D.BTypeName) D ON (A.BillNumber = D.BillNumber)"
                ));
            // ifnull turns a bill with no matching B, C or D row into 0 for Dlv, Skqk and Yfk
            // instead of null.
            string filed = "A.BillNumber,A.BillDate,A.CompanyName,A.BillTypeName,A.BTypeName,A.PTypeName,A.TypeId,A.RefBill,A.Warehouse,A.Principal,A.Department,ifnull(B.Dlv,0) as Dlv,ifnull(C.Skqk,0) as Skqk,ifnull(D.Yfk,0) as Yfk";
            string talbls = " FROM ( SELECT I.BillNumber,I.BillDate,I.CompanyName,I.BillTypeName,I.BTypeName,I.PTypeName,I.TypeId,I.RefBill,I.Warehouse,I.Principal,I.Department,I.CreatDate,A.Id FROM V_Bi_UnSettlementDetail I group by A.BillNumber" + whereStr + ") A";
            // Rows with BillTypeId 201 supply Dlv, 203 supply Skqk and 205 supply Yfk, each joined
            // on BillNumber. The LIMIT sits inside the B subquery and uses page directly as the
            // offset, so page 2 with pageSize 20 gives LIMIT 2,20.
            string sql = filed + talbls + @" LEFT JOIN(
                SELECT 
                     I.BillNumber,
                  I.Dlv AS Dlv
                FROM
                  V_Bi_UnSettlementDetail I
                WHERE 
                  1=1 " + whereStr + @"and I.BillTypeId=201 group by  I.BTypeName
                  LIMIT " + page + "," + pageSize + @"
                ) B 
                ON A.BillNumber = B.BillNumber
                LEFT JOIN (SELECT I.BillNumber,I.Dlv AS Skqk FROM V_Bi_UnSettlementDetail I WHERE  1=1  and I.BillTypeId=203 " + whereStr + " group by  I.BTypeName ) C ON (A.BillNumber = C.BillNumber)LEFT JOIN (SELECT I.BillNumber, I.Dlv AS Yfk FROM V_Bi_UnSettlementDetail I WHERE 1=1 and I.BillTypeId=205 " + whereStr + " group by  I.BTypeName ) D ON (A.BillNumber = D.BillNumber)";
            return DbHelperSQLP.CreateHelper(DBName).Query(sql).Tables[0];
        }


        /// <summary>
        /// 首页工作台-未完结-业务员
        /// </summary>
        /// <param name="wufi"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetBelratorWorkBenchUnfinishedIndex(Model.Web_Query.WorkBenchUnfinishedIndex wufi, ref int count, int page, int pageSize, string DBName)
        {
            string whereStr = "";
            // The id/name filter applies only when IndexIdKey is "personnel" or "customer". Any
            // other value leaves whereStr empty at this point.
            if ((wufi.IndexIdKey == "personnel" || wufi.IndexIdKey == "customer") ? true : false)
            {
                //已选查询区制单人的主键ID=man,则筛选SaleManId=IndexIdKey，反之筛选BTypeId=IndexIdKey
                string column = wufi.IndexIdKey == "personnel" ? "I.SaleManId" : "I.BTypeId";
                //id为空 则检索 名称
                string whereMyWorkBench = "";
                string queryStringKey = wufi.QueryStringKey == null ? null : wufi.QueryStringKey.Replace("'", "''");
                // Id set with QueryStringKey empty matches the column by IndexIdKey prefix. Id
                // empty with QueryStringKey non-empty matches name. Everything else ORs both
                // tests. A null QueryStringKey is not equal to "", and concatenating the null
                // queryStringKey adds nothing, so the name test becomes LIKE '%%'.
                if (wufi.Id != "" && wufi.QueryStringKey == "")
                    whereMyWorkBench = " AND ( I." + column + " LIKE '" + wufi.IndexIdKey + "%') group by A.BillNumber";
                else if (wufi.Id == "" && wufi.QueryStringKey != "")
                    whereMyWorkBench = " AND ( I.name LIKE '%" + queryStringKey + "%') group by A.BillNumber";
                else
                    whereMyWorkBench = " AND ( I." + column + " LIKE '" + wufi.IndexIdKey + "%' or I.name LIKE '%" + queryStringKey + "%')  group by A.BillNumber";

                whereStr = whereStr + whereMyWorkBench;


            }
            // The business keyword uses the same IndexIdKey check as the id/name filter, so it is
            // ignored for any other index kind.
            if (!string.IsNullOrEmpty(wufi.MignonetteKeyOfBusiness) && (wufi.IndexIdKey == "personnel" || wufi.IndexIdKey == "customer"))
            {
                string keyOfBusiness = wufi.MignonetteKeyOfBusiness.Replace("'", "''");
                whereStr = whereStr + " AND ( I.CompanyName LIKE '%" + keyOfBusiness + "%' or I.BTypeName LIKE '%" + keyOfBusiness + "%') group by A.BillNumber";
            }
            if (!string.IsNullOrEmpty(wufi.MignonetteKeyOfDefaultCondition))
            {
                string keyOfDefaultCondition = wufi.MignonetteKeyOfDefaultCondition.Replace("'", "''");
                // The default-condition keyword applies whatever IndexIdKey holds and matches
                // company, department or principal.
                whereStr = whereStr + " AND (I.CompanyName LIKE '%" + keyOfDefaultCondition + "%' or I.DepartmentName LIKE '%" + keyOfDefaultCondition + "%' or I.Principal LIKE '%" + keyOfDefaultCondition + "%') group by A.BillNumber";
            }
            // The total for the same whereStr is fetched first and written to count. The page
            // query below repeats the filter in A, B, C and D.
            count = Convert.ToInt32(DbHelperSQLP.CreateHelper(DBName).GetSingle("select count(*) from (" + "SELECT I.BillNumber,I.BillDate,I.CompanyName,I.BillTypeName,I.BTypeName,I.PTypeName,I.TypeId,I.RefBill,I.Warehouse,I.Principal,I.Department,I.CreatDate,A.Id,A.Dlv,A.Skqk,A.Yfk FROM V_Bi_UnSettlementDetail I  " + whereStr + @" 
                  ) A" + @" LEFT JOIN
                (
                SELECT 
                     I.BillNumber,
                  I.Dlv AS Dlv
                FROM
                  V_Bi_UnSettlementDetail I
                WHERE  1=1 
                    and I.BillTypeId=201 " + whereStr + @"
                ) B 
                ON (A.BillNumber = B.BillNumber) LEFT JOIN (SELECT I.BillNumber,I.Dlv AS Skqk FROM V_Bi_UnSettlementDetail I WHERE  1=1  and I.BillTypeId=203 " + whereStr + "  ) C ON (A.BillNumber = C.BillNumber) LEFT JOIN (SELECT I.BillNumber, I.Dlv AS Yfk FROM V_Bi_UnSettlementDetail I WHERE 1=1 and I.BillTypeId=205 " + whereStr + ") D ON (A.BillNumber = D.BillNumber)"));
            string filed = "A.BillNumber,A.BillDate,A.CompanyName,A.BillTypeName,A.BTypeName,A.PTypeName,A.TypeId,A.RefBill,A.Warehouse,A.Principal,A.Department,ifnull(B.Dlv,0) as Dlv,ifnull(C.Skqk,0) as Skqk,ifnull(D.Yfk,0) as Yfk";
            string talbls = " FROM ( SELECT I.BillNumber,I.BillDate,I.CompanyName,I.BillTypeName,I.BTypeName,I.PTypeName,I.TypeId,I.RefBill,I.Warehouse,I.Principal,I.Department,I.CreatDate,A.Id FROM V_Bi_UnSettlementDetail I " + whereStr + ") A";
            // As in the bill version, only B carries a LIMIT, with page as the offset and pageSize
            // as the row count.
            string sql = filed + talbls + @" LEFT JOIN
                (
                SELECT 
                  I.BillNumber,
                  I.Dlv AS Dlv
                FROM
                  V_Bi_UnSettlementDetail I
                WHERE  1=1 
                  " + whereStr + @"
                   and I.BillTypeId=201
                  LIMIT " + page + "," + pageSize + @"
                ) B 
                ON A.BillNumber = B.BillNumber
                LEFT JOIN (SELECT I.BillNumber,I.Dlv AS Skqk FROM V_Bi_UnSettlementDetail I WHERE  1=1  and I.BillTypeId=203 " + whereStr + "  ) C ON (A.BillNumber = C.BillNumber) LEFT JOIN (SELECT I.BillNumber, I.Dlv AS Yfk FROM V_Bi_UnSettlementDetail I WHERE 1=1 and I.BillTypeId=205 " + whereStr + ") D ON (A.BillNumber = D.BillNumber)";
            return DbHelperSQLP.CreateHelper(DBName).Query(sql).Tables[0];
        }


         //获取客户
        public override DataTable GetBtypeSelect(string DBName){            
            // Excludes rows whose ParentId is '995' and rows with a null BTypeName. It then groups
            // by BTypeId so each id appears once and sorts by id.
            return DbHelperSQLP.CreateHelper(DBName).Query("SELECT BTypeId,BTypeName FROM (SELECT BTypeId, BTypeName FROM  T_BT_BTypeInfo a  WHERE  a.ParentId <>'995'  ORDER BY a.BTypeId, a.BTypeName ) m WHERE m.BTypeName  IS NOT NULL  GROUP BY m.BTypeId ORDER BY m.BTypeId").Tables[0];            
        }


    }
}
