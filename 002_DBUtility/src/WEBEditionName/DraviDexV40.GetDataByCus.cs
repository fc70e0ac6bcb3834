/*
 * Builds SQL text by joining a caller-supplied condition string onto fixed SELECT statements, then
 * runs it through DbHelperSQL on the connection string that BaseCompanyName.ReturnImgConStr
 * returns for the given database name. GetDataByCus, GetDataByEmp and GetDataByImgType share one
 * join shape and one column list, and differ only in the kindnum value they filter t_UserBill on
 * (1, 2 and 3). GetDataByDate returns the same column names from t_UserBill and t_Bill, fills
 * several of them with blanks and sorts by bill number. IntoHttpBill builds its own date and type
 * condition before running a command, and GetImgType lists image type names. No state is shared
 * between calls.
 */
namespace DBUtility.WEBEditionName
{
    using System.Data;

    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// Builds the condition text by appending one clause per non-blank argument. For example,
        /// staDate "a" and endDate "b" give " AND u.TransdateFiled &gt;'a' AND u.TransdateFiled
        /// &lt;='b'", so the start date is exclusive and the end date inclusive.
        /// </summary>
        public override bool IntoHttpBill(string staDate, string endDate, string btypeid, string billNid, string DBName, string TypeUseruuID)
        {
            string contion = string.Empty;
            if (!string.IsNullOrWhiteSpace(staDate))
            {
                contion = contion + " AND u.TransdateFiled >'" + staDate + '\'';
            }
            if (!string.IsNullOrWhiteSpace(endDate))
            {
                contion = contion + " AND u.TransdateFiled <='" + endDate + '\'';
            }
            if (!string.IsNullOrWhiteSpace(btypeid))
            {
                // btypeid is inserted unchanged inside parentheses, so callers pass a complete SQL
                // predicate such as "u.TBTypeID=3 OR u.TBTypeID=4".
                contion = contion + " AND ( " + btypeid + " ) ";
            }
            else
            {
                // A blank btypeid returns true at once without reaching the database, even when
                // dates were supplied.
                return true;
            }
            string sql_GetAccList = "\r\n                 SELECT Days，\r\n                  Hours，\r\n                  Accept\r\n                FROM dbo.t_User WHERE Useruuid='{4}'";
            object[] objArray1 = new object[5];
            objArray1[0] = billNid;
            objArray1[1] = contion;
            objArray1[2] = staDate;
            objArray1[3] = TypeUseruuID;
            string newsql = string.Format(sql_GetAccList, objArray1);
            // Returns true only when ExecuteSql gives back a number above zero; zero or less
            // yields false.
            return (DbHelperSQL.ExecuteSql(BaseCompanyName.ReturnImgConStr(DBName), newsql) > 0);
        }

        /// <summary>
        /// contion is appended after the last join with no WHERE of its own, so it has to begin
        /// with WHERE or another clause that can follow a join. Only t_UserBill rows with kindnum 1
        /// take part, and the rows come back unordered.
        /// </summary>
        public override DataTable GetDataByCus(string contion, string DbName)
        {
            string newsql = " SELECT DISTINCT\r\n                       E.Sheet AS img_kind ,\r\n                       Files AS fj ,\r\n                       u.BillNum ,\r\n                       v.Desc2Filed AS fl ,\r\n                       V.Desc1Filed AS img_name ,\r\n                       V.CxJb AS cxjb ,\r\n                       CongZValue ,\r\n                      uf.AlterStatusNid AS McStatus,\r\n                        cus.TDepartID ,\r\n                        cus.TEmployeeID ,\r\n                        cus.TypeuseruuId ,\r\n                        v.AccuracyFiled ,\r\n                        B.Bname  \r\n                   FROM dbo.t_Cus AS cus\r\n               LEFT  JOIN  t_Sup AS b   ON cus.PriCunDangId=b.BCUUID AND u.TSupplyid=b.BCode\r\n                JOIN   t_UserBill AS u  ON u.kindnum=1  AND V.BLUUID=u.TBlUUid AND v.BillInNid=u.UBillInNid AND u.TTYPE=v.Bflist\r\n                       AND u.TBTypeID=v.BTypeID AND v.MtermFiled=u.MtermFiled\r\n                       LEFT  JOIN dbo.t_User AS uf ON u.TypeuseruuID=uf.Useruuid            INNER JOIN t_ExcelImge AS e ON e.iFlist=CAST(v.Bflist AS varchar)                " + contion;
                return DbHelperSQL.ExecuteTable(BaseCompanyName.ReturnImgConStr(DbName), CommandType.Text, newsql, null);
        }

        public override DataTable GetDataByDate(string contion, string DbName)
        {
            // fj, TDepartID and TEmployeeID are returned as empty strings, so the result has the
            // same column names as the other three queries. McStatus here comes from t_UserBill,
            // not from t_User.
            string newsql = " SELECT DISTINCT\r\n                      E.sheet AS img_kind ,\r\n                      '' AS fj ,\r\n                      U.BillNum ,\r\n                      V.Desc2Filed AS fl ,\r\n                      V.Desc1Filed AS img_name ,\r\n                      V.CxJb AS cxjb ,\r\n                      U.CongZValue ,\r\n                      U.AlterStatusNid AS McStatus ,\r\n                      '' AS TDepartID ,\r\n                      '' AS TEmployeeID ,\r\n                      U.TypeuseruuID ,\r\n                      v.AccuracyFiled ,\r\n                      B.Bname\r\n              FROM    t_UserBill AS U\r\n                      LEFT JOIN t_Sup AS B ON U.TSupplyid = B.Bcode\r\n                      LEFT JOIN t_Bill AS V ON  V.BTypeID = U.TBTypeID\r\n                                                AND V.MtermFiled = U.MtermFiled\r\n                      inner JOIN t_ExcelImge AS E ON E.iFlist = CAST(V.BfList AS VARCHAR(8))\r\n           " + contion;
             // ORDER BY is appended after contion, so contion must not carry its own ORDER BY.
             // Casting to INT sorts numerically, placing "10" after "9", and every BillNum in the
             // result has to be convertible to an integer.
             string sql = newsql + @"     ORDER BY CAST(BillNum AS INT);";
                return DbHelperSQL.ExecuteTable(BaseCompanyName.ReturnImgConStr(DbName), CommandType.Text, sql, null);
         }

        public override DataTable GetDataByEmp(string contion, string DbName)
        {
            // Same columns and joins as GetDataByCus, but restricted to t_UserBill rows with
            // kindnum 2. contion follows the joins directly and no ordering is applied.
            string newsql = " SELECT DISTINCT\r\n                         E.Sheet AS img_kind ,\r\n                         Files AS fj ,\r\n                         U.BillNum ,\r\n                         V.Desc2Filed AS fl ,\r\n                         V.Desc1Filed AS img_name ,\r\n                         V.CxJb AS cxjb ,\r\n                         CongZValue ,\r\n                         uf.AlterStatusNid AS McStatus ,\r\n                         Cus.TDepartID ,\r\n                         Cus.TEmployeeID ,\r\n                         Cus.TypeuseruuId ,\r\n                         v.AccuracyFiled ,\r\n                         B.Bname\r\n                FROM     dbo.t_Cus AS Cus\r\n                         LEFT JOIN t_Sup AS B ON Cus.PriCunDangId = B.BCUUID\r\n                                                 AND U.TSupplyid = B.BCode\r\n                        JOIN   t_UserBill AS U ON U.kindnum=2 AND V.BLUUID = U.TBlUUid\r\n                                                 AND V.BillInNid = U.UBillInNid\r\n                                                 AND U.TTYPE = V.Bflist\r\n                                                 AND U.TBTypeID = V.BTypeID\r\n                                                 AND V.MtermFiled = U.MtermFiled\r\n                         LEFT  JOIN dbo.t_User AS uf ON U.TypeuseruuID = uf.Useruuid INNER  Join t_ExcelImge AS E ON E.iFlist = CAST(V.Bflist AS varchar)                     " + contion;
                return DbHelperSQL.ExecuteTable(BaseCompanyName.ReturnImgConStr(DbName), CommandType.Text, newsql, null);
        }

        public override DataTable GetDataByImgType(string contion, string DbName)
        {
            // Uses the same join shape again with kindnum 3. Unlike GetDataByEmp, fj is a blank
            // string here rather than the Files column.
            string newsql = " SELECT DISTINCT\r\n                         E.Sheet AS img_kind ,\r\n                         '' AS fj ,\r\n                         U.BillNum ,\r\n                         V.Desc2Filed AS fl ,\r\n                         V.Desc1Filed AS img_name ,\r\n                         V.CxJb AS cxjb ,\r\n                         CongZValue ,\r\n                         uf.AlterStatusNid AS McStatus ,\r\n                         cus.TDepartID ,\r\n                         cus.TEmployeeID ,\r\n                         cus.TypeuseruuId ,\r\n                         v.AccuracyFiled ,\r\n                         B.Bname\r\n                FROM     t_Cus AS cus\r\n                         LEFT JOIN t_Sup AS B ON cus.PriCunDangId = B.BCUUID\r\n                                                 AND U.TSupplyid = B.BCode\r\n                         JOIN   t_UserBill AS U  ON U.kindnum=3 AND V.BLUUID = U.TBlUUid\r\n                                                 AND V.BillInNid = U.UBillInNid\r\n                                                 AND U.TTYPE = V.Bflist\r\n                                                 AND U.TBTypeID = V.BTypeID\r\n                                                 AND V.MtermFiled = U.MtermFiled\r\n                         LEFT JOIN dbo.t_User AS uf ON U.TypeuseruuID = uf.Useruuid INNER JOIN t_ExcelImge AS E ON E.iFlist = CAST(V.BfList AS VARCHAR)                      " + contion;
                return DbHelperSQL.ExecuteTable(BaseCompanyName.ReturnImgConStr(DbName), CommandType.Text, newsql, null);
        }

        public override DataTable GetImgType(string DbName)
        {
            // Fixed filter iTypeid = 1 with DISTINCT, so each BTypeName appears once, sorted
            // alphabetically. This method takes no caller condition.
            string newsql =@" select distinct  BTypeName from t_ExcelImge 
where  iTypeid =1  order by BTypeName";
                return DbHelperSQL.ExecuteTable(BaseCompanyName.ReturnImgConStr(DbName), CommandType.Text, newsql, null);
        }
    }
}
