/*
 * Builds and runs two SQL queries over receivable and payable balances per business unit and
 * brand, filtered by the request's date, brand, voucher type and overdue flag. Filter fragments
 * and column pieces are assembled into a shared inner query, which is wrapped once as a totals
 * query and once as a detail query. Totals come back through the ref strings and the detail rows
 * as the returned table.
 */
using System;
using System.Linq;
using System.Text;

using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetBTypeBrandArApSumTotal(Model.JsonClass.BTypeBrandYSArApSumTotal uPback,ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            string sqlBeforeTotal = string.Empty;
            // Only a BType of exactly "1" adds a leading type condition; any other value,
            // including empty, skips it.
            if (string.Equals(uPback.BType, "1"))
            {
                sqlBeforeTotal = string.Concat(StringTable.GetString(4913685), uPback.BType, StringTable.GetString(47756));
            }
            sqlBeforeTotal = string.Concat(sqlBeforeTotal, this.getSqlWhere(StringTable.GetString(4950336), uPback.FontDate));
            if (!string.IsNullOrEmpty(uPback.Brand))
            {
                // Doubling single quotes keeps a brand such as O'Neil inside the like literal as
                // O''Neil.
                sqlBeforeTotal = string.Concat(sqlBeforeTotal, " and ss.Brand like '%", uPback.Brand.Replace("'", "''"), "%'");
            }
            string tmAdd = string.Empty;
            if (uPback.QueryType == StringTable.GetString(913))
            {
                tmAdd = StringTable.GetString(4950400);
            }
            string tmReduce = "";
            string tmTotal = "";
            // Reduce and total column fragments are only built for this voucher type; otherwise
            // both stay empty and add nothing to the formatted SQL.
            if (string.Equals(uPback.VoucherType, StringTable.GetString(139170)))
            {
                this.GetStringBrandBefore(uPback.Font, uPback.VoucherType);
                tmReduce = string.Concat(tmReduce, this.GetStringBrandTotal(SNum, StringTable.GetString(3813733), StringTable.GetString(4612808), uPback.VoucherType));
                tmTotal = string.Concat(tmTotal, this.GetStringBrandTotal(BNum, StringTable.GetString(3813691), StringTable.GetString(4950453), uPback.VoucherType));
            }
            string fontColumn = this.GetFont(uPback.Font, StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));
            string[] dsx = new string[5];
            dsx[0] = StringTable.GetString(4950472);
            dsx[1] = fontColumn;
            dsx[2] = StringTable.GetString(4951326);
            dsx[3] = tmReduce;
            dsx[4] = StringTable.GetString(4976980);
            // The five pieces joined form the format text, so its placeholders receive BNum, the
            // date and brand filter, and the total fragment.
            string sqlSelectTotal = string.Format(string.Concat(dsx), uPback.BNum, sqlBeforeTotal, tmTotal);
            string sbBefore = string.Format(StringTable.GetString(4977492), sqlSelectTotal, uPback.OverdueFlag);
            string sbAdd = string.Format(StringTable.GetString(4978424), sqlSelectTotal, uPback.OverdueFlag, uPback.BNum);
            string tmSql = string.Format(StringTable.GetString(4979450), sbBefore, sbAdd);
            int typeIndex;
            // An empty BType is written back to the request as "1", so the caller sees the changed
            // value.
            if (string.IsNullOrEmpty(uPback.BType))
            {
                uPback.BType = "1";
            }
            if (uPback.BType == "1")
            {
                typeIndex = IntConstants.GetInt(258024);
            }
            else
            {
                // For BType "2" the index is 2 plus the configured offset; a non-numeric BType
                // throws here.
                typeIndex = int.Parse(uPback.BType) + IntConstants.GetInt(258028);
            }
            string pageFormat = StringTable.GetString(4980636);
            object[] pageArgs = new object[5];
            pageArgs[0] = tmSql;
            pageArgs[1] = typeIndex;
            pageArgs[2] = uPback.BType;
            pageArgs[3] = tmAdd;
            // The detail query takes the total fragment with one column text swapped for another.
            pageArgs[4] = tmTotal.Replace(StringTable.GetString(4950453), StringTable.GetString(4888007));
            string pageSql = string.Format(pageFormat, pageArgs);
            string sumFormat = StringTable.GetString(4982622);
            object[] sumArgs = new object[4];
            sumArgs[0] = tmSql;
            sumArgs[1] = typeIndex;
            sumArgs[2] = uPback.BType;
            sumArgs[3] = tmAdd;
            string sumSql = string.Format(sumFormat, sumArgs);
            // The totals query runs first and needs at least one row, because row 0 is read
            // directly for all four sums.
            DataTable ds = DataOperation.GetDbHelper(uPback.Font).ExecuteDataSet(sumSql).Tables[0];
            sumBeforeTotal = ds.Rows[0][StringTable.GetString(4889648)].ToString();
            sumAddTotal = ds.Rows[0][StringTable.GetString(4889677)].ToString();
            sumReduceTotal = ds.Rows[0][StringTable.GetString(4889700)].ToString();
            sumTotal = ds.Rows[0][StringTable.GetString(4889729)].ToString();
            return DataOperation.GetDbHelper(uPback.Font).ExecuteDataSet(pageSql).Tables[0];
        }
    }
}
