/*
 * Loads an employee's home page configuration by running a fixed sequence of database commands
 * against the connection named by DbName. It first reads source rows for the employee. A scalar
 * check decides whether a preparatory command runs, and a set-up batch always runs. Each source
 * row is then copied into a second store in one batched command, and a further step runs. Finally
 * the result rows are read back into models with their detail lists. Every command text is built
 * from numbered literal fragments, with caller and row values quote-doubled before being spliced
 * in, and a closing command runs just before the list is returned.
 */
using Model;
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 定制群组州接口操作
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取用户首页配置数据
        /// </summary>
        public override List<Belrator_UpimageModel> GetDataByEmpDetail(string eTypeid, string dateType, string pagetype, string DbName)
        {
            // The chosen fragment becomes the second part of the first query. Any dateType other
            // than the one matched literal takes the else branch, and a null dateType throws on
            // Equals.
            string contioains = "";
            if (dateType.Equals(Lookups.LiteralStrings.GetString(802699)))
            {
                contioains = Lookups.LiteralStrings.GetString(802710);
            }
            else
            {
                contioains = Lookups.LiteralStrings.GetString(802785);
            }
            string[] para = new string[5];
            para[0] = Lookups.LiteralStrings.GetString(805716);
            para[1] = contioains;
            para[2] = Lookups.LiteralStrings.GetString(805872);
            // Doubling single quotes keeps the value inside a single-quoted literal in the command
            // text. A null eTypeid leaves a null element, which string.Concat treats as an empty
            // string.
            para[3] = eTypeid == null ? null : eTypeid.Replace("'", "''");
            para[4] = Lookups.LiteralStrings.GetString(806524);
            string starjson = string.Concat(para);
            // Only the first result table is used. If the command returns no tables, indexing
            // Tables[0] throws before any later command runs.
            DataTable dtUp = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), starjson).Tables[0];
            StringBuilder jsondaer = new StringBuilder();

            string dpp = Lookups.LiteralStrings.GetString(7212);
            string checkSql = Lookups.LiteralStrings.GetString(803898);
            // The initial value of dpp is discarded here. The scalar read by checkSql decides
            // whether the extra command below runs.
            dpp = Helpers.DuskyOutpost.GetValue(Lookups.ConnectionFactory.GetDbHelper(DbName), checkSql, Lookups.IntLookup.GetInt(161964));
            if (string.Equals(dpp, Lookups.LiteralStrings.GetString(913)))
            {
                jsondaer = new StringBuilder();
                jsondaer.Append(Lookups.LiteralStrings.GetString(804032));
                // This is the same command text the method runs at its very end, so on this branch
                // it runs both before and after the main work.
                Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), jsondaer.ToString());
            }

            // The twelve fragments form one command passed to the procedure invoker, and it runs
            // on every call whatever the check above returned.
            jsondaer = new StringBuilder();
            jsondaer.Append(Lookups.LiteralStrings.GetString(804101));
            jsondaer.Append(Lookups.LiteralStrings.GetString(612279));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804176));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804227));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804276));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804333));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804388));
            jsondaer.Append(Lookups.LiteralStrings.GetString(678980));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804445));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804496));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804551));
            jsondaer.Append(Lookups.LiteralStrings.GetString(804606));
            Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), jsondaer.ToString());

            jsondaer = new StringBuilder();
            // With no source rows, nothing is built and no write command is issued.
            if (dtUp.Rows.Count > 0)
            {
                string separator = Lookups.LiteralStrings.GetString(190214);
                for (int i = 0; i < dtUp.Rows.Count; i++)
                {
                    DataRow row = dtUp.Rows[i];
                    // Each source row adds its own prefix fragment plus one concatenated value
                    // list, so all rows reach the database in a single call. For example, three
                    // rows produce one command holding three such segments.
                    jsondaer.Append(Lookups.LiteralStrings.GetString(804659));
                    // Even slots hold fixed text or the separator and odd slots hold quote-doubled
                    // column values. eTypeid is the last value, followed by a closing fragment.
                    string[] strs = new string[21];
                    strs[0] = Lookups.LiteralStrings.GetString(804883);
                    strs[1] = row[Lookups.LiteralStrings.GetString(804906)].ToString().Replace("'", "''");
                    strs[2] = separator;
                    strs[3] = row[Lookups.LiteralStrings.GetString(804917)].ToString().Replace("'", "''");
                    strs[4] = separator;
                    strs[5] = row[Lookups.LiteralStrings.GetString(584936)].ToString().Replace("'", "''");
                    strs[6] = separator;
                    strs[7] = row[Lookups.LiteralStrings.GetString(804926)].ToString().Replace("'", "''");
                    strs[8] = separator;
                    strs[9] = row[Lookups.LiteralStrings.GetString(804941)].ToString().Replace("'", "''");
                    strs[10] = separator;
                    strs[11] = row[Lookups.LiteralStrings.GetString(804958)].ToString().Replace("'", "''");
                    strs[12] = separator;
                    strs[13] = row[Lookups.LiteralStrings.GetString(611972)].ToString().Replace("'", "''");
                    strs[14] = separator;
                    strs[15] = row[Lookups.LiteralStrings.GetString(804977)].ToString().Replace("'", "''");
                    strs[16] = separator;
                    strs[17] = row[Lookups.LiteralStrings.GetString(804958)].ToString().Replace("'", "''");
                    strs[18] = separator;
                    strs[19] = eTypeid == null ? null : eTypeid.Replace("'", "''");
                    strs[20] = Lookups.LiteralStrings.GetString(148622);
                    jsondaer.Append(string.Concat(strs));
                }
                Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), jsondaer.ToString());
            }

            jsondaer = new StringBuilder();
            jsondaer.Append(Lookups.LiteralStrings.GetString(806647));
            Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), jsondaer.ToString());

            jsondaer = new StringBuilder();
            // Results are read back from the database after the preceding commands, not from dtUp,
            // so they reflect whatever those commands produced.
            jsondaer.Append(Lookups.LiteralStrings.GetString(805449));
            DataTable dtUpList = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), jsondaer.ToString()).Tables[0];
            List<Belrator_UpimageModel> list = new List<Belrator_UpimageModel>();
            if (dtUpList != null && dtUpList.Rows.Count > 0)
            {
                // model starts as a placeholder and is replaced by a new instance for each
                // matching row, so the placeholder itself is never added to the list.
                Belrator_UpimageModel model = Helpers.BelratorUpImageHolder.EmptyUpimage;
                for (int i = 0; i < dtUpList.Rows.Count; i++)
                {
                    DataRow row = dtUpList.Rows[i];
                    // Rows whose flag column differs from the matched literal are skipped, so the
                    // returned list can be empty but is never null.
                    if (string.Equals(row[Lookups.LiteralStrings.GetString(804926)].ToString(), Lookups.LiteralStrings.GetString(913)))
                    {
                        model = new Belrator_UpimageModel();
                        Helpers.SingletonHolder0832.Set(model, row[Lookups.LiteralStrings.GetString(805550)].ToString());
                        // This value joins two columns with a literal between them, while the next
                        // setter stores the first column alone.
                        Helpers.SelfHolder003.Set(model, string.Concat(row[Lookups.LiteralStrings.GetString(804992)].ToString(), Lookups.LiteralStrings.GetString(805561), row[Lookups.LiteralStrings.GetString(584936)].ToString()));
                        Helpers.SingletonHolder025.Set(model, row[Lookups.LiteralStrings.GetString(804992)].ToString());
                        // Details are fetched with one query per matching parent row. The query is
                        // keyed by the quote-doubled column value that also forms the tail of the
                        // combined value above.
                        string json = string.Concat(Lookups.LiteralStrings.GetString(805580), row[Lookups.LiteralStrings.GetString(584936)].ToString().Replace("'", "''"), Lookups.LiteralStrings.GetString(805685));
                        DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), json).Tables[0];
                        List<Belrator_UpimageDetaModel> listDetal = new List<Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel modelDetal = Helpers.UpimageDetaHolder.Value;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                DataRow detailRow = dt.Rows[j];
                                modelDetal = new Belrator_UpimageDetaModel();
                                Helpers.SingletonHolder143.Set(modelDetal, detailRow[Lookups.LiteralStrings.GetString(804906)].ToString());
                                Helpers.SingletonHolder1272.Set(modelDetal, detailRow[Lookups.LiteralStrings.GetString(804941)].ToString());
                                Helpers.CoralGantry.Set(modelDetal, detailRow[Lookups.LiteralStrings.GetString(804958)].ToString());
                                Helpers.SingletonHolder18.Set(modelDetal, detailRow[Lookups.LiteralStrings.GetString(611972)].ToString());
                                Helpers.DetailDateSetter.Set(modelDetal, detailRow[Lookups.LiteralStrings.GetString(804977)].ToString());
                                // This setter targets the parent model and repeats with the same
                                // value for each detail row, so it is applied only when at least
                                // one detail row exists.
                                Helpers.SingletonHolder0295.Set(model, row[Lookups.LiteralStrings.GetString(584936)].ToString());
                                // Every detail record carries the caller's eTypeid and pagetype
                                // rather than values read from the row.
                                modelDetal.Empid = eTypeid;
                                modelDetal.Serialnumber = pagetype;
                                listDetal.Add(modelDetal);
                            }
                        }
                        // A parent with no detail rows still gets an empty list rather than null.
                        model.Notedetails = listDetal;
                        list.Add(model);
                    }
                }
            }

            // No try/finally surrounds the method, so this closing command is skipped if any
            // earlier step throws.
            jsondaer = new StringBuilder();
            jsondaer.Append(Lookups.LiteralStrings.GetString(804032));
            Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), jsondaer.ToString());
            return list;
        }
    }
}
