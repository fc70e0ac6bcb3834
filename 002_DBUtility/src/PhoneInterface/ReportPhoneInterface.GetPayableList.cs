/*
 * Runs two report queries against a company database chosen by name. GetCMyingfu builds one SQL
 * statement from StringTable fragments plus escaped date and ID text. GetPayableList first takes
 * an opening balance from SelectRebate, then runs a second formatted query that includes it. Each
 * method runs its own SQL through the helper that GetDbHelper returns and hands back the resulting
 * DataTable, and the two methods share no state.
 */
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {

        /// <summary>
        /// Only starttime, endtime and BTypeID_ are escaped before use; judge is only compared
        /// against table strings and is never put into the SQL, and DbName only picks the helper.
        /// </summary>
        public DataTable GetCMyingfu(string DbName,string starttime, string endtime, string BTypeID_, string judge)
        {
            DataTable dt_main = new DataTable();
            // Escaping happens before any branch, so every later concatenation uses the escaped
            // text.
            starttime = EscapeSqlText(starttime);
            endtime = EscapeSqlText(endtime);
            BTypeID_ = EscapeSqlText(BTypeID_);
            // 创建一个StringBuilder对象，用于构建SQL语句
            StringBuilder Sqlborrow = new StringBuilder();
            // 定义一些字符串变量，用于存储日期和客户ID
            string dateSql2 = "";
            // These three stay empty unless judge matches one of the two table strings; in that
            // case the fragments that carry them are appended with nothing inserted.
            string ContactUnitID = "";
            string ContactUnitIDSql2 = "";

            // 根据judge的值来选择不同的日期范围
            if (judge == StringTable.GetString(70850))
            {
                var obj1 = new string[] { StringTable.GetString(5558999), starttime, StringTable.GetString(5559012), endtime, StringTable.GetString(5559055) };
                // 构造SQL语句片段1
                dateSql2 = string.Join("", obj1);
            }
            else if (judge == StringTable.GetString(913))
            {
                // 构造SQL语句片段2
                ContactUnitID = StringTable.GetString(5559088);
                // This branch uses starttime only, so endtime is not part of dateSql2 here; it
                // also fills ContactUnitID and ContactUnitIDSql2, which carries BTypeID_.
                dateSql2 = StringTable.GetString(5559211) + starttime + StringTable.GetString(5559260);
                ContactUnitIDSql2 = StringTable.GetString(5559287) + BTypeID_ + StringTable.GetString(5559425);
            }
            // 将构建好的SQL语句片段依次添加到Sqlborrow中
            Sqlborrow.Append(StringTable.GetString(5559474));
            // ContactUnitID is inserted here and again in the second block, so both blocks change
            // together with judge.
            Sqlborrow.Append(StringTable.GetString(14143) + ContactUnitID + StringTable.GetString(5559517));
            Sqlborrow.Append(StringTable.GetString(5559540));
            Sqlborrow.Append(StringTable.GetString(5559617));
            Sqlborrow.Append(StringTable.GetString(5559706));
            Sqlborrow.Append(StringTable.GetString(5559755));
            // This block is repeated almost fragment for fragment in the second half, up to the
            // ContactUnitIDSql2 fragment, and each copy gets BTypeID_, dateSql2 and
            // ContactUnitIDSql2; a change to one filter must be made in both copies to keep them
            // matching.
            Sqlborrow.Append(StringTable.GetString(5559850) + BTypeID_ + StringTable.GetString(267125));
            Sqlborrow.Append(StringTable.GetString(5559901) + dateSql2);
            Sqlborrow.Append(StringTable.GetString(5559912));
            Sqlborrow.Append(StringTable.GetString(5559959));
            Sqlborrow.Append(StringTable.GetString(5559996));
            Sqlborrow.Append(StringTable.GetString(5560067));
            Sqlborrow.Append(StringTable.GetString(5560106));
            Sqlborrow.Append(StringTable.GetString(5560215));
            Sqlborrow.Append(StringTable.GetString(764748) + ContactUnitIDSql2);
            Sqlborrow.Append(StringTable.GetString(5560232));
            Sqlborrow.Append(StringTable.GetString(14143) + ContactUnitID + StringTable.GetString(5560253));
            Sqlborrow.Append(StringTable.GetString(5560621));
            Sqlborrow.Append(StringTable.GetString(5560698));
            Sqlborrow.Append(StringTable.GetString(5560775));
            Sqlborrow.Append(StringTable.GetString(5560850));
            Sqlborrow.Append(StringTable.GetString(5560931));
            Sqlborrow.Append(StringTable.GetString(5561143));
            Sqlborrow.Append(StringTable.GetString(5561254));
            Sqlborrow.Append(StringTable.GetString(5561281));
            Sqlborrow.Append(StringTable.GetString(5561441));
            Sqlborrow.Append(StringTable.GetString(5561486));
            Sqlborrow.Append(StringTable.GetString(5561523));
            Sqlborrow.Append(StringTable.GetString(5561554));
            Sqlborrow.Append(StringTable.GetString(5561663));
            Sqlborrow.Append(StringTable.GetString(5561825));
            Sqlborrow.Append(StringTable.GetString(5561844) + BTypeID_ + StringTable.GetString(267125));
            Sqlborrow.Append(StringTable.GetString(5559901) + dateSql2);
            Sqlborrow.Append(StringTable.GetString(5559912));
            Sqlborrow.Append(StringTable.GetString(5559959));
            Sqlborrow.Append(StringTable.GetString(5559996));
            Sqlborrow.Append(StringTable.GetString(5560067));
            Sqlborrow.Append(StringTable.GetString(5560106));
            Sqlborrow.Append(StringTable.GetString(5561881));
            Sqlborrow.Append(StringTable.GetString(764748) + ContactUnitIDSql2);
            Sqlborrow.Append(StringTable.GetString(5561900));
            // Query is given the empty dt_main, and its return value replaces it.
            dt_main = GetDbHelper(DbName).Query(Sqlborrow.ToString(), dt_main);
            return dt_main;
        }

        /// <summary>
        /// beforedata is overwritten on every call, with 0 when no opening amount is found, and the
        /// same value is also written into the SQL text.
        /// </summary>
        public override DataTable GetPayableList(GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            DataTable dt_main = new DataTable();
            decimal before = 0;

            // SelectRebate receives Endtime before Starttime, plus the same 913 table string used
            // as a judge value in GetCMyingfu; its second row, index 1, supplies the opening
            // amount.
            DataTable msg = SelectRebate(model.CompanyName, model.Endtime, model.Starttime, model.ContactUnitName, StringTable.GetString(913));
            if (msg.Rows.Count > 1)
            {
                // Column 8 is used only when column 7 of that row is empty; Convert.ToDecimal
                // turns text such as "120.50" into 120.50 but throws FormatException for an empty
                // or non-numeric cell.
                if (msg.Rows[1][7].ToString() == "")
                {
                    before = Convert.ToDecimal(msg.Rows[1][8].ToString());
                }
            }
            beforedata = before;

            // The decimal's text sits between two table fragments inside the format string, and
            // string.Format receives escaped Endtime, Starttime and ContactUnitName as format
            // arguments 0, 1 and 2.
            string sql = string.Format(StringTable.GetString(5561917) + beforedata.ToString() + StringTable.GetString(5562071), EscapeSqlText(model.Endtime), EscapeSqlText(model.Starttime), EscapeSqlText(model.ContactUnitName));

            return GetDbHelper(model.CompanyName).Query(sql, dt_main);
        }
    }
}
