/*
 * Overrides GetDataByEmpDetail to run a fixed sequence of SQL statements against the source named
 * by DbName and return image models, each with its detail rows. It reads source rows filtered by a
 * work type derived from dateType and by eTypeid. It then runs setup statements and writes one
 * batched statement built from those rows. After one more statement, it reads the final result
 * back into models. Every step goes through DtSource.GetDtQPSrouce(DbName), and most statement
 * text comes from LiteralStrings by numeric key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override List<Model.Belrator_UpimageModel> GetDataByEmpDetail(string eTypeid, string dateType, string pagetype, string DbName)
        {
            string wokType = "";

            // Only the exact string "1" selects "carpet". Any other value, such as "2" or "",
            // selects "techinc", and a null dateType throws at Equals.
            if (dateType.Equals("1"))
            {
                wokType = "carpet";
            }
            else {
                wokType = "techinc";
                
            }
           
            // The five pieces are joined with no separator, so the fixed fragments around wokType
            // and eTypeid must supply any quoting and spacing the query needs.
            string[] cmdParms = new string[5];
            cmdParms[0] = LiteralStrings.GetString(805716);
            cmdParms[1] = wokType;
            cmdParms[2] = LiteralStrings.GetString(805872);
            // Doubling single quotes lets the value sit inside a quoted SQL literal; for example,
            // a'b becomes a''b. A null eTypeid throws here.
            cmdParms[3] = eTypeid.Replace("'", "''");
            cmdParms[4] = LiteralStrings.GetString(806524);
            string sqlSelect = string.Concat(cmdParms);

            DataTable myDt = DtSource.GetDtQPSrouce(DbName).Query(sqlSelect).Tables[0];

            StringBuilder sql = new StringBuilder();

            string select_state = " select defaultid from Sys_Module where KeyValue='Module_F19D3488' ";

            string defaultID = DtSource.GetDtQPSrouce(DbName).GetFieldValue(select_state, 0);

            // The value is compared as text, so only the exact string "0" runs this extra
            // statement. The same statement also runs unconditionally at the end of the method.
            if (defaultID == "0")
            {
                sql = new StringBuilder();
                sql.Append(LiteralStrings.GetString(804032));
                DtSource.GetDtQPSrouce(DbName).GetCount(sql.ToString());
            }

            // Twelve fragments form one statement. GetCount's return value is discarded, so only
            // the statement's effect on the database matters here.
            sql = new StringBuilder();
            sql.Append(LiteralStrings.GetString(804101));
            sql.Append(LiteralStrings.GetString(612279));
            sql.Append(LiteralStrings.GetString(804176));
            sql.Append(LiteralStrings.GetString(804227));
            sql.Append(LiteralStrings.GetString(804276));
            sql.Append(LiteralStrings.GetString(804333));
            sql.Append(LiteralStrings.GetString(804388));
            sql.Append(LiteralStrings.GetString(678980));
            sql.Append(LiteralStrings.GetString(804445));
            sql.Append(LiteralStrings.GetString(804496));
            sql.Append(LiteralStrings.GetString(804551));
            sql.Append(LiteralStrings.GetString(804606));
            DtSource.GetDtQPSrouce(DbName).GetCount(sql.ToString());

            sql = new StringBuilder();
            if (myDt.Rows.Count > 0)
            {
                // Each source row appends one statement to a single batch, with fields separated
                // by the same fragment and the escaped eTypeid last. The column at key 804958
                // fills both index 11 and index 17.
                for (int i = 0; i < myDt.Rows.Count; i++)
                {
                    sql.Append(LiteralStrings.GetString(804659));
                    string[] values = new string[21];
                    values[0] = LiteralStrings.GetString(804883);
                    values[1] = myDt.Rows[i][LiteralStrings.GetString(804906)].ToString();
                    values[2] = LiteralStrings.GetString(190214);
                    values[3] = myDt.Rows[i][LiteralStrings.GetString(804917)].ToString();
                    values[4] = LiteralStrings.GetString(190214);
                    values[5] = myDt.Rows[i]["Id"].ToString();
                    values[6] = LiteralStrings.GetString(190214);
                    values[7] = myDt.Rows[i]["path"].ToString();
                    values[8] = LiteralStrings.GetString(190214);
                    values[9] = myDt.Rows[i][LiteralStrings.GetString(804941)].ToString();
                    values[10] = LiteralStrings.GetString(190214);
                    values[11] = myDt.Rows[i][LiteralStrings.GetString(804958)].ToString();
                    values[12] = LiteralStrings.GetString(190214);
                    values[13] = myDt.Rows[i][LiteralStrings.GetString(611972)].ToString();
                    values[14] = LiteralStrings.GetString(190214);
                    values[15] = myDt.Rows[i][LiteralStrings.GetString(804977)].ToString();
                    values[16] = LiteralStrings.GetString(190214);
                    values[17] = myDt.Rows[i][LiteralStrings.GetString(804958)].ToString();
                    values[18] = LiteralStrings.GetString(190214);
                    values[19] = eTypeid.Replace("'", "''");
                    values[20] = LiteralStrings.GetString(148622);
                    sql.Append(string.Concat(values));
                }
                // The batch runs once, and only when at least one source row was found. With no
                // rows, nothing is executed at this step.
                DtSource.GetDtQPSrouce(DbName).ExecuteSql(sql.ToString());
            }

            sql = new StringBuilder();
            sql.Append(LiteralStrings.GetString(806647));
            DtSource.GetDtQPSrouce(DbName).ExecuteSql(sql.ToString());

            sql = new StringBuilder();
            sql.Append(LiteralStrings.GetString(805449));
            DataTable table = DtSource.GetDtQPSrouce(DbName).Query(sql.ToString()).Tables[0];
            List<Model.Belrator_UpimageModel> models = new List<Model.Belrator_UpimageModel>();
            if (table != null && table.Rows.Count > 0)
            {
                Model.Belrator_UpimageModel model = null;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Rows whose path is the text "0" produce no model.
                    if (table.Rows[i]["path"].ToString() != "0")
                    {
                        model = new Model.Belrator_UpimageModel();
                        model.Name = table.Rows[i]["name"].ToString();
                        // ImageUrl is the picture column, then a fixed fragment, then the row Id,
                        // while Pic holds the picture column alone.
                        model.ImageUrl = table.Rows[i][LiteralStrings.GetString(804992)].ToString() + LiteralStrings.GetString(805561) + table.Rows[i]["Id"].ToString();
                        model.Pic = table.Rows[i][LiteralStrings.GetString(804992)].ToString();
                        // One extra query runs for each kept row, so the number of round trips
                        // grows with the row count.
                        string detailSql = LiteralStrings.GetString(805580) + table.Rows[i]["Id"].ToString() + LiteralStrings.GetString(805685);
                        DataTable dataSource = DtSource.GetDtQPSrouce(DbName).Query(detailSql).Tables[0];
                        List<Model.Belrator_UpimageDetaModel> detaModels = new List<Model.Belrator_UpimageDetaModel>();
                        if (dataSource != null && dataSource.Rows.Count > 0)
                            for (int j = 0; j < dataSource.Rows.Count; j++)
                            {
                                Model.Belrator_UpimageDetaModel detaModel = new Model.Belrator_UpimageDetaModel();
                                detaModel.name = dataSource.Rows[j][LiteralStrings.GetString(804906)].ToString();
                                detaModel.account = dataSource.Rows[j][LiteralStrings.GetString(804941)].ToString();
                                detaModel.checkresult = dataSource.Rows[j][LiteralStrings.GetString(804958)].ToString();
                                detaModel.sitereform = dataSource.Rows[j][LiteralStrings.GetString(611972)].ToString();
                                detaModel.accountdate = dataSource.Rows[j][LiteralStrings.GetString(804977)].ToString();
                                // tag is set only inside the detail loop. A model whose detail
                                // query returns no rows keeps its default tag but still gets an
                                // empty datas list and is added.
                                model.tag = table.Rows[i]["Id"].ToString();
                                // Each detail carries eTypeid exactly as passed, not escaped,
                                // along with pagetype, which the method uses nowhere else.
                                detaModel.moduleid = eTypeid;
                                detaModel.pagetype = pagetype;
                                detaModels.Add(detaModel);
                            }
                        model.datas = detaModels;
                        models.Add(model);
                    }
                }
            }

            // This statement runs on every call, whatever defaultID was, after the results are
            // already held in memory.
            sql = new StringBuilder();
            sql.Append(LiteralStrings.GetString(804032));
            DtSource.GetDtQPSrouce(DbName).ExecuteSql(sql.ToString());

            // Returns an empty list, never null, when the final query yields no table, no rows, or
            // only rows whose path is "0".
            return models;
        }
    }
}
