/*
 * Builds one day's report as a list of Belrator_UpimageModel objects, each holding its detail
 * lines, using the ERP_T_UpimageTemp table as scratch space. GetDataByDateDetail runs a stored
 * procedure for the day's rows. It then writes per-bill counts and those rows into the temp table
 * and reads them back grouped by ID. Finally it empties the temp table. Every SQL text is built by
 * concatenation, with each value passed through EscapeSqlText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3: BaseWEBEditionName
    {
        public override List<Belrator_UpimageModel> GetDataByDateDetail(string Date, string dateType, string pagetype, string DbName)
        {
            string connType = "";
            // connType is "12" only when dateType exactly equals the literal shown; any other
            // value, including null, selects "121".
            if (dateType == "日期")
            {
                connType = "12";
            }
            else
            {
                connType = "121";
            }
            // Produces for example exec ERP_Report_Singleday_Detail
            // @connType='12',@Date='2020-01-01', with any quote in Date doubled so it stays inside
            // the literal.
            string[] paralist = new string[5];
            paralist[0] = "exec ERP_Report_Singleday_Detail @connType='";
            paralist[1] = connType;
            paralist[2] = "',@Date='";
            paralist[3] = EscapeSqlText(Date);
            paralist[4] = "'";
            string strSql = string.Concat(paralist);

            string conn = DbHelperSQL.ProduceConnStr(DbName);
            System.Data.DataTable dt = DbHelperSQL.Query(conn, strSql).Tables[0];

            System.Text.StringBuilder MybbB = new System.Text.StringBuilder();
            string NumColnumn = "";
            string strFlagSql = "select RIBILL_PrintFlag from ERP_P_Para";
            NumColnumn = DbHelperSQL.FormString(conn, strFlagSql, 0);
            // The temp table is cleared here only when RIBILL_PrintFlag reads "0"; for any other
            // value, rows already in the table stay and are included in the result.
            if (NumColnumn == "0")
            {
                MybbB = new System.Text.StringBuilder();
                MybbB.Append("delete from ERP_T_UpimageTemp");
                DbHelperSQL.ExecuteSql(conn, MybbB.ToString());
            }
            MybbB = new System.Text.StringBuilder();
            // Adds one row per man, dept and bill ID, counting the checked detail rows
            // (RIBILL_Check_Flag > 0) of that bill into col2.
            MybbB.Append("insert into ERP_T_UpimageTemp(col1,col2,col8,ID) ");
            MybbB.Append("select ");
            MybbB.Append("T1.RIBILL_Man,");
            MybbB.Append("count(*),");
            MybbB.Append("T1.RIBILL_Dept,");
            MybbB.Append("R1.RIBILL_ID ");
            MybbB.Append("from ERP_R_RIBILL_D R1,ERP_R_RIBILL_C T1 ");
            MybbB.Append("where 1=1 ");
            MybbB.Append("and R1.RIBILL_ID=T1.RIBILL_ID ");
            MybbB.Append("and R1.RIBILL_Check_Flag>0 ");
            MybbB.Append("group by T1.RIBILL_Man,T1.RIBILL_Dept,");
            MybbB.Append("R1.RIBILL_ID");
            DbHelperSQL.ExecuteSql(conn, MybbB.ToString());

            MybbB = new System.Text.StringBuilder();
            // Every report row is appended as a separate insert into one batch string, which runs
            // in a single call; an empty report skips the batch.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    MybbB.Append(" insert into ERP_T_UpimageTemp(col3,col4,BillDate,ID,col2,col5,col6,Memo,col8,col9) ");
                    string[] values = new string[21];
                    values[0] = "values('";
                    values[1] = EscapeSqlText(dt.Rows[i]["col3"]);
                    values[2] = "','";
                    values[3] = EscapeSqlText(dt.Rows[i]["col4"]);
                    values[4] = "','";
                    values[5] = EscapeSqlText(Date);
                    values[6] = "','";
                    values[7] = EscapeSqlText(dt.Rows[i]["ID"]);
                    values[8] = "','";
                    values[9] = EscapeSqlText(dt.Rows[i]["col2"]);
                    values[10] = "','";
                    values[11] = EscapeSqlText(dt.Rows[i]["col5"]);
                    values[12] = "','";
                    values[13] = EscapeSqlText(dt.Rows[i]["col6"]);
                    values[14] = "','";
                    values[15] = EscapeSqlText(dt.Rows[i]["Memo"]);
                    values[16] = "','";
                    // The row's ID value is written three times, into ID, col8 and col9.
                    values[17] = EscapeSqlText(dt.Rows[i]["ID"]);
                    values[18] = "','";
                    values[19] = EscapeSqlText(dt.Rows[i]["ID"]);
                    values[20] = "')";
                    MybbB.Append(string.Concat(values));
                }
                DbHelperSQL.ExecuteNonQuery(conn, MybbB.ToString());
            }

            MybbB = new System.Text.StringBuilder();
            // Null col11 values become 0.
            MybbB.Append("update ERP_T_UpimageTemp set col11=0 where col11 is null");
            DbHelperSQL.ExecuteNonQuery(conn, MybbB.ToString());
            MybbB = new System.Text.StringBuilder();
            MybbB.Append("select * from ERP_T_UpimageTemp order by col1");
            System.Data.DataTable MybbB2 = DbHelperSQL.Query(conn, MybbB.ToString()).Tables[0];
            List<Model.Belrator_UpimageModel> strreturn = new List<Belrator_UpimageModel>();
            if (MybbB2 != null && MybbB2.Rows.Count > 0)
            {
                Model.Belrator_UpimageModel model;
                for (int i = 0; i < MybbB2.Rows.Count; i++)
                {

                    // Rows whose col2 text is "0" are skipped, along with their details. A null
                    // col2 converts to "", so such rows are kept.
                    if (Convert.ToString(MybbB2.Rows[i]["col2"]) != "0")
                    {
                        model = new Belrator_UpimageModel();
                        model.user = Convert.ToString(MybbB2.Rows[i]["col1"]);
                        model.title = MybbB2.Rows[i]["col8"].ToString() + "-" + MybbB2.Rows[i]["ID"].ToString();
                        model.ownerdept = MybbB2.Rows[i]["col8"].ToString();
                        // The lookup returns every temp row with this ID, including the count row
                        // itself. Null columns there become empty strings, because
                        // DBNull.ToString() returns "". Rows sharing an ID are fetched again for
                        // each outer row that has that ID.
                        string detailSql = "select * from ERP_T_UpimageTemp where ID='" + EscapeSqlText(MybbB2.Rows[i]["ID"]) + "'";
                        System.Data.DataTable detailTable = DbHelperSQL.Query(conn, detailSql).Tables[0];
                        List<Model.Belrator_UpimageDetaModel> detailList = new List<Belrator_UpimageDetaModel>();
                        Model.Belrator_UpimageDetaModel detail;
                        if (detailTable != null && detailTable.Rows.Count > 0)
                        {
                            for (int j = 0; j < detailTable.Rows.Count; j++)
                            {
                                detail = new Belrator_UpimageDetaModel();
                                detail.name = detailTable.Rows[j]["col3"].ToString();
                                detail.num = detailTable.Rows[j]["col5"].ToString();
                                detail.amount = detailTable.Rows[j]["col6"].ToString();
                                detail.memo = detailTable.Rows[j]["Memo"].ToString();
                                detail.billdate = detailTable.Rows[j]["BillDate"].ToString();
                                // model.id is set only inside this loop, so a model whose lookup
                                // returns no rows keeps the default id.
                                model.id = MybbB2.Rows[i]["ID"].ToString();
                                detail.criion = Date;
                                detail.pagetype = pagetype;
                                detailList.Add(detail);
                            }
                        }
                        model.detalist = detailList;
                        strreturn.Add(model);
                    }
                }
            }
            MybbB = new System.Text.StringBuilder();
            // The temp table is emptied after reading, whatever the flag was. An exception earlier
            // in the method skips this step.
            MybbB.Append("delete from ERP_T_UpimageTemp");
            DbHelperSQL.ExecuteNonQuery(conn, MybbB.ToString());
            return strreturn;
         }

        /// <summary>
        /// Converts the value with Convert.ToString and doubles each single quote, so O'Neil
        /// becomes O''Neil for use inside a '...' SQL literal.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
      }
  }
