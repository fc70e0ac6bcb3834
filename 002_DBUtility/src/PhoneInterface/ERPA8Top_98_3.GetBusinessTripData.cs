/*
 * Reads business-trip and visit records from the database selected by a database name, building
 * each SQL statement by joining fixed text pieces from StringTable with caller values passed
 * through EscapeSqlText. GetBusinessTripData and GetWeiBTypeVisitList send their text to
 * SqlOperator.ExecuteReturnDataTableByPageIndex with a three-entry paging dictionary.
 * LookBTypeNote runs a single unpaged query through ExecuteReturnDataTable. All three methods pick
 * the connection with ChoiceSqlClient and return the DataTable that SqlOperator gives back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Builds a paged query over a time range, optionally narrowed by login, BtypeId and
        /// EtypeId, and returns the page named by pageIndex and pageSize.
        /// </summary>
        public override DataTable GetBusinessTripData(string DbName, string BeginTime, string EndTime, string EtypeId,
            string BtypeId, string loginid, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();
            StringBuilder strWhere = new StringBuilder();
            string sbLike = "";
            string factoryIDs = string.Empty;
            bool isFilterNote = false;
            Dictionary<string, object> paramDic;
            // IsFilterNote runs only when a login is given. When it returns false, a login-based
            // restriction is placed at the very start of the query text. When it returns true,
            // that restriction is left out and the two isFilterNote fragments further down are
            // added instead.
            if (Check.StrIsNotNullOrEmpty(loginid))
            {
                isFilterNote = this.IsFilterNote(DbName, loginid);
                if (isFilterNote == false)
                {
                    factoryIDs = StringTable.GetString(4257355) + EscapeSqlText(loginid);
                }
            }

            if (Check.StrIsNotNullOrEmpty(factoryIDs))
            {
                strWhere.Append(factoryIDs);
            }

            // Only the exact empty string skips this clause. EtypeId below is tested with
            // Check.StrIsNotNullOrEmpty instead.
            if (BtypeId != "")
            {
                sbLike = sbLike + (StringTable.GetString(4257943) + EscapeSqlText(BtypeId));
            }

            // The optional type clauses collect in sbLike rather than in strWhere, because they
            // must land after the date-range text and fragment 14143, not at this point in the
            // statement.
            if (Check.StrIsNotNullOrEmpty(EtypeId))
            {
                sbLike = sbLike + (StringTable.GetString(4257982) + EscapeSqlText(EtypeId));
            }

            strWhere.Append(StringTable.GetString(4258023));
            strWhere.Append(StringTable.GetString(4258211));
            strWhere.Append(StringTable.GetString(4258375));
            strWhere.Append(StringTable.GetString(4258619));
            strWhere.Append(StringTable.GetString(4258797));

            // This fragment and the one after the tail fragments are added as a pair, so both
            // depend on the same isFilterNote value.
            if (isFilterNote == true)
            {
                strWhere.Append(StringTable.GetString(4258850));
            }

            strWhere.Append(StringTable.GetString(4258947));
            strWhere.Append(StringTable.GetString(4258972));
            strWhere.Append(StringTable.GetString(4259142));
            strWhere.Append(StringTable.GetString(4259225));
            strWhere.Append(StringTable.GetString(4259385));
            strWhere.Append(StringTable.GetString(4259603));
            strWhere.Append(StringTable.GetString(4259739));
            strWhere.Append(StringTable.GetString(4259808));
            strWhere.Append(StringTable.GetString(4259899));
            strWhere.Append(StringTable.GetString(4260079));
            // BeginTime and EndTime are inserted as escaped text between fixed fragments. They are
            // not parsed as dates here, so their format must already suit the SQL.
            string[] resultAry3 = new[]
            {
          StringTable.GetString(4260186)
         , EscapeSqlText(BeginTime)
         , StringTable.GetString(4260261)
         , EscapeSqlText(EndTime)
         , StringTable.GetString(4112387)
            };
            strWhere.Append(string.Concat(resultAry3));
            // sbLike may be empty, in which case only fragment 14143 is appended here.
            strWhere.Append(StringTable.GetString(14143) + sbLike);
            strWhere.Append(StringTable.GetString(4260332));
            strWhere.Append(StringTable.GetString(4260393));
            strWhere.Append(StringTable.GetString(4260402));
            strWhere.Append(StringTable.GetString(4260453));
            strWhere.Append(StringTable.GetString(4260530));
            strWhere.Append(StringTable.GetString(4260880));

            if (isFilterNote == true)
            {
                strWhere.Append(StringTable.GetString(4260923));
            }

            // The same three keys are used by GetWeiBTypeVisitList: a flag taken from
            // IntConstants, the page index and the page size.
            paramDic = new Dictionary<string, object>();
            paramDic.Add(StringTable.GetString(7267), IntConstants.GetInt(246168) != 0);
            paramDic.Add(StringTable.GetString(7292), pageIndex);
            paramDic.Add(StringTable.GetString(7313), pageSize);
            return SqlOperator.ExecuteReturnDataTableByPageIndex(ChoiceSqlClient(DbName), strWhere.ToString(), dt, paramDic);
        }

        /// <summary>
        /// Returns rows filtered by whichever fields of m are non-empty. Each added condition ends
        /// with fragment 7386, and all of them are gathered in filterBillNumber.
        /// </summary>
        public override DataTable LookBTypeNote(LookBTypeNoteRootObject m)
        {
            DataTable dt = new DataTable();
            string filterBillNumber = "";
            if (Check.StrIsNotNullOrEmpty(m.BillNumber))
            {
                filterBillNumber = string.Concat(StringTable.GetString(4260960), EscapeSqlText(m.BillNumber), StringTable.GetString(7386));
            }

            if (Check.StrIsNotNullOrEmpty(m.EmployeeID))
            {
                filterBillNumber = string.Concat(filterBillNumber, StringTable.GetString(4261029), EscapeSqlText(m.EmployeeID), StringTable.GetString(7386));
            }

            // BTypeName is inserted only inside this branch, so it has an effect only when
            // EmployeeName is also set. It is escaped even if it is empty.
            if (Check.StrIsNotNullOrEmpty(m.EmployeeName))
            {
                string[] resultAry1 = new[]
                {
                       filterBillNumber
                   , StringTable.GetString(4261094)
                   , EscapeSqlText(m.EmployeeName)
                   , StringTable.GetString(4261127)
                   , EscapeSqlText(m.BTypeName)
                   , StringTable.GetString(7386)
                };
                filterBillNumber = string.Concat(resultAry1);
            }

            if (Check.StrIsNotNullOrEmpty(m.Enum))
            {
                filterBillNumber = string.Concat(filterBillNumber, StringTable.GetString(4261162), EscapeSqlText(m.Enum), StringTable.GetString(7386));
            }

            if (Check.StrIsNotNullOrEmpty(m.EnumName))
            {
                filterBillNumber = string.Concat(filterBillNumber, StringTable.GetString(4261187), EscapeSqlText(m.EnumName), StringTable.GetString(7386));
            }

            string filterType = string.Empty;
            string[] typeAry = new[]
            {
                  StringTable.GetString(38968)
                 , StringTable.GetString(139170)
            };
            // Reason becomes a filter only when it exactly matches one of the two fixed strings.
            // Any other value, including null, leaves filterType empty.
            if (typeAry.Contains(m.Reason))
            {
                filterType = StringTable.GetString(4261260) + EscapeSqlText(m.Reason);
            }

            // The final text is built as head, optional Reason filter, middle fragment, collected
            // field conditions, then tail. An empty filter simply contributes nothing to this
            // join.
            string[] resultAry7 = new[]
            {
                  StringTable.GetString(4262252)
                 , filterType
                 , StringTable.GetString(4263432)
                 , filterBillNumber
                 , StringTable.GetString(4263732)
            };
            string cmdText = string.Concat(resultAry7);
            return SqlOperator.ExecuteReturnDataTable(ChoiceSqlClient(m.DbName), cmdText, dt);
        }

        /// <summary>
        /// Builds a visit-list query whose filter shape depends on ConditionType, and returns the
        /// page selected by CountNub and PageSize.
        /// </summary>
        public override DataTable GetWeiBTypeVisitList(string DbName, string LoginID, string ConditionType,
            string Condition, int CountNub, int PageSize)
        {
            string cmdText = "";
            DataTable dt = new DataTable();
            // Condition is escaped once here and reused in every branch, including four times in
            // the first branch.
            string condition = EscapeSqlText(Condition);
            // The first matching ConditionType fixes the filter text. With no match, cmdText stays
            // empty and the query is sent with no condition body.
            if (ConditionType == StringTable.GetString(4263783))
            {
                string[] resultAry7 = new[]
                {
                       StringTable.GetString(4263790)
                      , condition
                      , StringTable.GetString(4263837)
                      , condition
                      , StringTable.GetString(4263886)
                      , condition
                      , StringTable.GetString(4263935)
                      , condition
                      , StringTable.GetString(4263978)
                };
                cmdText = string.Concat(resultAry7);
            }
            else if (ConditionType == StringTable.GetString(4263993))
            {
                cmdText = string.Concat(StringTable.GetString(4264006), condition, StringTable.GetString(267125));
            }
            else if (ConditionType == StringTable.GetString(229458))
            {
                cmdText = string.Concat(StringTable.GetString(4264053), condition, StringTable.GetString(267125));
            }
            else if (ConditionType == StringTable.GetString(229574))
            {
                cmdText = string.Concat(StringTable.GetString(4264104), condition, StringTable.GetString(267125));
            }
            else if (ConditionType == StringTable.GetString(4264155))
            {
                cmdText = string.Concat(StringTable.GetString(4264170), condition, StringTable.GetString(267125));
            }

            string cmdHead = StringTable.GetString(4264213);
            string cmdBody = cmdText;
            DateTime dateTime = DateTime.Now;
            // The current local time, formatted with format string 29762, and the escaped LoginID
            // are appended after the body, in that order.
            string cmdText2 = string.Concat(cmdHead, cmdBody, dateTime.ToString(StringTable.GetString(29762)), EscapeSqlText(LoginID));
            Dictionary<string, object> paramDic = new Dictionary<string, object>();
            paramDic.Add(StringTable.GetString(7267), IntConstants.GetInt(246300) != 0);
            // The second paging value is CountNub multiplied by a constant, not CountNub itself.
            // For example, CountNub 3 with a constant of 10 would pass 30.
            paramDic.Add(StringTable.GetString(7292), CountNub * IntConstants.GetInt(246304));
            paramDic.Add(StringTable.GetString(7313), PageSize);
            return SqlOperator.ExecuteReturnDataTableByPageIndex(ChoiceSqlClient(DbName), cmdText2, dt, paramDic);
        }

    }
}
