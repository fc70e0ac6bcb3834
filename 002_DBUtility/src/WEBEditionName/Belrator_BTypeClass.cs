/*
 * Reads and writes category rows in the yk_Type table, which forms a tree through ParentTypeID and
 * uses yxbz=1 to mark a row as active. Every method passes the caller's database name to
 * DBHelperSQL, and no state is kept between calls. Some methods put values into the SQL text after
 * EscapeSql, and others send them as SqlPara parameters. Adding or editing a row fills FullName2
 * from GetSpellCode, which turns the name into one letter per character. The paged queries number
 * rows by xh and keep one page of them, while separate count methods give the total for the pager.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 药品类别 附加添加
    /// </summary>
    public class Belrator_BTypeClass
    {
        public Belrator_BTypeClass() { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote lets the value sit inside a '...' literal in the SQL
            // text. A null stays null, and string.Format then writes it as nothing, so the literal
            // becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="pagesize">记录数</param>
        /// <param name="page">页数</param>
        /// <param name="parID">父id</param>
        /// <param name="count">总记录数</param>
        /// <returns>返回列表</returns>
        public DataTable GetBTypeClass(string dBName, int pagesize, int page, string parID, ref int count)
        {
            // Only active children of parID are numbered, in xh order. The page is the rowid range
            // pagesize*(page-1)+1 to pagesize*page, so pagesize 10 and page 3 give rows 21 to 30.
            string T_strSql = string.Format(@"with orgs as (select a.*, row_number() over(order by xh) as rowid from yk_Type a where ParentTypeID='{0}' and yxbz=1) select * from orgs where rowid between {1}*({2}-1)+1 and {1}*{2} ", EscapeSql(parID), pagesize, page);
            string T_strSql_jilu = string.Format(@"select count(*) from yk_Type where ParentTypeID='{0}' and yxbz=1", EscapeSql(parID));

            // The total comes from a separate query with the same filter, so it counts every
            // matching row and not just the current page.
            count = Convert.ToInt32(DBHelperSQL.GetSingle(dBName, T_strSql_jilu));//总记录数
            DataSet ds = DBHelperSQL.Query(dBName, T_strSql.ToString());
            return ds.Tables[0];
        }

        /// <summary>
        /// 增加药品类别
        /// </summary>
        /// <param name="parentTypeID">父节点ID</param>
        /// <param name="FullName">名称</param>
        /// <param name="UserCode">代码</param>
        /// <param name="Comment">备注</param>
        /// <returns>返回100代码已存在|200成功|500失败</returns>
        public string AddBtypeClasss(string dBName, string parentTypeID, string fullName, string userCode, string comment, string typeimg)
        {
            string CheckUseCdoe = string.Format("select * from yk_Type where UserCode='{0}' and yxbz=1", EscapeSql(userCode));
            // Any active row with the same UserCode, under any parent, blocks the insert and gives
            // "100".
            if (DBHelperSQL.GetCount(dBName, CheckUseCdoe) > 0)
                return "100";//代码已存在
            else
            {
                string typeid = "";

                string maxSql = string.Format("select max(typeid) from yk_Type where ParentTypeID='{0}' and yxbz=1", EscapeSql(parentTypeID));

                // The new number is one above the largest typeid among the parent's active
                // children. If that maximum is 7, the result is 8 and the suffix becomes "0008".
                // If it is 10003, the result is 10004 and the suffix becomes "0004".
                int maxNum = Convert.ToInt32(DBHelperSQL.GetSingle(dBName, maxSql)) + 1;   //父节点中最大的值
                typeid = typeid + Convert.ToString(maxNum).PadLeft(4, '0');
                // Only the last four characters of the number are kept and put after the parent
                // id, so a child id is the parent id plus four digits. A number with fewer than
                // four digits is padded with leading zeros first.
                typeid = (parentTypeID == "" ? "" : parentTypeID) + typeid.Substring(typeid.Length - 4);
                string fullname2 = Belrator_BTypeClass.GetSpellCode(fullName);
                // The depth is one more than the deepest active sibling. ISNULL turns "no
                // siblings" into 0, so the first child of a parent gets typedeep 1.
                string mes = Convert.ToString(DBHelperSQL.GetSingle(dBName, "select isnull((select max(typedeep) from yk_Type where ParentTypeID='" + EscapeSql(parentTypeID) + "' and yxbz=1),0)+1"));

                string strSql1 = @"INSERT INTO yk_Type(typeid,ParentTypeID,UserCode,Fullname,FullName2,typedeep,yxbz,Comment,typeimg)
VALUES(@typeid,@ParentTypeID,@UserCode,@Fullname,@FullName2,@typedeep,1,@Comment,@typeimg)";

                SqlPara[] pas =
                {
                        new SqlPara("typeid" ,typeid), 
                        new SqlPara("ParentTypeID",parentTypeID),
                        new SqlPara("UserCode" ,userCode), 
                        new SqlPara("Fullname" ,fullName),
                        new SqlPara("FullName2" ,fullname2),
                        new SqlPara("typedeep",mes),
                        new SqlPara("Comment" ,comment),
                        new SqlPara("typeimg" ,typeimg)
                };

                // The number of affected rows decides the result: more than zero gives "200",
                // anything else gives "500".
                int aa = DBHelperSQL.ExecNonQuery(cmdText: strSql1, dBNmame: dBName, mode: pas);

                if (aa > 0)
                    return "200";
                else
                    return "500";
            }
        }

        //得到字符串的简写：如 湖北省医疗卫生 返回：HBSYLWS

        /// <summary>
        /// 转化为大写首写字母
        /// </summary>
        /// <param name="CnStr"></param>
        /// <returns></returns>
        public static string GetSpellCode(string CnStr)
        {
            // An empty string gives an empty result, and a null string throws when Length is read.
            // Each character adds exactly one letter or "?" to the result.
            string strTemp = "";
            //获取字符串的长度，后面使用
            int iLen = CnStr.Length;

            //i用来计数，如果检查了字符串中的每一个字符就停止循环
            int i = 0;
            for (i = 0; i <= iLen - 1; i += 1)
            {
                //起始为第一个，到最后一个
                int j = i;

                //把没步所检索的字符串中的字符，赋值给strTemp
                strTemp += GetCharSpellCode(CnStr.Substring(j, 1));

            }
            //返回大写的简码
            return strTemp;
        }
        /// <summary>
        /// 得到一个汉字的拼音第一个字母，如果是一个英文字母则直接返回大写字母
        /// </summary>
        /// <param name="CnChar"></param>
        /// <returns></returns>
        private static string GetCharSpellCode(string CnChar)
        {
            long iCnChar;
            // The byte count depends on the system default encoding. A one-byte character is taken
            // as plain ASCII and is returned in upper case without any range check.
            byte[] ZW = System.Text.Encoding.Default.GetBytes(CnChar);
            if (ZW.Length == 1)
            {
                return CnChar.ToUpper();
            }
            else
            {
                int i1 = ZW[0];
                int i2 = ZW[1];
                // The first two bytes make one number, high byte first. For example, bytes 176 and
                // 161 give 176*256+161 = 45217, which falls in the first range and returns "A".
                iCnChar = i1 * 256 + i2;
            }

            // iCnChar值对应的区位码的值(最大55290)
            if (iCnChar >= 45217 && iCnChar <= 45252)
                return "A";
            // The ranges follow one another without gaps and are checked in order. The first range
            // that contains iCnChar decides the letter, and no range returns I, U or V.
            if (iCnChar >= 45253 && iCnChar <= 45760)
                return "B";
            if (iCnChar >= 45761 && iCnChar <= 46317)
                return "C";
            if (iCnChar >= 46318 && iCnChar <= 46825)
                return "D";
            if (iCnChar >= 46826 && iCnChar <= 47009)
                return "E";
            if (iCnChar >= 47010 && iCnChar <= 47296)
                return "F";
            if (iCnChar >= 47297 && iCnChar <= 47613)
                return "G";
            if (iCnChar >= 47614 && iCnChar <= 48118)
                return "H";
            if (iCnChar >= 48119 && iCnChar <= 49061)
                return "J";
            if (iCnChar >= 49062 && iCnChar <= 49323)
                return "K";
            if (iCnChar >= 49324 && iCnChar <= 49895)
                return "L";
            if (iCnChar >= 49896 && iCnChar <= 50370)
                return "M";
            if (iCnChar >= 50371 && iCnChar <= 50613)
                return "N";
            if (iCnChar >= 50614 && iCnChar <= 50621)
                return "O";
            if (iCnChar >= 50622 && iCnChar <= 50905)
                return "P";
            if (iCnChar >= 50906 && iCnChar <= 51386)
                return "Q";
            if (iCnChar >= 51387 && iCnChar <= 51445)
                return "R";
            if (iCnChar >= 51446 && iCnChar <= 52217)
                return "S";
            if (iCnChar >= 52218 && iCnChar <= 52697)
                return "T";
            if (iCnChar >= 52698 && iCnChar <= 52979)
                return "W";
            if (iCnChar >= 52980 && iCnChar <= 53688)
                return "X";
            if (iCnChar >= 53689 && iCnChar <= 54480)
                return "Y";
            // Any value outside all the ranges gives "?", so the spell code always has as many
            // characters as the input string.
            if (iCnChar >= 54481 && iCnChar <= 55289)
                return "Z";
            else
                return "?";
        }

        /// <summary>
        /// 修改药品类别
        /// </summary>
        /// <param name="typeID">类别ID</param>
        /// <param name="fullName">名称</param>
        /// <param name="userCode">代码</param>
        /// <param name="comment">备注</param>
        /// <returns>返回100代码已存在|200成功|500失败</returns>
        public string EditBtypeClasss(string dBName, string typeID, string fullName, string userCode, string typeimg, string comment)
        {
            // The row being edited is left out of the duplicate check, so a row can keep its own
            // UserCode. Another active row with that code returns "100".
            string CheckTypeID = string.Format("select * from yk_Type where UserCode='{0}' and typeid<>'{1}' and yxbz=1", EscapeSql(userCode), EscapeSql(typeID));
            if (DBHelperSQL.GetCount(dBName, CheckTypeID) > 0)
                return "100";//代码已存在
            else
            {
                // FullName2 is worked out again from the new name so it stays in step with
                // Fullname. TypeID, ParentTypeID and typedeep are not changed by an edit.
                string fullname2 = Belrator_BTypeClass.GetSpellCode(fullName);
                string strSql2 = @"UPDATE yk_Type SET UserCode=@UserCode,Fullname=@Fullname,FullName2=@FullName2,Comment=@Comment,typeimg=@typeimg
                                          WHERE TypeID=@TypeID";
                SqlPara[] pas =
                                {
                                new SqlPara("UserCode" ,userCode), 
                                new SqlPara("Fullname" ,fullName),
                                new SqlPara("FullName2" ,fullname2),
                                new SqlPara("Comment" ,comment),
                                new SqlPara("TypeID" ,typeID),
                                new SqlPara("typeimg" ,typeimg)
                         };

                int aa = DBHelperSQL.ExecNonQuery(cmdText: strSql2, dBNmame: dBName, mode: pas);

                if (aa > 0)
                    return "200";
                else
                    return "500";
            }
        }
        /// <summary>
        /// 返回上一级
        /// </summary>
        /// <param name="parid">父id</param>
        /// <returns></returns>
        public string BackBtypeClass(string dBName, string parid)
        {
            // Returns the parent id of the given row with trailing spaces removed, which lets the
            // caller step one level up the tree.
            string T_strSql = string.Format(@"select rtrim(ParentTypeID) from yk_Type where TypeID='{0}'", EscapeSql(parid));
            string ParentTypeID = Convert.ToString(DBHelperSQL.GetSingle(dBName, T_strSql));
            return ParentTypeID;
        }

        /// <summary>
        /// 删除药品类别
        /// </summary>
        /// <param name="typeID">类别ID</param>
        /// <returns>返回是否删除成功</returns>
        public bool DelBtypeClass(string dBName, string typeID)
        {
            // The row is not deleted. It is marked inactive with yxbz=0, and backdate records when
            // this happened, so the active-only queries no longer return it.
            string T_strSql = @"UPDATE yk_Type SET yxbz=0,backdate=@backdate WHERE typeid=@typeid";
            SqlPara[] pas =
                {  
                    new SqlPara("backdate",DateTime.Now),
                    new SqlPara("typeid" ,typeID)  
                };

            int aa = DBHelperSQL.ExecNonQuery(cmdText: T_strSql, dBNmame: dBName, mode: pas);

            // Returns false when no row has that typeid.
            return aa > 0;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="selType">类型</param>
        /// <param name="nameORcode">名称拼音</param>
        /// <param name="pagesize">页面记录数</param>
        /// <param name="page">页码</param>
        /// <returns>返回数据集</returns>
        public DataTable GetBTypeClassList(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            string parid2 = "";
            // With no parent, or "-1", the filter picks the top-level rows. Otherwise it matches
            // rows whose int_districtid starts with parid.
            if (parid == "-1" || parid == "")
            {
                parid2 = "ParentTypeID='-1' ";
            }
            else
            {
                parid2 = string.Format(@"int_districtid like '{0}%' ", EscapeSql(parid));
            }
            // A non-blank search text replaces the parent filter completely, so the search covers
            // the whole table. selType "1" matches Fullname by prefix, and any other value matches
            // UserCode.
            if (!string.IsNullOrWhiteSpace(nameORcode))
            {
                if (selType == "1")
                {
                    parid2 = string.Format(@"Fullname like '{0}%' and yxbz=1", EscapeSql(nameORcode));
                }
                else
                {
                    parid2 = string.Format(@"UserCode like '{0}%' and yxbz=1", EscapeSql(nameORcode));
                }

            }
            // The chosen filter goes in as {1}, and the paging works as in GetBTypeClass: rows
            // pagesize*(page-1)+1 through pagesize*page in xh order.
            string T_strSql = string.Format(@"with orgs as (select a.*, row_number() over(order by xh) as rowid from yk_Type a where {1}) select * from orgs where rowid between {0}*({2}-1)+1 and {0}*{2} "
                                , pagesize, parid2, page);

            DataSet ds = DBHelperSQL.Query(DBName, T_strSql);
            return ds.Tables[0];
        }
        /// <summary>
        /// 查询记录数
        /// </summary>
        /// <param name="selType">类型</param>
        /// <param name="nameORcode">名称拼音</param>
        /// <returns>记录数</returns>
        public int GetBCCount(string selType, string nameORcode, string parid, string DBName)
        {
            string T_strSql = "select ISNULL(COUNT(*),0) from yk_Type";
            string _strSqlType = "";
            // Without a search text, the count filter is the top-level rows or an int_districtid
            // prefix. Both forms add yxbz=1.
            if (parid == "-1" || parid == "")
            {
                _strSqlType = "where ParentTypeID = '-1' and yxbz=1";
            }
            else
            {
                _strSqlType = string.Format(@"where int_districtid like '{0}%' and yxbz=1 ", EscapeSql(parid));
            }


            // Only selType "1" or "2" replaces the parent filter. Any other selType keeps the
            // filter chosen above.
            if (!string.IsNullOrWhiteSpace(nameORcode))
            {
                if (selType == "1")
                {
                    _strSqlType = string.Format(@"where Fullname like '{0}%' and yxbz=1 ", EscapeSql(nameORcode));
                }
                else if (selType == "2")
                {
                    _strSqlType = string.Format(@"where UserCode like '{0}%' and yxbz=1", EscapeSql(nameORcode));
                }
            }
            // The chosen WHERE clause is added to the count query with a space on each side.
            T_strSql = T_strSql + " " + _strSqlType + " ";
            return Convert.ToInt32(DBHelperSQL.GetSingle(DBName, T_strSql));   //总记录数
        }
        public DataTable GetBTypeClassBack(int pagesize, int page, string parid, string DBName)
        {
            // Lists one page of the children of parid without any yxbz test, so rows marked
            // inactive are included as well.
            string T_strSql = string.Format(@"with orgs as (select a.*, row_number() over(order by xh) as rowid from yk_Type a where ParentTypeID='{2}') select * from orgs where rowid between {0}*({3}-1)+1 and {0}*{3} "
                   , pagesize, null, EscapeSql(parid), page);

            DataSet ds = DBHelperSQL.Query(DBName, T_strSql);
            return ds.Tables[0];
        }


        public int GetBCCountBack(string parid, string DBName)
        {
            string T_strSql = "";
            // Counts every child of parid, active or not, which matches the set paged by
            // GetBTypeClassBack.
            T_strSql = T_strSql + "select ISNULL(COUNT(*),0) from yk_Type where ParentTypeID='" + EscapeSql(parid) + "'";
            return Convert.ToInt32(DBHelperSQL.GetSingle(DBName, T_strSql));   //总记录数
        }
    }
}
