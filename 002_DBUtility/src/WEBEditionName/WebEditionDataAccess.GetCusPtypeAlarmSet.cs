/*
 * Builds SQL text, runs it on the database named by DBName through SQLServerHelper with a
 * connection from DBHelper.GetConn, and returns the rows as DataTables. GetCusPtypeAlarmSet reads
 * a price list for one btypeid and takes a date from it or from the system. It then runs a delete
 * statement or insert statements for the listed ptypeid entries, and re-reads the list.
 * GetExcelPtypeStock builds a three-level stock query with optional date, btypeid and SaleID
 * filters. Both escape their string inputs before placing them inside quoted literals.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Returns the price-list rows after updating the stored rows for btypeid, with the date
        /// and ptypeid entries deciding which statements run first.
        /// </summary>
        public override DataTable GetCusPtypeAlarmSet(string btypeid, string ptypeid, string DBName)
        {
            btypeid = EscapeSqlLiteral(btypeid);
            ptypeid = EscapeSqlLiteral(ptypeid);
            // The template takes two format slots; here slot 0 is empty and slot 1 receives
            // btypeid.
            string sql = String.Format(DBView.GetBuyMoPtypeBtypePriceList (), null, btypeid);
            DataTable dt_alarmBasePrice = SQLServerHelper.GetDataTable(DBHelper.GetConn(DBName), sql);
            string CurDate = string.Empty;
            if (dt_alarmBasePrice.Rows.Count > 0)
            {
                // Only the first row's OutDate is used, and it becomes the date written by the
                // insert statements further down.
                CurDate = dt_alarmBasePrice.Rows[0]["OutDate"].ToString();
            }
            else
            {
                // With no rows, the system date is used instead, and the delete statement runs
                // before anything is inserted.
                CurDate = MyUntity.GetSysDate(this);
                string tem1 = string.Format(DBSqlText.Get_Delete_BTypeAlarmSet(), CurDate, btypeid);
                int cc = SQLServerHelper.SqlExecuteNonQuery(DBHelper.GetConn(DBName), tem1);
            }
            string EndDate_All = "";
            // When btypeid is empty, EndDate_All stays "" and the final read receives an empty
            // slot 1.
            if (!string.IsNullOrEmpty(btypeid))
            {
                EndDate_All = String.Format(SimpleSqlQuery.GetDate_Cur(), null, btypeid, null);
            }
            string tem = string.Empty;
            string tem2 = string.Empty;
            DataTable dt_return = new DataTable();
            // An empty ptypeid skips all inserts and only returns the final read.
            if (string.IsNullOrEmpty(ptypeid))
            {
                tem2 = String.Format(DBView.GetBuyMoPtypeBtypePriceList(), null, EndDate_All);
                dt_return = SQLServerHelper.GetDataTable(DBHelper.GetConn(DBName), tem2);
                return dt_return;
            }
            else
            {
                //循环ptypeid查询影响
                string[] str = ptypeid.Split(',');
                for (int i = 0; i < str.Length; i++)
                {
                    // Every entry must contain '|'; the id is the text before the first one, so
                    // "P01|2" gives "P01". Without a '|', IndexOf returns -1 and Substring throws
                    // ArgumentOutOfRangeException.
                    string bceb = str[i].Substring(0, str[i].IndexOf('|'));
                    if (bceb == "")
                    {
                        // An empty id adds a SELECT of 0 with no UNION ALL in front.
                        tem = tem + string.Format(DBView.SELECT + "{0}", 0);
                        continue;
                    }
                    // Only index 0 goes without UNION ALL, so "A|1,B|2" gives the template with
                    // AND PtypeId='A', then UNION ALL, then the template with AND PtypeId='B'.
                    if (i == 0)
                    {
                        tem = tem + string.Format(DBView.GetBuyMoPtypeBtypePriceList() + " AND PtypeId='{0}'", bceb);
                    }
                    else
                    {
                        tem = tem + string.Format(DBView.UNIONALL + DBView.GetBuyMoPtypeBtypePriceList() + " AND PtypeId='{0}'", bceb);
                    }
                }
                // The combined union goes into slot 0 and btypeid into slot 1 of the outer
                // template.
                tem2 = string.Format(DBView.GetBuyMoPtypeBtypePriceList(), tem, btypeid);
                DataTable dt_ptype = SQLServerHelper.GetDataTable(DBHelper.GetConn(DBName), tem2);
                if (dt_ptype.Rows.Count > 0)
                {
                    string tem3 = string.Empty;
                    for (int j = 0; j < dt_ptype.Rows.Count; j++)
                    {
                        // Builds one insert per returned row, each with CurDate and that row's
                        // PtypeId, and sends them as a single batch. Values read from the database
                        // are escaped here as well.
                        tem3 = tem3 + string.Format(DBSqlText.Get_Insert_BTypeAlarmSet(), EscapeSqlLiteral(CurDate), EscapeSqlLiteral(dt_ptype.Rows[j]["PtypeId"].ToString()));
                    }
                    int count = SQLServerHelper.SqlExecuteNonQuery(DBHelper.GetConn(DBName), tem3);
                }
                // This is the same read as the empty-ptypeid branch, so the caller sees the table
                // after the inserts.
                tem2 = String.Format(DBView.GetBuyMoPtypeBtypePriceList(), null, EndDate_All);
                dt_return = SQLServerHelper.GetDataTable(DBHelper.GetConn(DBName), tem2);
                return dt_return;
            }
        }
        ///Excel商品统计表
        public override DataTable GetExcelPtypeStock(string StartTime, string EndTime, string cusid, string empid, string DBName)
        {
            // Once escaped, an empty value adds no filter below.
            StartTime = EscapeSqlLiteral(StartTime);
            EndTime = EscapeSqlLiteral(EndTime);
            cusid = EscapeSqlLiteral(cusid);
            empid = EscapeSqlLiteral(empid);

            StringBuilder sb = new StringBuilder();
            string tem = "";
            if (!string.IsNullOrEmpty(StartTime))
            {
                // Both date bounds are strict, so rows dated exactly StartTime or EndTime are
                // excluded.
                tem = string.Concat(tem, " and sortdate>'", StartTime, "'");
            }
            if (!string.IsNullOrEmpty(EndTime))
            {
                tem = string.Concat(tem, " and sortdate<'", EndTime, "'");
            }
            if (!string.IsNullOrEmpty(cusid))
            {
                // cusid filters the btypeid column and empid filters SaleID.
                tem = string.Concat(tem, " and btypeid='", cusid, "'");
            }
            if (!string.IsNullOrEmpty(empid))
            {
                tem = string.Concat(tem, " and SaleID='", empid, "'");
            }
            sb.Append("SELECT PType.PartCode, PType.FullName");
            sb.Append(",Stock.Number,Stock.BigNumber,Stock.SmallNumber");
            sb.Append(",PType.Remark,PType.FirmID,PType.Class1 ");
            sb.Append(",Stock.TypeName,Stock.Place,Stock.UnitID ");
            sb.Append(",PType.Specification,PType.Brand ");
            sb.Append(",Stock.UpLimit,Stock.DownLimit ");
            sb.Append(",PType.RePrice,PType.BarCode,Stock.Note,Stock.PtypeID ");
            sb.Append(",Stock.ReEmpID,HREmp.EmpName ReEmpName,Stock.SortDate ");
            sb.Append(",Stock.BSNumber,Stock.BJNumber,Stock.BigBuyPrice ");
            sb.Append(",Stock.BigPrice,Stock.BigPriceCount ");
            sb.Append(",Stock.BigFinCost,Stock.CCOST AS AvgBuyFee,Stock.RemainSum ");
            sb.Append(",Stock.RemainM ");
            // The middle level turns null quantities and limits into 0 and joins Ptype and
            // StockHouse to pick Place.
            sb.Append("FROM (SELECT IsNull(Stock.Number,0) AS Number ");
            sb.Append(",IsNull(Stock.BigNumber,0) AS BigNumber ");
            sb.Append(",Stock.SmallNumber  ");
            sb.Append(",IsNull(Stock.UpLimit,0) AS UpLimit ");
            sb.Append(",IsNull(Stock.DownLimit,0) AS DownLimit ");
            sb.Append(",Stock.PtypeID,Stock.TypeName");
            // Uses the StockHouse place unless it is null or empty, and then falls back to the
            // Ptype place.
            sb.Append(",(CASE WHEN IsNull(StockHouse.Place,'')='' THEN Ptype.Place ELSE StockHouse.Place END)  as Place ");
            sb.Append(",Stock.UnitID,Stock.Note,Stock.ReEmpID ");
            sb.Append(",Stock.SortDate,BSNumber,BJNumber ");
            sb.Append(",Stock.BigBuyPrice,Stock.BigPrice,Stock.BigPriceCount ");
            sb.Append(",0 AS BigFinCost ");
            // Average cost is BuyMoney divided by Number, rounded to 6 decimals; for example 100 /
            // 3 gives 33.333333, and a Number of 0 gives 0 so there is no division by zero.
            sb.Append(",CCOST = CASE WHEN Number = 0 THEN 0 ");
            sb.Append("ELSE ROUND(Stock.BuyMoney/Stock.Number,6) END ");
            sb.Append(",Stock.BuyMoney");
            sb.Append(",0 AS RemainSum ");
            sb.Append(",0 AS RemainM ");
            // This innermost level is the only place the optional filters are appended.
            sb.Append("FROM (SELECT Stock.Number,Stock.BigNumber  ");
            sb.Append(",Stock.SmallNumber,Stock.PtypeID,Stock.TypeName ");
            sb.Append(",'' AS Place ");
            sb.Append(",Stock.UnitID,Stock.Note,Stock.ReEmpID ");
            sb.Append(",Stock.SortDate,BSNumber,BJNumber ");
            sb.Append(",Stock.BigBuyPrice,Stock.BigPrice,Stock.BigPriceCount ");
            sb.Append(",BigFinCost,CCOST,Stock.BuyMoney ");
            sb.Append(",RemainSum,RemainM ");
            sb.Append(",UpLimit,DownLimit FROM Stock ");
            // A row is kept when its quantity is nonzero or the money expression is nonzero.
            sb.Append("WHERE (Stock.Number <>0  OR (BuyJinF+BuyJinM+ StockM+ LossM+ KcSubMoney-KcAddMoney<>0)) ").Append(tem);
            sb.Append(") As Stock ");

            sb.Append("INNER JOIN Ptype ON Stock.PtypeID = PType.PTypeID ");
            sb.Append("LEFT JOIN StockHouse ON Stock.PtypeID = StockHouse.PTypeID ");
            sb.Append(") As Stock ");
            // The outer level joins Ptype again for descriptive columns. HREmp is left-joined, so
            // rows without a matching employee keep a null ReEmpName.
            sb.Append("INNER JOIN Ptype ON Stock.PtypeID = PType.PTypeID ");
            sb.Append("LEFT JOIN HREmp ON Stock.ReEmpID = HREmp.EmpID ");
            return SQLServerHelper.GetDataTable(DBHelper.GetConn(DBName), sb.ToString());
        }

    }
}
