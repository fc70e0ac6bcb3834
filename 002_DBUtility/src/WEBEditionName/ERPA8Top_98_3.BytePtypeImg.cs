/*
 * Rewrites stored product images for one product id in two passes over the database named by
 * DbName. Each pass queries rows and converts each row's byte column through GetImageList. It then
 * runs one SQL statement per row, built from the first element of the returned list plus escaped
 * row values. BytePtypeImg returns 1 when both passes finish and 0 on any exception. SetProducer
 * separately writes one statement from a business id and a name and returns the executor's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using DBUtility.WEBEditionName.Lookups;


namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {

        public override int BytePtypeImg(string DbName, string ptypeId)
        {
            try
            {
                int PtypeImgnum = 0;
                string imgbytestr = "";
                string oktiPtypeImgsql = "";
                ImageQueryService imageService = new ImageQueryService();
                List<Object> Listimg = new List<object>();
                DataTable dtimg = new DataTable();
                oktiPtypeImgsql = LiteralStrings.GetString(403398) + EscapeSqlLiteral(ptypeId) + LiteralStrings.GetString(403808);
                dtimg = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), oktiPtypeImgsql).Tables[0];
                oktiPtypeImgsql = "";
                for (int i = 0; i < dtimg.Rows.Count; i++)
                {
                    // A null column that fails the byte[] cast, or an empty returned list read at
                    // Listimg[0], throws here, so the method goes to the catch and returns 0.
                    Listimg = Helpers.SingletonHolder1157.GetImageList(imageService, (byte[])dtimg.Rows[i][LiteralStrings.GetString(403855)], dtimg.Rows[i][LiteralStrings.GetString(229574)].ToString(), DbName);
                    // PtypeImgnum numbers consecutive rows that share the same key column: keys A,
                    // A, B give 0, 1, 0. Because imgbytestr starts empty, a first row whose key is
                    // empty starts at 1.
                    if (imgbytestr == dtimg.Rows[i][LiteralStrings.GetString(403862)].ToString())
                    {
                        PtypeImgnum++;
                    }
                    else
                    {
                        PtypeImgnum = 0;
                    }
                    imgbytestr = dtimg.Rows[i][LiteralStrings.GetString(403862)].ToString();

                    string[] sq = new string[] { LiteralStrings.GetString(403877), EscapeSqlLiteral(dtimg.Rows[i][LiteralStrings.GetString(403862)].ToString()), LiteralStrings.GetString(190214), PtypeImgnum.ToString(), LiteralStrings.GetString(190214), EscapeSqlLiteral(Listimg[0].ToString()), LiteralStrings.GetString(403882) };
                    var str23 = String.Concat(sq);

                    oktiPtypeImgsql = oktiPtypeImgsql + str23;
                    // i % 1 is zero for every integer, so each row's statement is executed and the
                    // buffer cleared before the next row is read.
                    if (i % 1 == 0 || i == dtimg.Rows.Count - 1)
                    {
                        // Adds a prefix to the buffered fragment and trims a trailing separator
                        // character before it is executed.
                        oktiPtypeImgsql = LiteralStrings.GetString(403959) + oktiPtypeImgsql.TrimEnd(new char[] { (char)IntLookup.GetInt(48708) });
                        int okit1 = DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DbName), oktiPtypeImgsql);
                        oktiPtypeImgsql = "";
                    }
                }
                // The second pass queries another row set for the same id, and its rows get no
                // running number.
                oktiPtypeImgsql = LiteralStrings.GetString(404109) + EscapeSqlLiteral(ptypeId) + LiteralStrings.GetString(47756);
                dtimg = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), oktiPtypeImgsql).Tables[0];
                oktiPtypeImgsql = "";
                for (int k = 0; k < dtimg.Rows.Count; k++)
                {
                    Listimg = Helpers.SingletonHolder1157.GetImageList(imageService, (byte[])dtimg.Rows[k][LiteralStrings.GetString(404499)], dtimg.Rows[k][LiteralStrings.GetString(404510)].ToString(), DbName);
                    oktiPtypeImgsql = oktiPtypeImgsql + string.Format(LiteralStrings.GetString(404527), EscapeSqlLiteral(Listimg[0].ToString()), EscapeSqlLiteral(dtimg.Rows[k][LiteralStrings.GetString(404795)].ToString()), EscapeSqlLiteral(dtimg.Rows[k][LiteralStrings.GetString(404812)].ToString()));
                    // As in the first pass, this condition holds for every k, so each formatted
                    // statement runs on its own.
                    if (k % 1 == 0 || k == dtimg.Rows.Count - 1)
                    {
                        int okit2 = DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DbName), oktiPtypeImgsql);
                        oktiPtypeImgsql = "";
                    }
                }
                return 1;
            }
            catch (Exception E1)
            {
                // The exception is discarded and the caller only sees 0. Statements executed
                // before the failure are not undone here.
                return 0;
            }
        }

        //插入外网商家信息
        public override int SetProducer(string btypeid, string fullname, string DBName)
        {
            StringBuilder oksql = new StringBuilder();
            // btypeid and fullname each appear twice in the concatenated statement, and both are
            // escaped with EscapeSqlLiteral each time.
            string[] sql = new string[] { LiteralStrings.GetString(404829), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(404906), EscapeSqlLiteral(fullname), LiteralStrings.GetString(404931), EscapeSqlLiteral(fullname), LiteralStrings.GetString(404958), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(404985) };
            oksql.Append(string.Concat(sql));
            return DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), oksql.ToString());
        }


    }

}
