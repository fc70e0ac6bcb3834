/*
 * Provides the data access for registering phones, their users and related records. Each public
 * method builds one or two SQL statements by joining fragments taken from StringTable with caller
 * values passed through SqlText. It then runs them through a DbHelperSQL and returns a DataTable,
 * a single text or number, or a success flag. Some methods run on a helper the caller passes in or
 * one built from a database name, while many others create their own helper from one fixed
 * StringTable entry. Most methods accept an optional name that becomes either an escaped fragment
 * or a fixed fallback fragment. A few methods, such as ifbang and Updatep, read first and decide
 * from the result whether to write.
 */
using System;

using System.Data;

using System.Data.SqlClient;

using System.Text;


using System.Web;


using System.Security;

using System.Security.Cryptography;


using System.Management;

using Support;





namespace DBUtility.PhoneInterface

{
    public class Belrator_Register

    {

        private RalmevelProductVersion wltver = new RalmevelProductVersion();//获取产品号

        public Belrator_Register()

        {

        }

        /// <summary>
        /// Doubles each single quote so that a value placed between quote marks in a statement
        /// stays one literal. For example, O'Neil becomes O''Neil. A null value comes back as null,
        /// and string.Concat treats a null element as an empty string, so a null argument ends up
        /// as empty text rather than an error wherever this result is joined.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one statement from seven pieces: the escaped deleted value, the escaped Guid and
        /// the name fragment chosen below. It runs on a helper created for the database named by
        /// DbName. It returns true only when ExecuteSql returns a count of at least 1, so a Guid
        /// that matches nothing yields false rather than an exception.
        /// </summary>
        public bool deleted(string DbName, string Guid, string deleted, String VirualName)

        {

                // A non-empty name is escaped and wrapped between two fixed fragments. Null or
                // empty selects a single fixed fragment instead, so this position in the statement
                // is never left empty.
                if (VirualName != "" && VirualName != null)

                {

                    VirualName = StringTable.GetString(648429) + SqlText(VirualName) + StringTable.GetString(7386);

                }

                else

                {

                    //判断数据库里是否还包含VirualName字段来保证向上兼容

                    VirualName = StringTable.GetString(648452);

                }



                string[] dsl = new string[7];

                dsl[0] = StringTable.GetString(648521);

                dsl[1] = SqlText(deleted);

                dsl[2] = StringTable.GetString(648608);

                dsl[3] = SqlText(Guid);

                dsl[4] = StringTable.GetString(647217);

                dsl[5] = VirualName;

                dsl[6] = StringTable.GetString(88472);

                string sqlStr = string.Concat(dsl);

                bool flag;

                // string.Concat joins the array in index order, so the fixed pieces at even
                // indexes must stay interleaved with the values at odd indexes. Reordering the
                // array would move values into the wrong part of the statement.
                if (new DbHelperSQL(DbName).ExecuteSql(sqlStr) >= 1)

                {

                    flag = true;

                }

                else

                {

                    flag = false;

                }

                return flag;

        }





        /// <summary>
        /// Returns one page of matching rows and, through recordCount, the total number of matches.
        /// It runs two statements on two separate helpers for DbName. The first uses the shared
        /// filter and name fragment, and its first cell becomes the total. The second adds the page
        /// size and row offset to the same criteria and returns the page.
        /// </summary>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel, int pageSize, int pIndex, ref int recordCount, string order, string virual)
        {

                string sqlStr = "";

                string virualstr = "";

                // Each criterion is added only when its argument is neither null nor empty; the
                // value is trimmed, escaped and wrapped in fixed fragments. Criteria accumulate in
                // the order name, type, tel, imie, and with none supplied the filter stays an
                // empty string. A value made only of spaces still passes the check and contributes
                // a fragment whose value is empty after trimming.
                if (name != null && name != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735464) + SqlText(name.Trim()) + StringTable.GetString(47756);

                }

                if (type != null && type != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735509) + SqlText(type.Trim()) + StringTable.GetString(47756);

                }

                if (tel != null && tel != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735556) + SqlText(tel.Trim()) + StringTable.GetString(47756);

                }

                if (imie != null && imie != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735601) + SqlText(imie.Trim()) + StringTable.GetString(47756);

                }



                // virualstr is used in both statements below, so the count and the page are always
                // restricted by the same name fragment.
                if (virual != null && virual != "")

                {

                    virualstr = StringTable.GetString(646265) + SqlText(virual) + StringTable.GetString(7386);

                }

                else

                {

                    //判断数据库里是否还包含VirualName字段来保证向上兼容

                    virualstr = StringTable.GetString(646286);

                }



                string[] strList = new string[5];

                strList[0] = StringTable.GetString(8923963);

                strList[1] = sqlStr;

                strList[2] = StringTable.GetString(5567586);

                strList[3] = virualstr;

                strList[4] = StringTable.GetString(375777);

                string strSql = string.Concat(strList);



                DataTable dataTable = new DbHelperSQL(DbName).Query(strSql).Tables[0];



                // The total is read from the first cell of the first row. A result with no rows
                // makes Rows[0] throw, and a cell whose text is not an integer makes
                // Convert.ToInt32 throw a FormatException.
                recordCount = Convert.ToInt32(dataTable.Rows[0][0].ToString());

                string[] dsl = new string[13];

                dsl[0] = StringTable.GetString(637525);

                dsl[1] = pageSize.ToString();

                dsl[2] = StringTable.GetString(8924078);

                // The offset is the number of rows before the requested page. With pageSize 20 and
                // pIndex 3 it is 20 * 2 = 40, and pIndex 1 gives 0. A pIndex of 0 gives a negative
                // number, which is written into the statement as is.
                dsl[3] = (pageSize * (pIndex - 1)).ToString();

                dsl[4] = StringTable.GetString(8924222);

                // The name fragment and the filter are each inserted twice, at indexes 5 and 7 and
                // again at 9 and 11, so both parts of the page statement apply identical criteria.
                // Changing one pair without the other would make the two parts disagree.
                dsl[5] = virualstr;

                dsl[6] = StringTable.GetString(88472);

                dsl[7] = sqlStr;

                dsl[8] = StringTable.GetString(8924323);

                dsl[9] = virualstr;

                dsl[10] = StringTable.GetString(88472);

                dsl[11] = sqlStr;

                dsl[12] = StringTable.GetString(736017);

                strSql = string.Concat(dsl);

                // A new helper is created for the page query; the helper and table used for the
                // count are not reused.
                return new DbHelperSQL(DbName).Query(strSql).Tables[0];

        }

        public DataTable GetRegister(DbHelperSQL stock, String where)

        {


                // The where text goes between the two fixed fragments without passing through
                // SqlText. The caller must therefore supply a complete fragment with any single
                // quotes already doubled.
                string strSql = StringTable.GetString(8924366) + where + StringTable.GetString(8924465);

                DataTable dataTable = stock.Query(strSql).Tables[0];

                return dataTable;

        }

        /// <summary>
        /// 读取手机串号，机型，机主姓名，电话信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetRegisterID(String VirualName)
        {


                // Same name-fragment choice as in deleted, but with its own fixed prefix, suffix
                // and fallback pieces.
                if (VirualName != null && VirualName != "")
                {
                    VirualName = StringTable.GetString(28310) + SqlText(VirualName) + StringTable.GetString(7386);
                }
                else
                {
                    //判断数据库里是否还包含VirualName字段来保证向上兼容
                    VirualName = StringTable.GetString(8924605);
                }

                string sbSql = StringTable.GetString(8924680) + VirualName + StringTable.GetString(8924850);

                // Runs on a helper created from the fixed StringTable entry that many methods in
                // this class share, not on one supplied by the caller.
                DataTable dataTable = new DbHelperSQL(StringTable.GetString(1211390)).Query(sbSql).Tables[0];

                return dataTable;

        }

        /// <summary>
        /// Writes three escaped values and the current time, selecting the target by the escaped
        /// GUID, in one statement on the supplied helper. It returns true when ExecuteSql returns a
        /// count above 0.
        /// </summary>
        public bool UpdateUser(DbHelperSQL stock, string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {

            bool flag = true;

                string[] dr = new string[11];

                dr[0] = StringTable.GetString(8924891);

                dr[1] = SqlText(USEPEOPLE);

                dr[2] = StringTable.GetString(8924986);

                dr[3] = SqlText(PHONETYPE);

                dr[4] = StringTable.GetString(8925013);

                dr[5] = SqlText(PHONETEL);

                dr[6] = StringTable.GetString(8671011);

                // The time comes from the local clock when the statement is built and is formatted
                // with a format string taken from StringTable, so it is inserted as text.
                dr[7] = DateTime.Now.ToString(StringTable.GetString(29762));

                dr[8] = StringTable.GetString(8925038);

                dr[9] = SqlText(GUID);

                dr[10] = StringTable.GetString(8925067);

                string sqlStr = string.Concat(dr);

                flag = stock.ExecuteSql(sqlStr) > 0;

                return flag;

        }



        /// <summary>
        /// 读取全部数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetData()
        {

                // Returns the first table of a fixed query. GetDataa runs the same stored
                // statement on the same kind of helper, so both return the same data.
                DataTable result = new DataTable();

                string strSql = StringTable.GetString(8925223);

                result = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                return result;

        }



        public bool GetRegisterr()

        {


                string strconn = StringTable.GetString(7212), sqlstr = StringTable.GetString(8925595);

                // Reads one field with GetFieldValue(sqlstr, 0); the value first assigned to
                // strconn is always replaced by this result before it is compared.
                strconn = new DbHelperSQL(StringTable.GetString(1211390)).GetFieldValue(sqlstr, 0);

                // The comparison uses string ==, which is ordinal and case-sensitive, so any text
                // other than the stored value gives false. GetRegister() repeats this check with a
                // different stored statement.
                return (strconn == StringTable.GetString(70850) ? true : false);

        }

        /// <summary>
        /// Unlike the paged overload, this one calls Trim on name, type, tel and imie without a
        /// null check, so a null among them throws NullReferenceException. A value made only of
        /// spaces is skipped. The filter and the escaped virualname go into one statement on the
        /// supplied helper.
        /// </summary>
        public DataTable GetisstopUserRegister(DbHelperSQL stock, string imie, string name, string type, string tel, string virualname)
        {

                string sqlStr = "";

                if (name.Trim() != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735464) + SqlText(name.Trim()) + StringTable.GetString(47756);

                }

                if (type.Trim() != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735509) + SqlText(type.Trim()) + StringTable.GetString(47756);

                }

                if (tel.Trim() != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735556) + SqlText(tel.Trim()) + StringTable.GetString(47756);

                }

                if (imie.Trim() != "")

                {

                    sqlStr = sqlStr + StringTable.GetString(735601) + SqlText(imie.Trim()) + StringTable.GetString(47756);

                }

                string[] dsl = new string[5];

                dsl[0] = StringTable.GetString(8924366);

                dsl[1] = sqlStr;

                dsl[2] = StringTable.GetString(8925720);

                // virualname is inserted here with no fallback: an empty value stays empty, and a
                // null becomes empty text through string.Concat.
                dsl[3] = SqlText(virualname);

                dsl[4] = StringTable.GetString(8925791);

                string strSql = string.Concat(dsl);

                DataTable dataTable = stock.Query(strSql).Tables[0];

                return dataTable;

        }

        /// <summary>
        /// Builds a five-piece statement from the escaped imie and the name fragment and runs it on
        /// the supplied helper. It returns true when the returned count is at least 1.
        /// </summary>
        public bool UpdateOne(DbHelperSQL stock, string imie, string VirualName)
        {

                if (VirualName != null && VirualName != "")

                {

                    VirualName = StringTable.GetString(648429) + SqlText(VirualName) + StringTable.GetString(7386);

                }

                else

                {

                    //判断数据库里是否还包含VirualName字段来保证向上兼容

                    VirualName = StringTable.GetString(648452);

                }

                bool flag = true;


                string[] by = new string[5];

                by[0] = StringTable.GetString(736046);

                by[1] = SqlText(imie);

                by[2] = StringTable.GetString(8925826);

                by[3] = VirualName;

                by[4] = StringTable.GetString(4484662);

                string strSql = string.Concat(by);

                int result = stock.ExecuteSql(strSql);

                if (result >= 1)

                {

                    flag = true;

                }

                else

                {

                    flag = false;

                }

                return flag;

        }

        /// <summary>
        /// Same shape as deleted: the escaped upid and Guid plus the name fragment, with the same
        /// fixed piece at index 2 but different pieces at indexes 0, 4 and 6. It runs on the
        /// supplied helper and returns true when the count is at least 1.
        /// </summary>
        public bool UpdateUserUpID(DbHelperSQL stock, string Guid, string upid, String VirualName)
        {

                if (VirualName != null && VirualName != "")

                {

                    VirualName = StringTable.GetString(648429) + SqlText(VirualName) + StringTable.GetString(7386);

                }

                else

                {

                    //判断数据库里是否还包含VirualName字段来保证向上兼容

                    VirualName = StringTable.GetString(648452);

                }

                string[] y = new string[7];

                y[0] = StringTable.GetString(1207090);

                y[1] = SqlText(upid);

                y[2] = StringTable.GetString(648608);

                y[3] = SqlText(Guid);

                y[4] = StringTable.GetString(8925917);

                y[5] = VirualName;

                y[6] = StringTable.GetString(4477946);

                string strSql = string.Concat(y);

                bool flag;

                if (stock.ExecuteSql(strSql) >= 1)

                {

                    flag = true;

                }

                else

                {

                    flag = false;

                }

                return flag;
        }

        public DataTable GetDataa()

        {

            DataTable result = new DataTable();

                string strSql = StringTable.GetString(8925223);

                result = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                return result;

        }



        public string GetZhuceCount(DbHelperSQL stock)
        {
            string result = "";

                string strSql = StringTable.GetString(8926012);

                // Returns the first cell of the first row as text. There is no row check here, so
                // an empty result throws at Rows[0] instead of returning the initial empty string.
                result = stock.Query(strSql).Tables[0].Rows[0][0].ToString();

                return result;

        }





        public string GetShiyong()

        {

                string result = "";

                string strSql = StringTable.GetString(8926266);

                DataTable dataTable = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                // Unlike GetZhuceCount, this returns an empty string when the fixed query yields
                // no rows.
                bool flag = dataTable.Rows.Count > 0;

                if (flag)

                {

                    result = dataTable.Rows[0][0].ToString();

                }

                return result;

        }

        /// <summary>
        /// 读取手机的试用信息包括试用日期，试用时间
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserLife()
        {

                // Runs the same stored statement as GetIfRegister, but returns the whole table
                // instead of only the trimmed first cell.
                string strSql = StringTable.GetString(8926438);

                DataTable dataTable = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                return dataTable;

        }



        public bool iflizhi(DbHelperSQL stock, string Phonenum)
        {

                bool flag = false;

                // Only the escaped phone number varies in this lookup; the prefix and suffix come
                // from StringTable.
                string mySql = StringTable.GetString(8672239) + SqlText(Phonenum) + StringTable.GetString(8926612);

                DataTable GetDT = stock.Query(mySql).Tables[0];

                bool flag2 = GetDT.Rows.Count > 0;

                if (flag2)

                {

                    // The result is true only when a row comes back and its first cell, as text,
                    // equals a fixed StringTable value exactly. No row, or any other value, leaves
                    // the result false.
                    bool flag3 = GetDT.Rows[0][0].ToString() == StringTable.GetString(913);

                    if (flag3)

                    {

                        flag = true;

                    }

                }

                return flag;

        }





        /// <summary>
        /// 注册手机
        /// </summary>
        /// <param name="Imie"></param> 机型串号
        /// <param name="PhoneType"></param> 机型信息
        /// <param name="PhoneTel"></param> 电话号码
        /// <param name="isstop"></param> 暂时停用程序
        /// <returns></returns>
        public bool InsertUser(DbHelperSQL stock, string Guid, string Loginid, string UserName, string Imie, string PhoneType, string PhoneTel, string isstop, string UsePeople)
        {

            bool flag = false;

            string timeString;

            // The time is taken once, before the branch, so either statement shape records the
            // same moment in the same format taken from StringTable.
            timeString = DateTime.Now.ToString(StringTable.GetString(29762));

            flag = false;

            string mySql = "";

            // A non-blank isstop selects the 19-piece statement that includes it, and a blank
            // isstop selects the 17-piece one that leaves it out. Trim is called directly, so a
            // null isstop throws NullReferenceException.
            if (isstop.Trim().Length > 0)

            {

                // Values are escaped and separated by the same fixed piece in the order Guid,
                // Loginid, UserName, Imie, PhoneType, PhoneTel, isstop, UsePeople, time. The other
                // branch has the same order without isstop, and both end with the same closing
                // piece.
                string[] cid = new string[19];

                cid[0] = StringTable.GetString(8927146);

                cid[1] = SqlText(Guid);

                cid[2] = StringTable.GetString(190214);

                cid[3] = SqlText(Loginid);

                cid[4] = StringTable.GetString(190214);

                cid[5] = SqlText(UserName);

                cid[6] = StringTable.GetString(190214);

                cid[7] = SqlText(Imie);

                cid[8] = StringTable.GetString(190214);

                cid[9] = SqlText(PhoneType);

                cid[10] = StringTable.GetString(190214);

                cid[11] = SqlText(PhoneTel);

                cid[12] = StringTable.GetString(190214);

                cid[13] = SqlText(isstop);

                cid[14] = StringTable.GetString(190214);

                cid[15] = SqlText(UsePeople);

                cid[16] = StringTable.GetString(190214);

                cid[17] = timeString;

                cid[18] = StringTable.GetString(148622);



                mySql = string.Concat(cid);

            }

            else

            {

                string[] dsl = new string[17];

                dsl[0] = StringTable.GetString(8926924);

                dsl[1] = SqlText(Guid);

                dsl[2] = StringTable.GetString(190214);

                dsl[3] = SqlText(Loginid);

                dsl[4] = StringTable.GetString(190214);

                dsl[5] = SqlText(UserName);

                dsl[6] = StringTable.GetString(190214);

                dsl[7] = SqlText(Imie);

                dsl[8] = StringTable.GetString(190214);

                dsl[9] = SqlText(PhoneType);

                dsl[10] = StringTable.GetString(190214);

                dsl[11] = SqlText(PhoneTel);

                dsl[12] = StringTable.GetString(190214);

                dsl[13] = SqlText(UsePeople);

                dsl[14] = StringTable.GetString(190214);

                dsl[15] = timeString;

                dsl[16] = StringTable.GetString(148622);

                mySql = string.Concat(dsl);

            }

            // The insert counts as successful only when ExecuteSql returns a count above 0.
            bool flag2 = stock.ExecuteSql(mySql) > 0;

            if (flag2)

            {

                flag = true;

            }

            else

            {

                flag = false;

            }

            return flag;

        }





        /// <summary>
        /// 是否绑定
        /// </summary>
        /// <param name="imie"></param>
        /// <returns></returns>
        public DataTable Getifbang(DbHelperSQL stock, string imie)
        {

            // The escaped imie is the only caller value. The first result table is returned
            // unchanged and may have no rows.
            string sqlstr = StringTable.GetString(8927382) + SqlText(imie) + StringTable.GetString(8925067);

            DataTable dataTable = stock.Query(sqlstr).Tables[0];

            return dataTable;

        }





        /// <summary>
        /// 机型绑定子账号
        /// </summary>
        /// <param name="imie"></param>
        /// <param name="guid"></param>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public bool update(DbHelperSQL stock, string imie, string guid, string loginid)
        {

            // Places the escaped imie, guid and loginid between fixed pieces, in that order. flag
            // becomes true only for a count above 0; otherwise it keeps its initial false.
            bool flag = false;

            string[] m = new string[7];

            m[0] = StringTable.GetString(8927528);

            m[1] = SqlText(imie);

            m[2] = StringTable.GetString(8927607);

            m[3] = SqlText(guid);

            m[4] = StringTable.GetString(497576);

            m[5] = SqlText(loginid);

            m[6] = StringTable.GetString(8927636);

            string sqlstr = string.Concat(m);

            int result = stock.ExecuteSql(sqlstr);

            bool flag2 = result > 0;

            if (flag2)

            {

                flag = true;

            }

            return flag;

        }



        public bool ifbangding(DbHelperSQL stock, string imie)
        {

            bool flag = false;

            string mySql = StringTable.GetString(8671456) + SqlText(imie) + StringTable.GetString(8927796);

            DataTable GetDT = stock.Query(mySql).Tables[0];

            bool flag2 = GetDT.Rows.Count > 0;

            if (flag2)

            {

                // The first cell is parsed as an integer and compared with 0. No rows gives false.
                // A non-numeric cell, or a null cell whose text is empty, makes Convert.ToInt32
                // throw a FormatException.
                bool flag3 = Convert.ToInt32(GetDT.Rows[0][0].ToString()) > 0;

                if (flag3)

                {

                    flag = true;

                }

            }

            return flag;

        }



        public bool ifbangg(DbHelperSQL stock, string IfUpdate, string imie, string Loginid, string UserName, string UsePeople, string PhoneType, string PhoneTel)
        {

            bool flag = false;

            // Uses the same count test as ifbangding, but with a different fixed prefix and suffix
            // around the escaped imie. The returned flag comes from this single check.
            string mySql = StringTable.GetString(8671606) + SqlText(imie) + StringTable.GetString(8926612);

            DataTable GetDT = stock.Query(mySql).Tables[0];

            bool flag2 = GetDT.Rows.Count > 0;

            if (flag2)

            {

                bool flag3 = Convert.ToInt32(GetDT.Rows[0][0].ToString()) > 0;

                if (flag3)

                {

                    flag = true;

                }

            }

            return flag;

        }

        public bool ifbang(DbHelperSQL stock, string guid, string IfUpdate, string imie, string Loginid, string UserName, string UsePeople, string PhoneType, string PhoneTel)
        {

            bool flag = false;

            // The count query shares its prefix with ifbangg but uses a different suffix around
            // the escaped imie.
            string mySql = StringTable.GetString(8671606) + SqlText(imie) + StringTable.GetString(8925067);

            DataTable GetDT = stock.Query(mySql).Tables[0];

            bool flag2 = GetDT.Rows.Count > 0;

            if (flag2)

            {

                // The update is built only when the count parses to a number above 0. The result
                // stays false when no row comes back, when the count is 0, or when the update's
                // count is below 1.
                bool flag4 = Convert.ToInt32(GetDT.Rows[0][0].ToString()) > 0;

                if (flag4)

                {

                    // Sets five escaped values and the current time for the target selected by the
                    // escaped imie. The check and the update run as two separate statements, so a
                    // change made between them is not seen by the check.
                    string[] @is = new string[15];

                    @is[0] = StringTable.GetString(8670899);

                    @is[1] = SqlText(Loginid);

                    @is[2] = StringTable.GetString(8670986);

                    @is[3] = SqlText(UserName);

                    @is[4] = StringTable.GetString(8672441);

                    @is[5] = SqlText(UsePeople);

                    @is[6] = StringTable.GetString(8672389);

                    @is[7] = SqlText(PhoneType);

                    @is[8] = StringTable.GetString(8672416);

                    @is[9] = SqlText(PhoneTel);

                    @is[10] = StringTable.GetString(8671011);

                    @is[11] = DateTime.Now.ToString(StringTable.GetString(29762));

                    @is[12] = StringTable.GetString(8671038);

                    @is[13] = SqlText(imie);

                    @is[14] = StringTable.GetString(8927796);

                    string strSql = string.Concat(@is);

                    // Success for the update needs a count of at least 1, the same threshold used
                    // by UpdateOne and UpdateUserUpID.
                    bool flag5 = stock.ExecuteSql(strSql) >= 1;

                    if (flag5)

                    {

                        flag = true;

                    }

                }

            }

            return flag;

        }





        public string GetIfISSTOP()

        {

            string result = "";

                string strSql = StringTable.GetString(8927956);

                DataTable GetDT = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                bool flag = GetDT.Rows.Count > 0;

                if (flag)

                {

                    // Trims the first cell so that surrounding spaces in the stored value are
                    // removed before callers compare it. It returns an empty string when no row
                    // comes back.
                    result = GetDT.Rows[0][0].ToString().Trim();

                }

                return result;

        }



        public string GetIfRegister()

        {

            string result = "";

                // Shares its stored statement with GetUserLife(). It returns only the trimmed
                // first cell, or an empty string when there are no rows.
                string strSql = StringTable.GetString(8926438);

                DataTable GetDT = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                bool flag = GetDT.Rows.Count > 0;

                if (flag)

                {

                    result = GetDT.Rows[0][0].ToString().Trim();

                }

                return result;

        }



        public bool GetRegister()

        {

            // Same read-and-compare as GetRegisterr, but with a different stored statement.
            string strconn = StringTable.GetString(7212), sqlstr = StringTable.GetString(8928112);

            strconn = new DbHelperSQL(StringTable.GetString(1211390)).GetFieldValue(sqlstr, 0);

            return (strconn == StringTable.GetString(70850) ? true : false);

        }



        public DataTable GetUserLife(String VirualName)
        {



                if (VirualName != null && VirualName != "")

                {

                    VirualName = StringTable.GetString(646265) + SqlText(VirualName) + StringTable.GetString(7386);

                }

                else

                {

                    //判断数据库里是否还包含VirualName字段来保证向上兼容

                    VirualName = StringTable.GetString(648042);

                }



                // The statement is just the fixed prefix followed by the name fragment, with
                // nothing appended after it.
                string strSql = StringTable.GetString(648109) + VirualName;

                DataTable dataTable = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                return dataTable;

        }



        /// <summary>
        /// 修改日志
        /// </summary>
        /// <returns></returns>
        public bool Updatep(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, String virualname)

        {

            string str;

                if (virualname != null && virualname != "")

                {

                    // This method and a few later ones close the escaped name with a different
                    // fixed piece from the one used by deleted and GetisstopUserRegister.
                    str = StringTable.GetString(647427) + SqlText(virualname) + StringTable.GetString(1928);

                }

                else

                {

                    str = StringTable.GetString(647458);

                }

                StringBuilder sb = new StringBuilder();

                bool flag = false;

                // Inserts only if absent. A count query for the escaped uniqueid, narrowed by the
                // name fragment, runs first on a helper from the fixed entry.
                string strSql = StringTable.GetString(647535) + SqlText(uniqueid) + StringTable.GetString(647677) + str;

                DataTable dt = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                // No row at all leaves flag false. A positive count returns true without writing
                // anything, exactly as a successful insert would. Only a count of 0 leads to the
                // insert.
                if (dt.Rows.Count > 0)

                {

                    bool flag2 = Convert.ToInt32(dt.Rows[0][0].ToString()) > 0;

                    if (flag2)

                    {

                        flag = true;

                    }

                    else

                    {

                        // Thirteen escaped values in a fixed order: type through banben separated
                        // by the same piece, then virualname after a different piece. virualname
                        // is inserted here even when empty, and a null becomes empty text.
                        // Reordering the array would shift values into other positions.
                        string[] dew = new string[27];

                        dew[0] = StringTable.GetString(647712);

                        dew[1] = SqlText(type);

                        dew[2] = StringTable.GetString(190214);

                        dew[3] = SqlText(uniqueid);

                        dew[4] = StringTable.GetString(190214);

                        dew[5] = SqlText(pcid);

                        dew[6] = StringTable.GetString(190214);

                        dew[7] = SqlText(Cusercode);

                        dew[8] = StringTable.GetString(190214);

                        dew[9] = SqlText(Company);

                        dew[10] = StringTable.GetString(190214);

                        dew[11] = SqlText(Sheng);

                        dew[12] = StringTable.GetString(190214);

                        dew[13] = SqlText(Shi);

                        dew[14] = StringTable.GetString(190214);

                        dew[15] = SqlText(Person);

                        dew[16] = StringTable.GetString(190214);

                        dew[17] = SqlText(Tel);

                        dew[18] = StringTable.GetString(190214);

                        dew[19] = SqlText(Usercount);

                        dew[20] = StringTable.GetString(190214);

                        dew[21] = SqlText(PayFor);

                        dew[22] = StringTable.GetString(190214);

                        dew[23] = SqlText(banben);

                        dew[24] = StringTable.GetString(374490);

                        dew[25] = SqlText(virualname);

                        dew[26] = StringTable.GetString(90400);

                        // The StringBuilder only ever holds this one joined string. The statement
                        // runs on a new helper built from the fixed entry, and a count above 0
                        // sets flag.
                        sb.Append(string.Concat(dew));

                        bool flag3 = new DbHelperSQL(StringTable.GetString(1211390)).ExecuteSql(sb.ToString()) > 0;

                        if (flag3)

                        {

                            flag = true;

                        }

                    }

                }

                return flag;

        }





        /// <summary>
        /// Assigns ten escaped values (Cusercode through banben), each after its own fixed piece.
        /// It selects the target by the escaped id and narrows it further by the name fragment,
        /// then runs on a helper from the fixed entry. It returns true when the count is at least
        /// 1.
        /// </summary>
        public bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, String virtualname)

        {

            string virualstr = "";

                if (virtualname != null && virtualname != "")

                {

                    virualstr = StringTable.GetString(646265) + SqlText(virtualname) + StringTable.GetString(1928);

                }

                else

                {

                    // This fallback fragment is shared with GetRegisterIDIstop.
                    virualstr = StringTable.GetString(647156);

                }

                string[] @as = new string[25];

                @as[0] = StringTable.GetString(646823);

                @as[1] = SqlText(Cusercode);

                @as[2] = StringTable.GetString(646906);

                @as[3] = SqlText(Company);

                @as[4] = StringTable.GetString(646929);

                @as[5] = SqlText(Sheng);

                @as[6] = StringTable.GetString(646948);

                @as[7] = SqlText(Shi);

                @as[8] = StringTable.GetString(646963);

                @as[9] = SqlText(RegisterType);

                @as[10] = StringTable.GetString(646996);

                @as[11] = SqlText(Person);

                @as[12] = StringTable.GetString(647017);

                @as[13] = SqlText(Tel);

                @as[14] = StringTable.GetString(647034);

                @as[15] = SqlText(Usercount);

                @as[16] = StringTable.GetString(647061);

                @as[17] = SqlText(Payfor);

                @as[18] = StringTable.GetString(647082);

                @as[19] = SqlText(banben);

                @as[20] = StringTable.GetString(647103);

                @as[21] = SqlText(id);

                @as[22] = StringTable.GetString(647217);

                @as[23] = virualstr;

                @as[24] = StringTable.GetString(88472);

                string strSql = string.Concat(@as);

                return new DbHelperSQL(StringTable.GetString(1211390)).ExecuteSql(strSql) >= 1;

        }





        public DataTable GetRegisterIDIstop(String virtualname)

        {

            string virualstr = "";

                if (virtualname != null && virtualname != "")

                {

                    virualstr = StringTable.GetString(646265) + SqlText(virtualname) + StringTable.GetString(1928);

                }

                else

                {

                    virualstr = StringTable.GetString(647156);

                }

                // The name fragment sits between a fixed prefix and suffix, and the first result
                // table is returned as is.
                string strSql = StringTable.GetString(8928231) + virualstr + StringTable.GetString(647386);

                return new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

        }





        public DataTable GetAll()

        {


                // A fixed statement with no caller values, run on a helper from the fixed entry.
                string strSql = StringTable.GetString(8928385);

                DataTable dataTable = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                return dataTable;

        }



        public DataTable GetAllRegisterInfo(String virtualname)

        {


                string virualstr = "";

                if (virtualname != null && virtualname != "")

                {

                    virualstr = StringTable.GetString(646265) + SqlText(virtualname) + StringTable.GetString(1928);

                }

                else

                {

                    // Uses the same fallback fragment as the paged GetisstopUserRegister.
                    virualstr = StringTable.GetString(646286);

                }

                string strSql = StringTable.GetString(8928709) + virualstr + StringTable.GetString(3572787);

                DataTable dataTable = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                return dataTable;

        }





        public DataTable GetDataBy(String virualname)

        {

                if (virualname != null && virualname != "")

                {

                    virualname = StringTable.GetString(646265) + SqlText(virualname) + StringTable.GetString(7386);

                }

                else

                {

                    virualname = StringTable.GetString(648222);

                }

                // The name fragment sits between a fixed prefix and suffix, with its own fallback
                // piece when no name is given.
                string strSql = StringTable.GetString(648289) + virualname + StringTable.GetString(648400);

                DataTable dataTable = new DbHelperSQL(StringTable.GetString(1211390)).Query(strSql).Tables[0];

                return dataTable;

        }



        /// <summary>
        /// 取得登记记录总数
        /// </summary>
        /// <returns></returns>
        public int GetUserRegisterCount(DbHelperSQL stock, String VirualName)

        {


                if (VirualName != null && VirualName != "")

                {

                    // deleteinfo uses the same fragment pieces and fallback.
                    VirualName = StringTable.GetString(647427) + SqlText(VirualName) + StringTable.GetString(1928);

                }

                else

                {

                    VirualName = StringTable.GetString(1208349);

                }

                string strSql = StringTable.GetString(1208422) + VirualName + StringTable.GetString(1208590);

                DataTable GetDT = stock.Query(strSql).Tables[0];

                // Parses the first cell of the first result row as an int. An empty result throws
                // at Rows[0], and non-numeric text throws a FormatException.
                return Convert.ToInt32(GetDT.Rows[0][0].ToString());

        }



        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="pcid"></param>
        /// <param name="uniqueid"></param>
        /// <returns></returns>
        public bool deleteinfo(DbHelperSQL stock, String pcid, String uniqueid, String VirualName)
        {

                if (VirualName != null && VirualName != "")

                {

                    VirualName = StringTable.GetString(647427) + SqlText(VirualName) + StringTable.GetString(1928);

                }

                else

                {

                    VirualName = StringTable.GetString(1208349);

                }

                bool flag = false;


                // The escaped uniqueid is followed by a fixed closing piece, then the name
                // fragment and a fixed suffix.
                string[] y = new string[5];

                y[0] = StringTable.GetString(1208595);

                y[1] = SqlText(uniqueid);

                y[2] = StringTable.GetString(7386);

                y[3] = VirualName;

                y[4] = StringTable.GetString(764748);

                string strSql = string.Concat(y);

                // Executes on a helper built from the fixed StringTable entry; true means
                // ExecuteSql returned a count above 0.
                flag = new DbHelperSQL(StringTable.GetString(1211390)).ExecuteSql(strSql) > 0;

                return flag;

        }



        /// <summary>
        /// 清除约车用户信息
        /// </summary>
        /// <returns></returns>
        public bool DelAllUser(DbHelperSQL stock, string VirualName)
        {

                if (VirualName != null && VirualName != "")

                {

                    VirualName = StringTable.GetString(1208733) + SqlText(VirualName) + StringTable.GetString(7386);

                }

                else

                {

                    VirualName = StringTable.GetString(648452);

                }

                bool flag = false;

                // The only caller value in this statement is the name fragment, placed between a
                // fixed prefix and suffix; with no name, the fixed fallback fragment takes its
                // place. It runs on the supplied helper, and a count above 0 gives true.
                string mySql = StringTable.GetString(1208764) + VirualName + StringTable.GetString(28537);

                flag = (stock.ExecuteSql(mySql) > 0);

                return flag;
        }



    }

}
