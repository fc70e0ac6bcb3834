/*
 * Two overrides build brace-wrapped record text from their inputs and pass it to a DbHelperSQL
 * bound to DBName, returning the integer its ExecuteSql gives back. ImportEmployee turns a
 * '|'-separated ID list into a quoted, comma-joined list. It queries rows with that list and
 * concatenates one record per returned row. NewDocumentClassOrFiles builds one record for a file
 * or two for anything else, stamped with the current time. Spliced text values, other than
 * timestamps, the numeric size and the 在职 flag, go through EscapeSqlText.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 导入人员-职员-员工

        /// <summary>
        /// 增加导入人员-职员-员工
        /// </summary>
        /// <param name="empids">员工ID</param>
        /// <param name="DBName">库名</param>
        /// <returns></returns>
        public override int ImportEmployee(string empids, string DBName)
        {
            string Str = empids;
            var charArray = new char[1];
            charArray[0] = '|';
            string[] arry = Str.Split(charArray);
            string Ids = "";
            // Only an exact, case-sensitive "NAN" gives an empty list. Otherwise each piece is
            // escaped, quoted and comma-joined, so "a|b" becomes 'a','b'. An empty empids still
            // splits into one empty piece and gives ''.
            if (empids.ToString().Equals("NAN"))
            {
                Ids = "";
            }
            else
            {
                for (int i = 0; i < arry.Length; i++)
                {
                    if (i == 0)
                    {                        
                        Ids = $"{Ids}'{EscapeSqlText(arry[i])}'";
                    }
                    else
                    {
                        Ids = $"{Ids},'{EscapeSqlText(arry[i])}'";
                    }
                }
                Ids = $"{Ids}";
            }
            DbHelperSQL idal = new DbHelperSQL(DBName);
            // The query text is the eaflagforv status filter followed by the ID list three times,
            // with empty pieces in between. Only the first table of the result is read.
            string[] strwhere = new string[7];
            strwhere[0] = "  ea.eaflagforv in (1,2,3,4,5) ";
            strwhere[1] = Ids;
            strwhere[2] = "";
            strwhere[3] = Ids;
            strwhere[4] = "";
            strwhere[5] = Ids;
            strwhere[6] = "";
            DataTable dt = idal.ExecuteDataSet(string.Concat(strwhere)).Tables[0];

            string backcheckdata = "";
            // Records are appended with no separator, so two rows give {...}{...}. With no rows,
            // an empty string reaches ExecuteSql.
            foreach (DataRow dr in dt.Rows)
            {
                string[] str2 = new string[1];
                // ScalarStr is called once per row, on a new helper, with the raw eaname, and its
                // result is escaped. A zxzt of "0" maps to 在职 and any other value to an empty
                // field.
                str2[0] = backcheckdata +
                    "{eaid:'" + EscapeSqlText(dr["eaid"]?.ToString()) +
                    "','" + EscapeSqlText(dr["eaname"]?.ToString()) +
                    "','" + EscapeSqlText(new DbHelperSQL(DBName).ScalarStr(dr["eaname"].ToString())) +
                    "','" + EscapeSqlText(dr["eabmidFullnamepy"]?.ToString()) +
                    "','" + EscapeSqlText(dr["eatelephonenumber"]?.ToString()) +
                    "','" + EscapeSqlText(dr["eapsex"]?.ToString()) +
                    "','" + EscapeSqlText(dr["eaflagforvName"]?.ToString()) +
                    "','" + EscapeSqlText(dr["eaofficephone"]?.ToString()) +
                    "','" + (dr["zxzt"].ToString().Equals("0") == false ? "" : "在职") +
                    "','" + EscapeSqlText(dr["eamobilephone"]?.ToString()) +
                    "','" + EscapeSqlText(dr["eafilepath"]?.ToString()) +
                    "','" + EscapeSqlText(dr["eanamepy"]?.ToString()) +
                    "'}";
                backcheckdata = str2[0];
            }

            return new DbHelperSQL(DBName).ExecuteSql(backcheckdata);
        }
        
        #endregion

        /// <summary>
        /// 增加文档分类或文件
        /// </summary>
        /// <param name="type">类别,值：classes代表话题；file:代表文件</param>
        /// <param name="typeid">文档ID/分类ID</param>
        /// <param name="parid">上级容器ID ，讨论区为分类式ID ，话题为讨论容器ID</param>
        /// <param name="classid">分类ID，如果type为classes 则该字段无效</param>
        /// <param name="loginid">操作人员ID</param>
        /// <param name="fileid">文件ID</param>
        /// <param name="filesize">文件大小</param>
        /// <param name="fileurl">文件路径</param>
        /// <param name="leveal">文件级别</param>
        /// <param name="fullname">文件名</param>
        /// <param name="namepy">文档名全拼</param>
        /// <param name="DBName">公司代码</param>
        /// <returns></returns>
        public override int NewDocumentClassOrFiles(string type, string typeid, string parid, string classid, string loginid, string fileid, double filesize, string fileurl, string leveal, string fullname, string namepy, string DBName)
        {
            StringBuilder strjson = new StringBuilder();
            // The match is exact and case-sensitive. Any other type, including "classes", takes
            // the else branch.
            if (type.Equals("file"))
            {
                // DateTime.Now is read three times, so the stamps can differ by milliseconds.
                // Because "hh" is a 12-hour hour, 01:00 and 13:00 both show 01. filesize is
                // formatted with the current culture.
                strjson.Append(
                     "{typeclassid:'" + EscapeSqlText(classid) +
                     "','" + EscapeSqlText(loginid) +
                     "','" + DateTime.Now.ToString("yyyyMMddhhmmssfff") +
                     "','" + EscapeSqlText(fileid) +
                     "',typefilesize:'" + filesize +
                     "',typefilename:'" + EscapeSqlText(fullname) +
                     "','" + EscapeSqlText(fileurl) +
                     "','" + DateTime.Now.ToString("yyyyMMddhhmmssfff") +
                     "',typefilepath2:'" + DateTime.Now.ToString("yyyyMMddhhmmssfff") +
                     "'}");
            }
            else
            {
                // This builds two records joined by a comma. The second carries only the parent
                // ID.
                strjson.Append(
                        "{typetypeid:'" + EscapeSqlText(typeid) +
                        "','" + EscapeSqlText(parid) +
                        "','" + EscapeSqlText(leveal) +
                        "',typefullname:'" + EscapeSqlText(fullname) +
                        "','" + EscapeSqlText(namepy) +
                        "',typefilepath2:'" + DateTime.Now.ToString("yyyyMMddhhmmssfff") +
                        "'},");
                strjson.Append("{typeparid:'" + EscapeSqlText(parid) + "'}");
            }
            return new DbHelperSQL(DBName).ExecuteSql(strjson.ToString());
        }

    }
}
