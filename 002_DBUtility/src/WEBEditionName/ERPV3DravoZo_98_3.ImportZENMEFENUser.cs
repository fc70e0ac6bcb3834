/*
 * Imports contact-book entries for a comma-separated list of customer IDs (客户通讯录导入). Default
 * password, phone and activation values come first from P_Get_KHTEMP_Member. The IDs are then
 * worked in batches of up to 100: a composed query returns candidate rows, the rows with a phoneD
 * value go to ImportExcekKHTEMPData, and positive results build up sameMobile. The rows that pass
 * the batch's mobile filter are then inserted into K_KHComminicationGroup. The first non-"0"
 * import code returns its message; otherwise the method returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;

namespace DBUtility
{
    namespace WEBEditionName
    {
        partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
        {
            /// <summary>
            /// 客户通讯录导入
            /// </summary>
            /// <param name="BtypeID">客户ID，多个就是拼接得长字符串，最后加"'"为结尾</param>
            /// <param name="sameMobile">电话相同</param>
            override public string ImportZENMEFENUser(string BtypeID, ref string sameMobile, string Registcode, string ZTCode, string DBName)
            {
                // This helper serves the defaults query and every insert; each batch query opens a
                // new helper for the same DBName.
                var helperSQL = LocalDBUtility.CreateDbHelperSQL(DBName);
                var password = "";
                var touser = "";
                var activations = "";
                var strSql = "P_Get_KHTEMP_Member";
                DataSet dsuser = helperSQL.Query(strSql);
                // Each loop overwrites its variable, so only the last row's value is kept, and an
                // empty table leaves the value as "".
                foreach (DataRow item in dsuser.Tables[0].Rows)
                {
                    password = ObjectHelper.ToString(item["password"]);
                }
                foreach (DataRow item in dsuser.Tables[1].Rows)
                {
                    touser = ObjectHelper.ToString(item["Phone"]);
                }
                foreach (DataRow item in dsuser.Tables[2].Rows)
                {
                    activations = ObjectHelper.ToString(item["activation"]);
                }

                // The template has placeholders {0} to {6}: {0} is unquoted and the rest are
                // wrapped in single quotes.
                var strUpSql = "insert into K_KHComminicationGroup(BtypeID,GroupName,createUserID,createtime,Registcode,ZTCode)" +
                   "values({0},'{1}','{2}','{3}','{4}','{5}','{6}');";
                // Empty entries are kept, so "1,,2" yields three items, one of them "".
                string[] sArray = BtypeID.Split(Convert.ToChar(","));
                List<string> list = sArray.OfType<string>().ToList();
                // Each pass removes the IDs it handled. For example, 250 IDs run as 100, 100 and
                // 50, while exactly 100 goes through the else branch in one pass because the test
                // is strictly greater than 100.
                while (list.Count > 0)
                {
                    strSql = "";
                    if (list.Count > 100)
                    {
                        for (int i = 0; i < 100; i++)
                        {
                            if (i != 0)
                            {
                                strSql += " union all ";
                            }
                            // The time is read for each ID, so the HHmmss values in one batch can
                            // differ when it spans a second boundary.
                            strSql += string.Format(strUpSql, list[i], password, touser, activations, DateTime.Now.ToString("HHmmss"), Registcode, ZTCode, DBName);
                        }
                        // Only the first result table of the combined query is used.
                        DataTable dt = LocalDBUtility.CreateDbHelperSQL(DBName).Query(strSql).Tables[0];
                        // Rows with an empty phoneD are dropped here and are neither imported nor
                        // inserted.
                        DataRow[] rr = dt.AsEnumerable().Where(T => T.Get("phoneD").ObjToStr() != "").ToArray();
                        DataTable sm = new DataTable();
                        if (rr.Count() > 0)
                        {
                            var xten = new BatchState();
                            sm = rr.CopyToDataTable();
                            bool x = true;
                            int j = 0;
                            // Because takenum equals the row count, the first pass takes all rows
                            // with Skip(0), and the second pass skips past them, gets nothing and
                            // stops. With 37 rows, for example, the import runs once with 37 rows.
                            int takenum = sm.Rows.Count;
                            xten.mobile = "";
                            while (x)
                            {
                                var te = sm.Rows.Cast<DataRow>().Skip(j * takenum).Take(takenum).ToArray();
                                if (te.Count() > 0)
                                {
                                    try
                                    {
                                        var copydt = te.CopyToDataTable();
                                        BaseWEBEditionName.ResultCode result;
                                        result = ImportExcekKHTEMPData(this, "S_Import_KHTEMPListFromMD", copydt);
                                        // A non-"0" code returns at once, and inserts already
                                        // executed for earlier batches stay in the database.
                                        if (!result.ResCode.Equals("0"))
                                        {
                                            return result.ResMessage;
                                        }
                                        else
                                        {
                                            // The message is read as an integer. When positive, it
                                            // is appended to xten.mobile with a leading comma and
                                            // to sameMobile with no separator, so results "12"
                                            // then "34" give ",12,34" and add "1234".
                                            if (result.ResMessage.ObjToInt() > 0)
                                            {
                                                xten.mobile += "," + result.ResMessage;
                                                sameMobile += result.ResMessage;
                                            }
                                            j += 1;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // An exception stops the loop without rethrowing, and the
                                        // filter below then runs on whatever mobile values were
                                        // gathered so far.
                                        x = false;
                                    }
                                }
                                else
                                {
                                    x = false;
                                }
                            }
                            // Only rows accepted by xten.MatchesMobile are inserted; if none pass,
                            // dt is empty and the insert is skipped.
                            var sa = sm.Rows.Cast<DataRow>().Where(xten.MatchesMobile).ToArray();
                            dt = new DataTable();
                            if (sa.Count() > 0)
                            {
                                dt = sa.CopyToDataTable();
                            }
                        }
                        else
                        {
                            dt = new DataTable();
                        }
                        strSql = "";
                        // Every statement ends in ';', so the rows are concatenated without a
                        // separator and sent as one batch. Both branches below format the same
                        // values.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow item = dt.Rows[i];
                            if (i == 0)
                            {
                                strSql += string.Format(strUpSql, item.Get("BtypeID"), item.Get("contactmanM"), item.Get("phoneM"), item.Get("phoneD"), item.Get("password"), item.Get("Phone"), item.Get("activation"), DateTime.Now.ToString("HHmmss"));
                            }
                            else
                            {
                                strSql += string.Format(strUpSql, item.Get("BtypeID"), item.Get("contactmanM"), item.Get("phoneM"), item.Get("phoneD"), item.Get("password"), item.Get("Phone"), item.Get("activation"), DateTime.Now.ToString("HHmmss"));
                            }
                        }
                        // ExecuteSql runs only when at least one row survived the filter.
                        if (strSql.Trim() != "")
                        {
                            int up_count = helperSQL.ExecuteSql(strSql);
                        }
                        // Removing 100 is within range because this branch requires more than 100
                        // items.
                        list.RemoveRange(0, 100);
                    }
                    else
                    {
                        // Handles the final batch of at most 100 IDs. The steps match the branch
                        // above, except that rows are selected with FilterState.MismatchesMobile
                        // instead of BatchState.MatchesMobile.
                        DataTable dt;
                        DataRow[] dt1;
                        DataTable s;
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (i != 0)
                            {
                                strSql += " union all ";
                            }
                            strSql += string.Format(strUpSql, list[i], password, touser, activations, DateTime.Now.ToString("HHmmss"), Registcode, ZTCode, DBName);
                        }
                        // As above, a fresh helper runs the union and only its first table is
                        // read.
                        dt = LocalDBUtility.CreateDbHelperSQL(DBName).Query(strSql).Tables[0];
                        dt1 = dt.AsEnumerable().Where(T => T.Get("phoneD").ObjToStr() != "").ToArray();
                        s = new DataTable();
                        if (dt1.Count() > 0)
                        {
                            var ten = new FilterState();
                            s = dt1.CopyToDataTable();
                            bool x = true;
                            int j = 0;
                            // The same single-pass paging applies: the take size equals the row
                            // count.
                            int takenum = s.Rows.Count;
                            ten.mobile = "";
                            while (x)
                            {
                                var te = s.Rows.Cast<DataRow>().Skip(j * takenum).Take(takenum).ToArray();
                                if (te.Count() > 0)
                                {
                                    try
                                    {
                                        var copydt = te.CopyToDataTable();
                                        BaseWEBEditionName.ResultCode result = ImportExcekKHTEMPData(this, "S_Import_KHTEMPListFromMD", copydt);
                                        if (!result.ResCode.Equals("0"))
                                        {
                                            // Returning here skips the inserts for this final
                                            // batch.
                                            return result.ResMessage;
                                        }
                                        else
                                        {
                                            if (result.ResMessage.ObjToInt() > 0)
                                            {
                                                ten.mobile += "," + result.ResMessage;
                                                sameMobile += result.ResMessage;
                                            }
                                            j += 1;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        x = false;
                                    }
                                }
                                else
                                {
                                    x = false;
                                }
                            }
                            // This branch keeps the rows accepted by ten.MismatchesMobile, a
                            // different predicate from the one used for the 100-item batches.
                            var sa = s.Rows.Cast<DataRow>().Where(ten.MismatchesMobile).ToArray();
                            dt = new DataTable();
                            if (sa.Count() > 0)
                            {
                                dt = sa.CopyToDataTable();
                            }
                        }
                        else
                        {
                            dt = new DataTable();
                        }
                        strSql = "";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow item = dt.Rows[i];
                            if (i == 0)
                            {
                                strSql += string.Format(strUpSql, item.Get("BtypeID"), item.Get("contactmanM"), item.Get("phoneM"), item.Get("phoneD"), item.Get("password"), item.Get("Phone"), item.Get("activation"), DateTime.Now.ToString("HHmmss"));
                            }
                            else
                            {
                                strSql += string.Format(strUpSql, item.Get("BtypeID"), item.Get("contactmanM"), item.Get("phoneM"), item.Get("phoneD"), item.Get("password"), item.Get("Phone"), item.Get("activation"), DateTime.Now.ToString("HHmmss"));
                            }
                        }
                        if (strSql.Trim() != "")
                        {
                            int up_count = helperSQL.ExecuteSql(strSql);
                        }
                        // Emptying the list ends the outer while loop.
                        list.RemoveRange(0, list.Count);
                    }
                }
                // An empty string signals success, while failures come back as the import's
                // ResMessage.
                return ("");//成功
            }
        }
    }
}
