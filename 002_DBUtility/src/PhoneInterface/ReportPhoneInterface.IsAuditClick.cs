/*
 * Checks whether the named database holds a matching audit record by building a SQL query from
 * string-table fragments and escaped operator, bill number and bill type values. The query is run
 * on the named database, and the method reports whether any row came back. For two specific bill
 * types an extra clause using the same values is appended before the query runs. The VIP card
 * recharge override always throws.
 */
using System;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 审核是否点击过扫码
        /// </summary>
        private bool IsAuditClick(string DbName, string OperatorId, string BillNumberId, string BillType)
        {
            var IsAuditClick = false;
            var CurMsg = string.Empty;
            var dt = new DataTable();
            // The 17 parts alternate fixed string-table text with caller values, using the
            // operator id three times and the bill number and bill type twice each, so any edit
            // must keep this order.
            var SqlParts = new string[17];
            SqlParts[0] = StringTable.GetString(5677592);
            SqlParts[1] = EscapeSql(OperatorId);
            SqlParts[2] = StringTable.GetString(5677938);
            SqlParts[3] = EscapeSql(BillNumberId);
            SqlParts[4] = StringTable.GetString(5678176);
            SqlParts[5] = EscapeSql(BillType);
            SqlParts[6] = StringTable.GetString(5678207);
            SqlParts[7] = EscapeSql(OperatorId);
            SqlParts[8] = StringTable.GetString(5680863);
            SqlParts[9] = EscapeSql(OperatorId);
            SqlParts[10] = StringTable.GetString(5680898);
            // The current local time is formatted with a string-table pattern, so the query text
            // differs on every call.
            SqlParts[11] = DateTime.Now.ToString(StringTable.GetString(29762));
            SqlParts[12] = StringTable.GetString(5680937);
            SqlParts[13] = EscapeSql(BillNumberId);
            SqlParts[14] = StringTable.GetString(5678176);
            SqlParts[15] = EscapeSql(BillType);
            SqlParts[16] = StringTable.GetString(5681131);
            // Format gets no arguments, so the joined text must hold no placeholders; doubled
            // braces collapse to single ones.
            var Sql = string.Format(string.Concat(SqlParts), new object[0]);
            // Only these two bill types get an extra clause; any other type, null included, runs
            // the base query unchanged.
            if (string.Equals(BillType, StringTable.GetString(4701)))
            {
                var StateParts = new string[8];
                StateParts[0] = Sql;
                StateParts[1] = StringTable.GetString(5681250);
                StateParts[2] = EscapeSql(BillNumberId);
                StateParts[3] = StringTable.GetString(248);
                StateParts[4] = EscapeSql(BillType);
                StateParts[5] = StringTable.GetString(5681313);
                StateParts[6] = EscapeSql(OperatorId);
                StateParts[7] = StringTable.GetString(5681328);
                Sql = string.Concat(StateParts);
            }
            else if (string.Equals(BillType, StringTable.GetString(4708)))
            {
                var StateParts = new string[8];
                StateParts[0] = Sql;
                StateParts[1] = StringTable.GetString(5681417);
                StateParts[2] = EscapeSql(BillNumberId);
                StateParts[3] = StringTable.GetString(248);
                StateParts[4] = EscapeSql(BillType);
                StateParts[5] = StringTable.GetString(5681313);
                StateParts[6] = EscapeSql(OperatorId);
                StateParts[7] = StringTable.GetString(5681328);
                Sql = string.Concat(StateParts);
            }
            // The helper is picked by database name, and only the first result table is read.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Sql).Tables[0];
            // Any returned row sets the result to true; an empty table leaves it false.
            if (dt.Rows.Count > 0)
            {
                CurMsg = dt.Rows[0][StringTable.GetString(9656)].ToString();
                IsAuditClick = true;
            }
            return IsAuditClick;
        }


        /// <summary>
        /// Every call throws NotSupportedException, so callers cannot recharge cards through this
        /// interface.
        /// </summary>
        public override string VipCardRecharge(string DbName, string CardNO, string ETypeID_, string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment, string LoginID, string BillCode)
        {
            throw new NotSupportedException();
        }
    }
}
