/*
 * Three query methods build SQL text from StringTable fragments plus escaped caller values and run
 * it against the database helper that SQLDBManger.getDbHelper returns for the caller's DbName.
 * GetBTypeVisitDetailData runs one master query, then two follow-up queries for each returned row.
 * It packs each row's fields, a joined string from the second query and the third query's whole
 * table into a dictionary. GetBelrator_StockDeliveryBillDataState returns a single cell from one
 * query as text, and GetGraspHHMonthPeriod sends SQL made only of fixed fragments through
 * IrisLodge.Query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// Returns one dictionary per master row, in row order; count is assigned only when the
        /// row-count check passes, and because it is passed by ref the caller's value is otherwise
        /// left unchanged.
        /// </summary>
        public List<Dictionary<string, object>> GetBTypeVisitDetailData(Model.JsonClass.GetBTypeVisitDetailData model, ref int count)
        {
            List<Dictionary<string, object>> result = new List<Dictionary<string, object>>();
            Dictionary<string, object> rtnData = new Dictionary<string, object>();
            string filter = "", filter2 = "";
            // The nested conditional gives one of three values: one when Sex is empty, and
            // otherwise one for an empty Name and one for a non-empty Name. The extra filter,
            // which embeds both escaped Sex and escaped Name, is built only when that value equals
            // the constant on the right.
            if ((string.IsNullOrEmpty(model.Sex) ? IntConstants.GetInt(265568) : (string.IsNullOrEmpty(model.Name) ? 1 : 0)) == IntConstants.GetInt(265564))
            {
                string[] pList = new string[IntConstants.GetInt(265572)];
                pList[IntConstants.GetInt(265576)] = StringTable.GetString(5218666);
                pList[IntConstants.GetInt(265580)] = EscapeSqlLiteral(model.Sex);
                pList[IntConstants.GetInt(265584)] = StringTable.GetString(5218763);
                pList[IntConstants.GetInt(265588)] = EscapeSqlLiteral(model.Name);
                pList[IntConstants.GetInt(265592)] = StringTable.GetString(1928);
                filter = string.Concat(pList);
            }
            // When the condition above fails, filter stays empty and the master query is limited
            // only by objectCode and objectType.
            string strsql = string.Format(StringTable.GetString(5218862), EscapeSqlLiteral(Convert.ToString(model.objectCode)), EscapeSqlLiteral(Convert.ToString(model.objectType)), filter);
            DataTable Lookups = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DbName), strsql).Tables[IntConstants.GetInt(265596)];
            if (Lookups.Rows.Count > IntConstants.GetInt(265600))
            {
                count = Lookups.Rows.Count;
                for (int i = IntConstants.GetInt(265604); i < Lookups.Rows.Count; i += IntConstants.GetInt(265628))
                {
                    // Reset for each row so that values joined for one row never carry into the
                    // next.
                    filter2 = "";
                    // The second query is keyed on objectType, objectCode and one column of the
                    // current master row, and its rows are only flattened into filter2.
                    string strsql2 = string.Format(StringTable.GetString(5219816), EscapeSqlLiteral(Convert.ToString(model.objectType)), EscapeSqlLiteral(Convert.ToString(model.objectCode)), EscapeSqlLiteral(Convert.ToString(Lookups.Rows[i][StringTable.GetString(5220058)])));
                    DataTable temp = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DbName), strsql2).Tables[IntConstants.GetInt(265608)];
                    DataTable Lookups2;
                    if (temp.Rows.Count > IntConstants.GetInt(265612))
                    {
                        for (int j = IntConstants.GetInt(265616); j < temp.Rows.Count; j += IntConstants.GetInt(265620))
                        {
                            // Each value is followed by the same separator fragment, so the joined
                            // string ends with a separator whenever rows are found and stays empty
                            // when none are.
                            filter2 = string.Concat(filter2, Convert.ToString(temp.Rows[j][StringTable.GetString(5220075)]), StringTable.GetString(2058));
                        }
                    }
                    // strsql is reused here for the third query, keyed on objectCode and a
                    // different master-row column; unlike the second query, its whole table is
                    // stored rather than flattened.
                    strsql = string.Format(StringTable.GetString(5220090), EscapeSqlLiteral(Convert.ToString(model.objectCode)), EscapeSqlLiteral(Convert.ToString(Lookups.Rows[i][StringTable.GetString(5220798)])));
                    Lookups2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DbName), strsql).Tables[IntConstants.GetInt(265624)];
                    // A fresh dictionary is needed for every row because each one is added to
                    // result; reusing a single instance would make every list entry the same
                    // object.
                    rtnData = new Dictionary<string, object>();
                    rtnData.Add(StringTable.GetString(5220798), Convert.ToString(Lookups.Rows[i][StringTable.GetString(5220798)]));
                    rtnData.Add(StringTable.GetString(5220058), Convert.ToString(Lookups.Rows[i][StringTable.GetString(5220058)]));
                    rtnData.Add(StringTable.GetString(5103983), Convert.ToString(Lookups.Rows[i][StringTable.GetString(5103983)]));
                    rtnData.Add(StringTable.GetString(229381), Convert.ToString(Lookups.Rows[i][StringTable.GetString(229381)]));
                    rtnData.Add(StringTable.GetString(5220811), Convert.ToString(Lookups.Rows[i][StringTable.GetString(5220811)]));
                    rtnData.Add(StringTable.GetString(5220828), filter2);
                    rtnData.Add(StringTable.GetString(229778), Convert.ToString(Lookups.Rows[i][StringTable.GetString(229778)]));
                    // This entry holds a DataTable while all the others hold strings, so consumers
                    // must check the value's type.
                    rtnData.Add(StringTable.GetString(4649531), Lookups2);
                    result.Add(rtnData);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the cell at fixed constant indexes of the first result table as text, or
        /// string.Empty when the row-count check fails.
        /// </summary>
        public string GetBelrator_StockDeliveryBillDataState(string BillType, string BillCode, string DbName)
        {
            // BillType is replaced by one of two fixed fragments, so the caller's text never
            // reaches the SQL; only BillCode is escaped and embedded.
            BillType = BillType == StringTable.GetString(4005) ? StringTable.GetString(4010) : StringTable.GetString(4078);
            DataTable rtnData = new DataTable();
            string[] Parameters = new string[IntConstants.GetInt(265632)];
            Parameters[IntConstants.GetInt(265636)] = StringTable.GetString(5220847);
            Parameters[IntConstants.GetInt(265640)] = EscapeSqlLiteral(BillCode);
            Parameters[IntConstants.GetInt(265644)] = StringTable.GetString(5221103);
            Parameters[IntConstants.GetInt(265648)] = BillType;
            Parameters[IntConstants.GetInt(265652)] = StringTable.GetString(7386);
            string strsql = string.Concat(Parameters);
            rtnData = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strsql).Tables[IntConstants.GetInt(265656)];
            if (rtnData.Rows.Count > IntConstants.GetInt(265660))
            {
                return Convert.ToString(rtnData.Rows[IntConstants.GetInt(265664)][IntConstants.GetInt(265668)]);
            }
            else return string.Empty;
        }
        /// <summary>
        /// Model supplies only DbName, so the query text is the same on every call.
        /// </summary>
        public DataTable GetGraspHHMonthPeriod(Model.JsonClass.GetGraspHHMonthPeriod Model)
        {
            DataTable result = new DataTable();
            System.Text.StringBuilder parameters = new System.Text.StringBuilder();
            // Append returns the same builder, so all five locals refer to parameters, and the SQL
            // is the five fragments joined in this order.
            System.Text.StringBuilder parametersJoin = parameters.Append(StringTable.GetString(5221140));
            System.Text.StringBuilder leftTerm = parameters.Append(StringTable.GetString(5221247));
            System.Text.StringBuilder equalTerm = parameters.Append(StringTable.GetString(5221409));
            System.Text.StringBuilder rightTerm = parameters.Append(StringTable.GetString(5221609));
            System.Text.StringBuilder endSql = parameters.Append(StringTable.GetString(5221761));
            try
            {
                result = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(Model.DbName), parameters.ToString());
            }
            catch (Exception e)
            {
                string errorMssage = e.Message;
                result = new DataTable();
            }
            return result;
        }
    }
}
