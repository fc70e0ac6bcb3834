/*
 * Looks up employees by card serial, id or name and creates document classes or file records. Each
 * method builds JSON text of table-named records and passes it, with a helper for the named
 * database, to DbHelperSQLP.MakeJSON, returning that call's integer result. JsonText escapes each
 * caller-supplied or database value before it is placed between JSON quotes.
 */
using System;

using System.Text;

using System.Linq;
using System.Web;
using System.Web.Security;

using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override int ImportEmployee(string empids, string DBName)
        {
            string cardserial = empids;
            // One token per ';'-separated part, so "A;;B" also yields an empty-string token that
            // becomes ''.
            string[] arrAry = cardserial.Split(';');
            string strwhere = "";
            if (empids == "") strwhere = "";
            else
            {
                // Builds a quoted SQL IN list, doubling single quotes: "A;B'C" becomes
                // ('A','B''C').
                for (int k = 0; k < arrAry.Length; k += 1)
                {
                    if (k == 0) strwhere = strwhere + "('" + arrAry[k].Replace("'", "''") + "'";
                    else strwhere = strwhere + ",'" + arrAry[k].Replace("'", "''") + "'";

                }
                strwhere = strwhere + ")";
            }

            DbHelperSQL sqlH = DbHelperSQLP.GetHelper(DBName);
            // The same list is matched against three columns, so one token can select a row by
            // card serial, employee id or name.
            string sql = "select * from EmployeeInfo where cardserial in " + strwhere + " or empid in " + strwhere + " or empname in " + strwhere;

            DataTable dtable = sqlH.Query(sql).Tables[0];


            string str = "";

            foreach (DataRow row in dtable.Rows)
            {
                // Records are appended back to back with no separator between objects. Every value
                // is emitted as a JSON string, including counts, dates and flags.
                str = str + @"{""TableName"":""PersonnelTable"",""card_ic_number"":""" + JsonText(row["cardserial"].ToString())
                    + @""",""employeeid"":""" + JsonText(row["empid"].ToString())
                    + @""",""employeecode"":""" + JsonText(Convert.ToString(DbHelperSQLP.GetEmployeeCode(DbHelperSQLP.GetHelper(DBName), row["empid"].ToString())))
                    + @""",""name"":""" + JsonText(row["empname"].ToString())
                    + @""",""pin"":""" + JsonText(row["pin"].ToString())
                    + @""",""identity"":""" + JsonText(row["identity"].ToString())
                    + @""",""fpcount"":""" + JsonText(row["fpcount"].ToString())
                    + @""",""startdate"":""" + JsonText(row["startdate"].ToString())
                    + @""",""enddate"":""" + JsonText(row["enddate"].ToString())
                    + @""",""isdelete"":""" + JsonText(row["isdelete"].ToString())
                    + @""",""gatelevel"":""" + JsonText(row["gatelevel"].ToString())
                    + @""",""isadmin"":""" + JsonText(row["isadmin"].ToString())
                    + @"""}";
            }
            return DbHelperSQLP.MakeJSON(DbHelperSQLP.GetHelper(DBName), str);

        }


        public override int NewDocumentClassOrFiles(string type, string typeid, string parid, string classid, string loginid, string fileid, double filesize, string fileurl, string leveal, string fullname, string namepy, string DBName)
        {


            StringBuilder json = new StringBuilder();
            // Type "f" writes one file record; any other type writes a document class record and
            // then a parent update.
            if (type == "f")
            {
                json.Append(@"{
                        ""TableName"":""Att_BASE_DocumentClass2Employee"",
                        ""idname"":""-"",
                        ""employeeid"":""" + JsonText(classid) + @""",
                        ""OperTime"":""" + JsonText(loginid) + @""",
                        ""UpdateTime"":""" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + @""",
                        ""FileID"":""" + JsonText(fileid) + @""",
                        ""FileSize"":""" + filesize + @""",
                        ""Other1"":""" + JsonText(fullname) + @""",
                        ""URL"":""" + JsonText(fileurl) + @""",
                        ""Other2"":""" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + @""",
                        ""Other3"":""" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + @"""
                    }");

            }
            else
            {
                // Braces are doubled because AppendFormat treats single braces as placeholders.
                json.AppendFormat(@"{{
                        ""TableName"":""Att_BASE_Document"",
                        ""idname"":""-"",
                        ""ClassID"":""{0}"",
                        ""parentid"":""{1}"",
                        ""Leveal"":""{2}"",
                        ""Fullname"":""{3}"",
                        ""namepy"":""{4}"",
                        ""UpdateTime"":""{5}""
                        }}", JsonText(typeid), JsonText(parid), JsonText(leveal), JsonText(fullname), JsonText(namepy), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                // A second object marks the parent class (parid) as having children.
                json.Append(@"{""TableName"":""Att_BASE_Document"",""idname"":""-"",""ClassID"":""" + JsonText(parid) + @""",""haschild"":""1""}");


            }
            return DbHelperSQLP.MakeJSON(DbHelperSQLP.GetHelper(DBName), json.ToString());


        }

        /// <summary>
        /// Escapes quotes, backslashes and control characters but adds no surrounding quotes;
        /// callers supply those.
        /// </summary>
        private static string JsonText(string value)
        {
            return HttpUtility.JavaScriptStringEncode(value);
        }



    }
}
