/*
 * Builds a list of image records, each with its detail rows, for one image type by running a
 * series of SQL statements on the database that DbName selects. The method reads source rows for
 * imgType from a table named by dateType and copies them, one statement per row, into a batch that
 * it runs in one call. It then reads a combined result set and runs one more query for each kept
 * row to fill its detail list. Statements run in a fixed order: conditional statement, setup
 * batch, copy batch, a further statement, read, per-row reads, and a final run of the conditional
 * statement's text. All calls share the one StringBuilder variable, which is replaced before each
 * new statement.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 根据imgtype类型获取其所有图片
        /// </summary>
        /// <param name="imgtype">类型</param>
        /// <param name="datetype">前台搜索表填的年</param>
        /// <param name="pagetype">页面类型</param>
        /// <returns></returns>
        public override List<Model.Belrator_UpimageModel> GetDataByTypeDetail(string imgType,string dateType,string pagetype,string DbName)
        {
            // An empty or null dateType selects the base table; any other value, even whitespace,
            // is appended after an underscore, so "abc" gives Belrator_upload_abc.
            string tablename = "";
            if (dateType == "" || dateType == null)
            {
                tablename="Belrator_upload";
            }
            else
            {
                tablename = "Belrator_upload_"+dateType;
            }
            // The query is five joined pieces: literal text, the bracket-quoted table name,
            // literal text, the escaped imgType and closing literal text.
            string[] paramArray = new string[5];
            paramArray[0] = LiteralStrings.GetString(805716);
            paramArray[1] = QuoteTableName(tablename);
            paramArray[2] = LiteralStrings.GetString(807091);
            paramArray[3] = EscapeSqlValue(imgType);
            paramArray[4] = LiteralStrings.GetString(807753);
            string sql = string.Concat(paramArray);
            // Only the first result set is used; every database call in this method gets its
            // connection string from ConnectionStringFactory(DbName).
            DataTable dt = DbHelperSQL.Query(ConnectionStringFactory(DbName), sql).Tables[0];

            StringBuilder sb = new StringBuilder();
            string checkSql = LiteralStrings.GetString(803898);
            string tableExists = StringHelper.ObjectToString(DbHelperSQL.GetFieldValue(ConnectionStringFactory(DbName), checkSql, IntLookup.GetInt(162184)));
            if (tableExists == LiteralStrings.GetString(913))
            {
                sb = new StringBuilder();
                // This same statement text runs again unconditionally at the end of the method.
                sb.Append(LiteralStrings.GetString(804032));
                DbHelperSQL.ExecuteSql(ConnectionStringFactory(DbName), StringHelper.ObjectToString(sb));
            }

            // The twelve literal pieces are joined and sent as one statement, whatever the check
            // above returned.
            sb = new StringBuilder();
            sb.Append(LiteralStrings.GetString(804101));
            sb.Append(LiteralStrings.GetString(612279));
            sb.Append(LiteralStrings.GetString(804176));
            sb.Append(LiteralStrings.GetString(804227));
            sb.Append(LiteralStrings.GetString(804276));
            sb.Append(LiteralStrings.GetString(804333));
            sb.Append(LiteralStrings.GetString(804388));
            sb.Append(LiteralStrings.GetString(678980));
            sb.Append(LiteralStrings.GetString(804445));
            sb.Append(LiteralStrings.GetString(804496));
            sb.Append(LiteralStrings.GetString(804551));
            sb.Append(LiteralStrings.GetString(804606));
            DbHelperSQL.ExecuteSql(ConnectionStringFactory(DbName), StringHelper.ObjectToString(sb));

            sb = new StringBuilder();
            // With no source rows the copy batch is skipped entirely, so no empty statement is
            // sent.
            if (dt.Rows.Count > 0)
            {
                // The separator goes between the ten escaped values, one fixed literal opens each
                // row's part and another closes it.
                string separator = LiteralStrings.GetString(190214);
                for (int i = 0; i < dt.Rows.Count; i += 1)
                {
                    DataRow row = dt.Rows[i];
                    sb.Append(LiteralStrings.GetString(804659));
                    // Slots 1 to 17 hold nine escaped row columns, slot 19 holds imgType, and even
                    // slots 2 to 18 hold the separator; column 804941 is read twice, for slots 9
                    // and 17.
                    string[] values = new string[21];
                    values[0] = LiteralStrings.GetString(804883);
                    values[1] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(804906)]));
                    values[2] = separator;
                    values[3] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(804917)]));
                    values[4] = separator;
                    values[5] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(584936)]));
                    values[6] = separator;
                    values[7] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(804926)]));
                    values[8] = separator;
                    values[9] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(804941)]));
                    values[10] = separator;
                    values[11] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(804958)]));
                    values[12] = separator;
                    values[13] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(611972)]));
                    values[14] = separator;
                    values[15] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(804977)]));
                    values[16] = separator;
                    values[17] = EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(804941)]));
                    values[18] = separator;
                    values[19] = EscapeSqlValue(imgType);
                    values[20] = LiteralStrings.GetString(148622);
                    sb.Append(string.Concat(values));
                }
                // All rows' statements are sent to the database in one call.
                DbHelperSQL.ExecuteSql(ConnectionStringFactory(DbName), StringHelper.ObjectToString(sb));
            }

            sb = new StringBuilder();
            sb.Append(LiteralStrings.GetString(808077));
            // GetMaxID's return value is discarded; only running the statement matters here.
            DbHelperSQL.GetMaxID(ConnectionStringFactory(DbName), StringHelper.ObjectToString(sb));

            sb = new StringBuilder();
            sb.Append(LiteralStrings.GetString(805449));
            DataTable dtImages = DbHelperSQL.Query(ConnectionStringFactory(DbName), StringHelper.ObjectToString(sb)).Tables[0];

            List<Belrator_UpimageModel> listImgType = new List<Belrator_UpimageModel>();
            // A null or empty result leaves the list empty, so the method returns an empty list
            // rather than null.
            if (dtImages != null && dtImages.Rows.Count > 0)
            {
                Belrator_UpimageModel model = null;
                for (int i = 0; i < dtImages.Rows.Count; i += 1)
                {
                    DataRow row = dtImages.Rows[i];
                    // Rows whose column 804926 equals literal 913 are skipped and produce no
                    // model.
                    if (StringHelper.ObjectToString(row[LiteralStrings.GetString(804926)]) != LiteralStrings.GetString(913))
                    {
                        model = new Belrator_UpimageModel();
                        model.imgtype = StringHelper.ObjectToString(row[LiteralStrings.GetString(805550)]);
                        // extension joins column 804992, a literal and column 584936, and column
                        // 584936 also filters the detail query below.
                        model.extension = string.Concat(StringHelper.ObjectToString(row[LiteralStrings.GetString(804992)]), LiteralStrings.GetString(805561), StringHelper.ObjectToString(row[LiteralStrings.GetString(584936)]));
                        model.image2 = StringHelper.ObjectToString(row[LiteralStrings.GetString(804992)]);
                        // One extra query runs for each kept row, so N kept rows cost N more round
                        // trips.
                        string sql2 = string.Concat(LiteralStrings.GetString(805580), EscapeSqlValue(StringHelper.ObjectToString(row[LiteralStrings.GetString(584936)])), LiteralStrings.GetString(805685));
                        DataTable dtAll = DbHelperSQL.Query(ConnectionStringFactory(DbName), sql2).Tables[0];
                        List<Belrator_UpimageDetaModel> detailList = new List<Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel vModel;
                        if (dtAll != null && dtAll.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtAll.Rows.Count; j += 1)
                            {
                                vModel = new Belrator_UpimageDetaModel();
                                vModel.image90 = StringHelper.ObjectToString(dtAll.Rows[j][LiteralStrings.GetString(804906)]);
                                vModel.image80 = StringHelper.ObjectToString(dtAll.Rows[j][LiteralStrings.GetString(804941)]);
                                vModel.image40 = StringHelper.ObjectToString(dtAll.Rows[j][LiteralStrings.GetString(804958)]);
                                vModel.image20 = StringHelper.ObjectToString(dtAll.Rows[j][LiteralStrings.GetString(611972)]);
                                vModel.image10 = StringHelper.ObjectToString(dtAll.Rows[j][LiteralStrings.GetString(804977)]);
                                // image1 is assigned only inside this loop, so a row whose detail
                                // query returns nothing keeps the default image1.
                                model.image1 = StringHelper.ObjectToString(row[LiteralStrings.GetString(584936)]);
                                // Each detail row takes the caller's imgType and pagetype
                                // unchanged.
                                vModel.type = imgType;
                                vModel.pagetype = pagetype;
                                detailList.Add(vModel);
                            }
                        }
                        // detail is always a list, empty when the detail query returned no rows.
                        model.detail = detailList;
                        listImgType.Add(model);
                    }
                }
            }

            sb = new StringBuilder();
            sb.Append(LiteralStrings.GetString(804032));
            DbHelperSQL.GetMaxID(ConnectionStringFactory(DbName), StringHelper.ObjectToString(sb));
            return listImgType;
        }


        /// <summary>
        /// SqlCommandBuilder.QuoteIdentifier wraps the name in square brackets and doubles any
        /// closing bracket, so a]b becomes [a]]b]; the builder is disposed on return.
        /// </summary>
        private static string QuoteTableName(string name)
        {
            using (SqlCommandBuilder builder = new SqlCommandBuilder())
            {
                return builder.QuoteIdentifier(name);
            }
        }
    }
}
