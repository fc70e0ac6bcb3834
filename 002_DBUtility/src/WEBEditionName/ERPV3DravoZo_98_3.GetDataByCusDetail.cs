/*
 * Reads records filtered by business type and by age relative to thirty days ago, and writes each
 * of them back with that business type in one batch of generated statements. It then runs further
 * generated statements and reads a result set, which it shapes into a two-level list of parent
 * entries, each holding its detail entries. Every query and statement goes to the connection that
 * DbName selects, and they run in a fixed order. The batch write comes before the final read, so
 * the read can see what was written.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 根据业务类型和时间类型获取微信小程序后台的图片管理读取数据（实现方法）
        /// </summary>
        public override List<Belrator_UpimageModel> GetDataByCusDetail(string bTypeid, string dateType, string pagetype, string DbName)
        {
            // dateType picks exactly one of two filters. A value equal to the looked-up literal
            // keeps recent rows, and any other value, null included, keeps older rows, so every
            // row falls under one filter or the other.
            string dateWhere = "";
            if (dateType == Lookups.LiteralStrings.GetString(802699))
            {
                // convert(date, ...) drops the time of day. The boundary is therefore midnight
                // thirty days before today, and a row dated that day counts as recent.
                dateWhere = " AND dadddate>=convert(date,dateadd(day,-30,getdate())) ";
            }
            else
            {
                dateWhere = " AND dadddate<convert(date,dateadd(day,-30,getdate())) ";
            }
            // The query is looked-up text, then the date filter, then more looked-up text, then
            // the escaped bTypeid, then closing text. Changing this order changes the SQL that is
            // produced.
            string[] strs = new string[5];
            strs[0] = Lookups.LiteralStrings.GetString(802860);
            strs[1] = dateWhere;
            strs[2] = Lookups.LiteralStrings.GetString(802994);
            strs[3] = EscapeSqlText(bTypeid);
            strs[4] = Lookups.LiteralStrings.GetString(1798582);
            string sql = string.Concat(strs);
            // Only the first table of the returned DataSet is used.
            DataTable dt = DAL.DBHelperSql.Query(DAL.HelpDb.AD98_CON(DbName), sql).Tables[0];
            StringBuilder sb_a = new StringBuilder();
            // The "02" default is always replaced by the parameter value read on the next lines.
            // Only the string "1" causes the extra query below to run.
            string blobtypeurl = "02";
            // This reads the value of the parameter named 'Sysmpexport', counting it only when the
            // matching option is not deleted and its value is not null or zero.
            string sql_cl = @"SELECT a.Value FROM [CydeVik].[dbo].[Fnd_ParameterSet] AS a JOIN [CydeVik].[dbo].[Options] AS b ON a.Name=b.OptionValue WHERE b.is_delete=0 AND a.Name = 'Sysmpexport' and isnull(a.Value,0)<>0 ";
            blobtypeurl = DAL.DBHelperSql.GetData(DAL.HelpDb.AD98_CON(DbName), sql_cl).ToString();
            string sql_blob = @" SELECT 
                                          b.OptionValue
                                          FROM CydeVik.dbo.Options AS a 
                                          JOIN CydeVik.dbo.Options AS b ON a.OptionId = b.[PId] 
                                          WHERE  b.is_delete=0 AND 
                                        a.[IsStop]=0 AND a.OptionName='服务器参数' AND b.OptionName='7牛云存储' AND a.PId=0 ";
            // The query result here is discarded, so this branch has no effect on the list that is
            // returned.
            if (blobtypeurl == "1")
            {
                sb_a = new StringBuilder();
                sb_a.Append(sql_blob);
                DAL.DBHelperSql.GetSingleInt(DAL.HelpDb.AD98_CON(DbName), sb_a.ToString());
            }
            // Twelve looked-up fragments are joined in order into one statement, which runs before
            // the batch write.
            sb_a = new StringBuilder();
            sb_a.Append(Lookups.LiteralStrings.GetString(804101));
            sb_a.Append(Lookups.LiteralStrings.GetString(612279));
            sb_a.Append(Lookups.LiteralStrings.GetString(804176));
            sb_a.Append(Lookups.LiteralStrings.GetString(804227));
            sb_a.Append(Lookups.LiteralStrings.GetString(804276));
            sb_a.Append(Lookups.LiteralStrings.GetString(804333));
            sb_a.Append(Lookups.LiteralStrings.GetString(804388));
            sb_a.Append(Lookups.LiteralStrings.GetString(678980));
            sb_a.Append(Lookups.LiteralStrings.GetString(804445));
            sb_a.Append(Lookups.LiteralStrings.GetString(804496));
            sb_a.Append(Lookups.LiteralStrings.GetString(804551));
            sb_a.Append(Lookups.LiteralStrings.GetString(804606));
            DAL.DBHelperSql.GetSingleInt(DAL.HelpDb.AD98_CON(DbName), sb_a.ToString());

            sb_a = new StringBuilder();
            // With no matching rows the batch is never executed, so an empty filter writes
            // nothing.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row adds a looked-up prefix and then ten values joined by the looked-up
                    // separator. Nine values come from columns of the row and the tenth is
                    // bTypeid, with a closing suffix at the end. For example, three rows give
                    // three such groups in one batch.
                    sb_a.Append(Lookups.LiteralStrings.GetString(804659));
                    string sep = Lookups.LiteralStrings.GetString(190214);
                    sb_a.Append(string.Concat(new string[]
                    {
                        Lookups.LiteralStrings.GetString(804883),
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(804906)].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(804917)].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(584936)].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i]["pagecast"].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(804941)].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(804958)].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(611972)].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(804977)].ToString()),
                        sep,
                        EscapeSqlText(dt.Rows[i][Lookups.LiteralStrings.GetString(804992)].ToString()),
                        sep,
                        EscapeSqlText(bTypeid),
                        Lookups.LiteralStrings.GetString(148622)
                    }));
                }
                // The whole batch goes to the database in a single call rather than one call per
                // row.
                DAL.DBHelperSql.ExecuteSql(DAL.HelpDb.AD98_CON(DbName), sb_a.ToString());
            }

            sb_a = new StringBuilder();
            // This statement runs after the batch and before the final read, so its effects are
            // visible to the read.
            sb_a.Append(Lookups.LiteralStrings.GetString(805007));
            DAL.DBHelperSql.ExecuteSql(DAL.HelpDb.AD98_CON(DbName), sb_a.ToString());

            sb_a = new StringBuilder();
            sb_a.Append(Lookups.LiteralStrings.GetString(805449));
            DataTable dt2 = DAL.DBHelperSql.Query(DAL.HelpDb.AD98_CON(DbName), sb_a.ToString()).Tables[0];
            List<Belrator_UpimageModel> list = new List<Belrator_UpimageModel>();

            // A null or empty result returns an empty list rather than null.
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                Belrator_UpimageModel modelp = null;
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    //第一层
                    if (dt2.Rows[i]["pagecast"].ToString() == "1")
                    {
                        modelp = new Belrator_UpimageModel();
                        modelp.dm = dt2.Rows[i][Lookups.LiteralStrings.GetString(805550)].ToString();
                        // The display name is one column, a looked-up joining text and another
                        // column, concatenated in that order.
                        modelp.dmName = string.Concat(dt2.Rows[i][Lookups.LiteralStrings.GetString(804992)].ToString(), Lookups.LiteralStrings.GetString(805561), dt2.Rows[i][Lookups.LiteralStrings.GetString(584936)].ToString());
                        modelp.dmnew = dt2.Rows[i][Lookups.LiteralStrings.GetString(804992)].ToString();
                        // A separate detail query runs for each parent, keyed by the escaped value
                        // of one of its columns. N parents cost N extra round trips.
                        string sql_d = string.Concat(Lookups.LiteralStrings.GetString(805580), EscapeSqlText(dt2.Rows[i][Lookups.LiteralStrings.GetString(584936)].ToString()), Lookups.LiteralStrings.GetString(805685));
                        DataTable dt3 = DAL.DBHelperSql.Query(DAL.HelpDb.AD98_CON(DbName), sql_d).Tables[0];
                        List<Belrator_UpimageDetaModel> pageList = new List<Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel model = null;

                        //第二层
                        if (dt3 != null && dt3.Rows.Count > 0)
                        {
                            for (int ii = 0; ii < dt3.Rows.Count; ii++)
                            {
                                model = new Belrator_UpimageDetaModel();
                                model.dm = dt3.Rows[ii][Lookups.LiteralStrings.GetString(804906)].ToString();
                                model.pageID = dt3.Rows[ii][Lookups.LiteralStrings.GetString(804941)].ToString();
                                model.dmName = dt3.Rows[ii][Lookups.LiteralStrings.GetString(804958)].ToString();
                                model.dmnew = dt3.Rows[ii][Lookups.LiteralStrings.GetString(611972)].ToString();
                                model.dminew = dt3.Rows[ii][Lookups.LiteralStrings.GetString(804977)].ToString();
                                // The parent's dminew is set only inside this loop, so a parent
                                // with no detail rows keeps its default value.
                                modelp.dminew = dt2.Rows[i][Lookups.LiteralStrings.GetString(584936)].ToString();
                                // Every detail entry carries the caller's bTypeid and pagetype
                                // rather than values from the database.
                                model.bTypeid = bTypeid;
                                model.Type = pagetype;

                                pageList.Add(model);
                            }
                        }
                        // pageList is always assigned, and it is empty when the detail query
                        // returns no rows.
                        modelp.pageList = pageList;
                        list.Add(modelp);
                    }
                }
            }

            sb_a = new StringBuilder();
            sb_a.Append(sql_blob);
            // This runs the same option query again through ExecuteSql after the list is built,
            // and its outcome does not change the list.
            DAL.DBHelperSql.ExecuteSql(DAL.HelpDb.AD98_CON(DbName), sb_a.ToString());
            return list;
        }

    }
}
