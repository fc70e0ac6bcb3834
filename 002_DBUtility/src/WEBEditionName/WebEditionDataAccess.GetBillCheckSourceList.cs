/*
 * Builds filter text from the fields of qbc and runs two queries against the database named by
 * DBName. One query sets count from its row total, and the other returns one page of rows chosen
 * by start and length. Three text fragments grow side by side: addSQL, ammountsql and CostAmmt.
 * Date filters are bound through a shared parameter list, while ID lists and remark text are
 * quoted and written straight into the fragments. Every fragment must be finished before either
 * query runs, because both format the same fragments and bind the same parameter array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Model;
using Support;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// qbc is read directly with no null check. Any date string that takes part in a filter
        /// must be readable by DateTime.Parse, or a FormatException ends the call before any query
        /// runs.
        /// </summary>
        public override DataTable GetBillCheckSourceList(int start, int length, ref int count, Model.Web_Query.Query_BillCheck qbc, string DBName)
        {
            // ammountsql is extended by every filter that extends addSQL, and also by the
            // BillTable check below. CostAmmt is extended only by the update-date filter and the
            // remark filter.
            string addSQL = "";
            string ammountsql = "";
            string CostAmmt = "";

            List<SqlParameter> parms = new List<SqlParameter>();

            // A separate lookup query runs first, and only its first table is read. The choice
            // below, made from one of its columns, only adds to ammountsql.
            DataTable BillTable = new DbHelperSQL(DBName).Query(LiteralStrings.GetString(199392)).Tables[IntLookup.GetInt(83036)];

            if (BillTable.Rows.Count > IntLookup.GetInt(83040))
            {
                // The column text's empty flag (1 or 0) is compared against a looked-up number,
                // and only a match lets the column value pick between the two fragments.
                if ((string.IsNullOrEmpty(BillTable.Rows[IntLookup.GetInt(83044)][LiteralStrings.GetString(199566)].ToString()) ? 1 : 0) == IntLookup.GetInt(83048))
                {
                    if (BillTable.Rows[IntLookup.GetInt(83052)][LiteralStrings.GetString(199566)].ToString() == LiteralStrings.GetString(199587))
                    {
                        ammountsql += LiteralStrings.GetString(199606);
                    }
                    else
                    {
                        ammountsql += LiteralStrings.GetString(1411489);
                    }
                }
            }

            // If Holder027 gives an empty value, the looked-up number 83060 alone decides the
            // branch. Otherwise, BillDate_End's empty flag must equal the lookup 83056.
            if ((string.IsNullOrEmpty(Holder027.Get(qbc)) ? IntLookup.GetInt(83060) : ((string.IsNullOrEmpty(qbc.BillDate_End) ? 1 : 0) == IntLookup.GetInt(83056) ? 1 : 0)) != 0)
            {
                addSQL += LiteralStrings.GetString(1411526);
                ammountsql += LiteralStrings.GetString(1411623);
                // The start and end dates are each added twice under separate names, while both
                // addSQL and ammountsql are extended in this branch. Each value is reparsed and
                // reformatted to text with the same format literal.
                parms.Add(new SqlParameter(LiteralStrings.GetString(199890), DateTime.Parse(Holder027.Get(qbc)).ToString(LiteralStrings.GetString(29762))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(199954), DateTime.Parse(qbc.BillDate_End).ToString(LiteralStrings.GetString(29762))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200014), DateTime.Parse(Holder027.Get(qbc)).ToString(LiteralStrings.GetString(29762))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200039), DateTime.Parse(qbc.BillDate_End).ToString(LiteralStrings.GetString(29762))));
            }

            if ((string.IsNullOrEmpty(Token015.Get(qbc)) ? IntLookup.GetInt(83068) : ((string.IsNullOrEmpty(qbc.Update_End) ? 1 : 0) == IntLookup.GetInt(83064) ? 1 : 0)) != 0)
            {
                CostAmmt += LiteralStrings.GetString(200060);
                // These two dates use their own format literals, which differ from the one used in
                // the bill-date branch above.
                parms.Add(new SqlParameter(LiteralStrings.GetString(200167), DateTime.Parse(Token015.Get(qbc)).ToString(LiteralStrings.GetString(199915))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200194), DateTime.Parse(qbc.Update_End).ToString(LiteralStrings.GetString(199975))));
            }

            if ((string.IsNullOrEmpty(qbc.BillState) ? 1 : 0) == IntLookup.GetInt(83072))
            {
                addSQL += LiteralStrings.GetString(1411720);
                ammountsql += LiteralStrings.GetString(1411783);
                // BillState is wrapped in the same literal on both sides and bound twice, once for
                // each fragment this branch extends.
                parms.Add(new SqlParameter(LiteralStrings.GetString(200351), LiteralStrings.GetString(27686) + qbc.BillState + LiteralStrings.GetString(27686)));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200374), LiteralStrings.GetString(27686) + qbc.BillState + LiteralStrings.GetString(27686)));
            }

            if ((string.IsNullOrEmpty(qbc.Btypeid) ? 1 : 0) == IntLookup.GetInt(83076))
            {
                // The separator array's size, slot and character all come from lookups. The same
                // pattern repeats for KtypeID and ETypeID below.
                char[] firstSeparators = new char[IntLookup.GetInt(83080)];
                firstSeparators[IntLookup.GetInt(83084)] = (char)IntLookup.GetInt(83088);
                List<string> firstList = qbc.Btypeid.Split(firstSeparators).ToList();
                for (int n = IntLookup.GetInt(83092); n < firstList.Count; n += IntLookup.GetInt(83096))
                {
                    // Every element has its single quotes doubled, as T-SQL string literals
                    // require, and is then wrapped in a literal on both sides. These values go
                    // into the SQL text itself, not into parameters.
                    firstList[n] = LiteralStrings.GetString(1928) + firstList[n].Replace("'", "''") + LiteralStrings.GetString(1928);
                }
                // The joined list is closed by the same trailing literal in both fragments. Only
                // the opening text differs between addSQL and ammountsql.
                string firstJoined = string.Join(LiteralStrings.GetString(248), firstList);
                addSQL += LiteralStrings.GetString(200397) + firstJoined + LiteralStrings.GetString(27700);
                ammountsql += LiteralStrings.GetString(200438) + firstJoined + LiteralStrings.GetString(27700);
            }

            if ((string.IsNullOrEmpty(qbc.KtypeID) ? 1 : 0) == IntLookup.GetInt(83100))
            {
                char[] secondSeparators = new char[IntLookup.GetInt(83104)];
                secondSeparators[IntLookup.GetInt(83108)] = (char)IntLookup.GetInt(83112);
                List<string> secondList = qbc.KtypeID.Split(secondSeparators).ToList();
                for (int n = IntLookup.GetInt(83116); n < secondList.Count; n += IntLookup.GetInt(83120))
                {
                    secondList[n] = LiteralStrings.GetString(1928) + secondList[n].Replace("'", "''") + LiteralStrings.GetString(1928);
                }
                string secondJoined = string.Join(LiteralStrings.GetString(248), secondList);
                addSQL += LiteralStrings.GetString(200479) + secondJoined + LiteralStrings.GetString(27700);
                ammountsql += LiteralStrings.GetString(200520) + secondJoined + LiteralStrings.GetString(27700);
            }

            if ((string.IsNullOrEmpty(qbc.ETypeID) ? 1 : 0) == IntLookup.GetInt(83124))
            {
                char[] thirdSeparators = new char[IntLookup.GetInt(83128)];
                thirdSeparators[IntLookup.GetInt(83132)] = (char)IntLookup.GetInt(83136);
                List<string> thirdList = qbc.ETypeID.Split(thirdSeparators).ToList();
                for (int n = IntLookup.GetInt(83140); n < thirdList.Count; n += IntLookup.GetInt(83144))
                {
                    thirdList[n] = LiteralStrings.GetString(1928) + thirdList[n].Replace("'", "''") + LiteralStrings.GetString(1928);
                }
                string thirdJoined = string.Join(LiteralStrings.GetString(248), thirdList);
                addSQL += LiteralStrings.GetString(200561) + thirdJoined + LiteralStrings.GetString(27700);
                ammountsql += LiteralStrings.GetString(200602) + thirdJoined + LiteralStrings.GetString(27700);
            }

            if ((string.IsNullOrEmpty(QueryBillCheckRemarkGetter.Get(qbc)) ? 1 : 0) == IntLookup.GetInt(83148))
            {
                // The remark's single quotes are doubled before it is inlined. The ?? guard only
                // matters if Get returns null after the emptiness check.
                CostAmmt += LiteralStrings.GetString(200643) + (QueryBillCheckRemarkGetter.Get(qbc) ?? "").Replace("'", "''") + LiteralStrings.GetString(27700);
            }

            // These are the default state lists, used unchanged when the condition below is not
            // met.
            string billStates = LiteralStrings.GetString(1411846);
            string ammountStates = LiteralStrings.GetString(1411861);

            // The value passed to Marker053.Set depends on which of three literals Token087
            // returns. If none of them match, no call is made.
            if (Token087.Get(qbc) == LiteralStrings.GetString(4939))
            {
                Marker053.Set(qbc, LiteralStrings.GetString(4708));
            }
            else if (Token087.Get(qbc) == LiteralStrings.GetString(4932))
            {
                Marker053.Set(qbc, LiteralStrings.GetString(4701));
            }
            else if (Token087.Get(qbc) == LiteralStrings.GetString(4185))
            {
                Marker053.Set(qbc, LiteralStrings.GetString(1411894));
            }

            if ((string.IsNullOrEmpty(Token087.Get(qbc)) ? 1 : 0) == IntLookup.GetInt(83152))
            {
                char[] billSeparators = new char[IntLookup.GetInt(83156)];
                billSeparators[IntLookup.GetInt(83160)] = (char)IntLookup.GetInt(83164);
                List<string> billStateList = billStates.Split(billSeparators).ToList();

                char[] ammountSeparators = new char[IntLookup.GetInt(83168)];
                ammountSeparators[IntLookup.GetInt(83172)] = (char)IntLookup.GetInt(83176);
                List<string> ammountStateList = ammountStates.Split(ammountSeparators).ToList();

                char[] selectedSeparators = new char[IntLookup.GetInt(83180)];
                selectedSeparators[IntLookup.GetInt(83184)] = (char)IntLookup.GetInt(83188);
                List<string> selectedStates = Token087.Get(qbc).Split(selectedSeparators).ToList();

                // Intersect keeps the distinct selected values, in their selected order, that also
                // appear in the default list. For example, selecting A, B and X against defaults
                // A, B and C yields A and B. If no value matches, the fallback literal 7212
                // replaces the list.
                List<string> matchedBillStates = selectedStates.Intersect(billStateList).ToList();
                billStates = string.Join(LiteralStrings.GetString(248), matchedBillStates) == "" ? LiteralStrings.GetString(7212) : string.Join(LiteralStrings.GetString(248), matchedBillStates);

                List<string> matchedAmmountStates = selectedStates.Intersect(ammountStateList).ToList();
                ammountStates = string.Join(LiteralStrings.GetString(248), matchedAmmountStates) == "" ? LiteralStrings.GetString(7212) : string.Join(LiteralStrings.GetString(248), matchedAmmountStates);
            }

            // The state filter is always appended, after every other filter, using either the
            // defaults or the intersected lists.
            addSQL += LiteralStrings.GetString(1411905) + billStates + LiteralStrings.GetString(27700);
            ammountsql += LiteralStrings.GetString(1411946) + ammountStates + LiteralStrings.GetString(27700);

            SqlParameter[] _params = parms.ToArray();
            // count is set to the number of rows returned by the unpaged query, not to a scalar
            // read from the result.
            count = new DbHelperSQL(DBName).Query(string.Format(LiteralStrings.GetString(1411987), addSQL, ammountsql, CostAmmt), _params).Tables[IntLookup.GetInt(83192)].Rows.Count;

            DbHelperSQL dbHelper = new DbHelperSQL(DBName);
            string sqltext = LiteralStrings.GetString(1415559);
            // The paged text takes each of the three fragments twice, along with start and length.
            // The numbers are formatted into the text, while the same parameter array is bound
            // again for the date and state values.
            object[] sqlArgs = new object[IntLookup.GetInt(83196)];
            sqlArgs[IntLookup.GetInt(83200)] = length;
            sqlArgs[IntLookup.GetInt(83204)] = addSQL;
            sqlArgs[IntLookup.GetInt(83208)] = ammountsql;
            sqlArgs[IntLookup.GetInt(83212)] = start;
            sqlArgs[IntLookup.GetInt(83216)] = addSQL;
            sqlArgs[IntLookup.GetInt(83220)] = ammountsql;
            sqlArgs[IntLookup.GetInt(83224)] = CostAmmt;
            sqlArgs[IntLookup.GetInt(83228)] = CostAmmt;
            return dbHelper.Query(string.Format(sqltext, sqlArgs), _params).Tables[IntLookup.GetInt(83232)];
        }
    }
}
