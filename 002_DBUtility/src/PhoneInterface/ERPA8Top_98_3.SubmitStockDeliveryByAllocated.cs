/*
 * For each record that SingletonHolder1427.GetRecords pulls from the request model, the code looks
 * up that record's current state with a query. It then either runs a write statement or refuses
 * the record, and it collects one result dictionary per record. The query and every write go
 * through the helper that SQLDBManger.getDbHelper returns for
 * SingletonHolder1074.GetSource(model). Marker058.GetModelValue and SelfHolder145.GetModelText
 * supply the values placed into each write next to the record. A refusal or a low affected-row
 * count for one record doesn't stop the records after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using DBUtility;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns one dictionary per visited record, in visiting order. Each dictionary holds a
        /// status and a message chosen below, plus the record text and its CodeHelper.GetCode
        /// value.
        /// </summary>
        public override List<Object> SubmitStockDeliveryByAllocated(SubmitStockDeliveryByAllocatedObject model)
        {
            List<object> data = new List<object>();

            // GetRecords(model) is called again on every pass, so the loop bound is read afresh
            // each time. The start and the step both come from IntConstants.
            for (var i = IntConstants.GetInt(255872); i < SingletonHolder1427.GetRecords(model).Count; i += IntConstants.GetInt(255952))
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();

                // The record, turned into text, fills the lookup statement's placeholder. The rows
                // that come back decide which branch below runs.
                string sql = string.Format(StringTable.GetString(4668993), Convert.ToString(SingletonHolder1427.GetRecords(model)[i]));
                DataTable dt_docketReport = SingletonHolder0995.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), sql.ToString(), new DataTable());
                // When the lookup returns rows, one row's status column (row index from
                // IntConstants) picks the branch. Otherwise the record goes straight to the dmyss
                // write in the else block.
                if (dt_docketReport.Rows.Count > IntConstants.GetInt(255876))
                {
                    // The column read here has the same name as the status key the dictionary uses
                    // later, and the value it is compared with is the same value reported as
                    // success.
                    if (string.Equals(dt_docketReport.Rows[IntConstants.GetInt(255880)][StringTable.GetString(4446565)].ToString(), StringTable.GetString(913)))
                    {
                        // The placeholders take the model value, the model text and the record, in
                        // that order. Execute's return is treated as an affected-row count.
                        sql = string.Format(StringTable.GetString(4669123), Marker058.GetModelValue(model), SelfHolder145.GetModelText(model), Convert.ToString(SingletonHolder1427.GetRecords(model)[i]));
                        int count = StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), sql);
                        // Only a count above the IntConstants threshold gives the success status
                        // with an empty message. Any other count gives status 70850 and message
                        // 4669458.
                        if (count > IntConstants.GetInt(255884))
                        {
                            dic.Add(StringTable.GetString(4446565), StringTable.GetString(913));
                            dic.Add(StringTable.GetString(4669435), "");
                        }
                        else
                        {
                            dic.Add(StringTable.GetString(4446565), StringTable.GetString(70850));
                            dic.Add(StringTable.GetString(4669435), StringTable.GetString(4669458));
                        }
                    }
                    else if (string.Equals(dt_docketReport.Rows[IntConstants.GetInt(255888)][StringTable.GetString(4446565)].ToString(), StringTable.GetString(71442)))
                    {
                        // This state and the next one are refused without any write, and each gets
                        // its own message.
                        dic.Add(StringTable.GetString(4446565), StringTable.GetString(70850));
                        dic.Add(StringTable.GetString(4669435), StringTable.GetString(4669471));
                    }
                    else if (string.Equals(dt_docketReport.Rows[IntConstants.GetInt(255892)][StringTable.GetString(4446565)].ToString(), StringTable.GetString(498496)))
                    {
                        dic.Add(StringTable.GetString(4446565), StringTable.GetString(70850));
                        dic.Add(StringTable.GetString(4669435), StringTable.GetString(4669482));
                    }
                    else
                    {
                        // For any other state, five pieces are joined, with the model text and
                        // model value spliced in directly. Only then does string.Format put the
                        // record in. Example: pieces a, text, b, value, c become
                        // "a"+text+"b"+value+"c" before the record fills the placeholder.
                        string[] dmys = StringArrayFactory.CreateArray(IntConstants.GetInt(255896));
                        dmys[IntConstants.GetInt(255900)] = StringTable.GetString(4669493);
                        dmys[IntConstants.GetInt(255904)] = SelfHolder145.GetModelText(model);
                        dmys[IntConstants.GetInt(255908)] = StringTable.GetString(190214);
                        dmys[IntConstants.GetInt(255912)] = Marker058.GetModelValue(model);
                        dmys[IntConstants.GetInt(255916)] = StringTable.GetString(4670415);
                        sql = string.Format(string.Concat(dmys), Convert.ToString(SingletonHolder1427.GetRecords(model)[i]));
                        int count = StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), sql);
                        // The count rule is the same as for the first write, but a low count
                        // reports message 4671903.
                        if (count > IntConstants.GetInt(255920))
                        {
                            dic.Add(StringTable.GetString(4446565), StringTable.GetString(913));
                            dic.Add(StringTable.GetString(4669435), "");
                        }
                        else
                        {
                            dic.Add(StringTable.GetString(4446565), StringTable.GetString(70850));
                            dic.Add(StringTable.GetString(4669435), StringTable.GetString(4671903));
                        }
                    }
                }
                else
                {
                    // With no lookup rows, the record gets the same five-piece write and reporting
                    // as the unmatched-state branch. Keep both in step when you change either.
                    string[] dmyss = StringArrayFactory.CreateArray(IntConstants.GetInt(255924));
                    dmyss[IntConstants.GetInt(255928)] = StringTable.GetString(4669493);
                    dmyss[IntConstants.GetInt(255932)] = SelfHolder145.GetModelText(model);
                    dmyss[IntConstants.GetInt(255936)] = StringTable.GetString(190214);
                    dmyss[IntConstants.GetInt(255940)] = Marker058.GetModelValue(model);
                    dmyss[IntConstants.GetInt(255944)] = StringTable.GetString(4670415);
                    sql = string.Format(string.Concat(dmyss), Convert.ToString(SingletonHolder1427.GetRecords(model)[i]));
                    int count = StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), sql);
                    if (count > IntConstants.GetInt(255948))
                    {
                        dic.Add(StringTable.GetString(4446565), StringTable.GetString(913));
                        dic.Add(StringTable.GetString(4669435), "");
                    }
                    else
                    {
                        dic.Add(StringTable.GetString(4446565), StringTable.GetString(70850));
                        dic.Add(StringTable.GetString(4669435), StringTable.GetString(4671903));
                    }
                }

                // Every path above adds exactly two entries, so each dictionary ends with four.
                dic.Add(StringTable.GetString(232795), Convert.ToString(SingletonHolder1427.GetRecords(model)[i]));
                dic.Add(StringTable.GetString(740713), CodeHelper.GetCode(SingletonHolder1427.GetRecords(model)[i]));

                data.Add(dic);
            }

            return data;
        }
    }
}
