/*
 * Provides the base class's shared fields and database helpers for login, admin, serial-coding and
 * price-dispatch bill checks. Each query method gets a database helper from the database name it
 * is given and builds SQL text from string-table fragments plus caller values. It runs that SQL
 * and reduces the first row or scalar result to a string, flag or count test. SubDispatchUserBill
 * chains these steps: it derives a bill key, reads the dispatch rows through
 * GetDispatchUserBillTable, then runs one update statement against the model's database.
 * DayConvertDate only does date arithmetic.
 */
using Model;
using Model.JsonClass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using DBUtility;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 后台以及手机客户端的基类接口函数
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 系统版本
        /// </summary>
        public string EditionName = InstanceHolder1312.Convert(SingletonHolder1387.Convert(string.Empty));

        private ImageQueryService pubcls = new ImageQueryService();

        /// <summary>
        /// These eight fields all start from string-table entry 913, the same value that IsWltAdmin
        /// and IsSerialRelation compare query columns against.
        /// </summary>
        public string PNum = StringTable.GetString(913);

        public string KNum = StringTable.GetString(913);

        public string KNum2 = StringTable.GetString(913);

        public string BNum = StringTable.GetString(913);

        public string ANum = StringTable.GetString(913);

        public string SNum = StringTable.GetString(913);

        public string ENum = StringTable.GetString(913);

        public string DNum = StringTable.GetString(913);

        /// <summary>
        /// Static, so one value is shared by every instance and subclass; assigning it anywhere
        /// changes it for all of them.
        /// </summary>
        public static int PageSize = IntConstants.GetInt(269088);

        public static string pricelen = StringTable.GetString(5302150);

        /// <summary>
        /// ObneniaId的值获取；
        /// </summary>
        public string GetObneniaId(string loginId, string dbName)
        {
            string ObneniaId = "";
            // The login id goes straight into the SQL text rather than a parameter, so it is
            // passed through EscapeSqlValue before formatting.
            string sqlstr = string.Format(StringTable.GetString(5092578), EscapeSqlValue(loginId));
            try
            {
                // Any exception from the lookup or from calling ToString on its result is
                // swallowed, so the method then returns the empty string it started with.
                ObneniaId = SingletonHolder0173.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(dbName), sqlstr).ToString();
            }
            catch (Exception)
            {
            }
            return ObneniaId;
        }
        /// <summary>
        /// 对较长的字符串做替换处理；
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <returns>返回处理后的字符串</returns>
        public static string NormalizeText(string str)
        {
            // Replacement only happens when the marker string is found past a constant position; a
            // null str throws here because IndexOf is called on it.
            if (str.IndexOf(StringTable.GetString(27680)) > IntConstants.GetInt(259460))
            {
                // Both steps trim before replacing and map two different fragments to the same
                // replacement text, so the order of the two lines does not change the result.
                str = str.Trim().Replace(StringTable.GetString(5092756), StringTable.GetString(14143));
                str = str.Trim().Replace(StringTable.GetString(5092765), StringTable.GetString(14143));
            }
            return str;
        }

        /// <summary>
        /// 判断是否是企业管理员；
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="LoginId"></param>
        /// <returns>为True为是企业管理员，为False不是企业管理员；</returns>
        public bool IsWltAdmin(string DBName, string LoginId)
        {
            // This starting value never reaches the caller, because the if/else branches and the
            // catch each assign result.
            bool result = IntConstants.GetInt(259464) != 0;
            try
            {
                SqlParameter[] paramsinfo = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(259468));
                // Unlike the other lookups here, the login id reaches SQL only as a named
                // parameter, not through escaped text.
                paramsinfo[IntConstants.GetInt(259472)] = new SqlParameter(StringTable.GetString(5092774), LoginId);
                string sqlstr = string.Format(StringTable.GetString(5092791), ObjectArrayFactory.CreateArray(IntConstants.GetInt(259476)));
                DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlstr, paramsinfo), IntConstants.GetInt(259480)));
                // With no rows, the user is not found and the else branch's constant decides the
                // result.
                if (dt.Rows.Count > IntConstants.GetInt(259484))
                {
                    string Oplist = dt.Rows[IntConstants.GetInt(259488)][StringTable.GetString(5093035)].ToString();
                    // The Oplist column is matched against entry 913, the same text the number
                    // fields default to; any other value falls to the else branch.
                    if (string.Equals(Oplist, StringTable.GetString(913)))
                    {
                        result = IntConstants.GetInt(259492) != 0;
                    }
                    else
                    {
                        result = IntConstants.GetInt(259496) != 0;
                    }
                }
                else
                {
                    result = IntConstants.GetInt(259500) != 0;
                }
            }
            catch (Exception e)
            {
                // A query failure is logged by message only and turned into a fixed flag, so
                // callers cannot tell an error from a normal answer.
                result = IntConstants.GetInt(259504) != 0;
                Holder031.Log(e.Message);
            }
            return result;
        }
        /// <summary>
        /// 将前一天的某天数转成日期格式；
        /// </summary>
        /// <param name="Day">Day为0则为今日，为1则为昨天；</param>
        /// <returns>返回日期列表，前为今日，后为往前推Day天的日期</returns>
        public List<string> DayConvertDate(string Day)
        {
            DateTime Today = DateTime.Now;
            string SToday = SingletonSentinel141.Format(ref Today, StringTable.GetString(5093050));
            Today = DateTime.Now;
            // Day is negated so a positive count moves backward: with Day "1" the second entry is
            // yesterday. Convert.ToInt32 returns 0 for null, giving today twice, and throws
            // FormatException for non-numeric text.
            Today = InstanceHolder0702.AddDays(ref Today, -Convert.ToInt32(Day));
            string YToday = SingletonSentinel141.Format(ref Today, StringTable.GetString(5093050));
            List<string> NewList = new List<string>();
            NewList.Add(SToday);
            // Both entries use the same format string, with today first and the shifted date
            // second.
            NewList.Add(YToday);
            return NewList;
        }
        /// <summary>
        /// 判断是否是编码类型为序列化管理类型的，为True为是，为False为不是；
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public bool IsSerialRelation(string DbName)
        {
            // Only a matching column value in the first row changes this flag; no rows or a failed
            // query leave the default.
            bool IsSR = IntConstants.GetInt(259544) != 0;
            DataTable dt = new DataTable();
            string sql = StringTable.GetString(5093979);
            try
            {
                dt = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql);
                if (dt.Rows.Count > IntConstants.GetInt(259548))
                {
                    if (string.Equals(dt.Rows[IntConstants.GetInt(259552)][StringTable.GetString(4235679)].ToString(), StringTable.GetString(913)))
                        IsSR = IntConstants.GetInt(259556) != 0;
                }
            }
            catch (Exception e)
            {
                // Failures are logged with a fixed prefix and not rethrown, so the caller receives
                // the default flag.
                Holder031.Log(SingletonHolder0104.Concat(StringTable.GetString(5094106), e.Message));
            }
            return IsSR;
        }
        /// <summary>
        /// 判断客户端传递来的单据是否是调价单；
        /// </summary>
        /// <param name="dbName">企业系统名称</param>
        /// <param name="billID">单据ID</param>
        /// <param name="DispatchType">调价类型</param>
        /// <returns>True为调价单，False不是调价单；</returns>
        public bool IsDispatchBill(string dbName, string billID, string DispatchType)
        {
            string[] str = StringArrayFactory.CreateArray(IntConstants.GetInt(259560));
            str[IntConstants.GetInt(259564)] = StringTable.GetString(5094161);
            // The bill id and dispatch type are escaped and placed between fixed fragments; the
            // five slots are concatenated in index order.
            str[IntConstants.GetInt(259568)] = EscapeSqlValue(billID);
            str[IntConstants.GetInt(259572)] = StringTable.GetString(5094284);
            str[IntConstants.GetInt(259576)] = EscapeSqlValue(DispatchType);
            str[IntConstants.GetInt(259580)] = StringTable.GetString(1928);
            string sqlstr = string.Concat(str);
            // The scalar is unboxed straight to int, so a null or non-int result throws; there is
            // no catch, so the exception reaches the caller.
            return (int)SingletonHolder0173.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(dbName), sqlstr) > IntConstants.GetInt(259584);
        }
        /// <summary>
        /// 判断客户端传递来的调价单的审核人是兼经销商的员工还是经销商负责人，如果是，则返回经销商编码，如果不是，则返回空；
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="billID"></param>
        /// <param name="DispatchType"></param>
        /// <returns></returns>
        public string IsDispatchUserBill(string DbName, string billID, string DispatchType)
        {
            string[] str = StringArrayFactory.CreateArray(IntConstants.GetInt(259588));
            str[IntConstants.GetInt(259592)] = StringTable.GetString(5094325);
            str[IntConstants.GetInt(259596)] = EscapeSqlValue(billID);
            str[IntConstants.GetInt(259600)] = StringTable.GetString(5094575);
            str[IntConstants.GetInt(259604)] = EscapeSqlValue(DispatchType);
            str[IntConstants.GetInt(259608)] = StringTable.GetString(5094620);
            string sqlstr = string.Concat(str);
            // Only the first table of the returned set is used; the extra integer argument passed
            // to the query is a constant.
            DataTable udt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(Marker104.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlstr, IntConstants.GetInt(259612)), IntConstants.GetInt(259616)));
            if (udt.Rows.Count > IntConstants.GetInt(259620))
            {
                // Returns the code column of the selected row; with no rows the caller gets "" as
                // the negative answer.
                return udt.Rows[IntConstants.GetInt(259624)][StringTable.GetString(804958)].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 经销商对审核人是兼经销商的员工的调价单的审核；
        /// </summary>
        /// <param name="model">对象模型；</param>
        /// <returns>为True成功，为False失败；</returns>
        public bool SubDispatchUserBill(DispatchUserGetBillObject model)
        {
            // The second model value serves both as an argument to GetBIllId and as the database
            // name for the read and the later update.
            string dispatchKey = Billtype.GetBIllId(SelfHolder067.Get(model), SingletonHolder1074.Get(model));
            DataTable DT = GetDispatchUserBillTable(dispatchKey, InstanceHolder16.Get(model), SingletonHolder1074.Get(model));
            string salesreportdispatchIdlist = "";
            // Each row overwrites the id, so only the last row's value is used; an empty table
            // leaves it as "".
            foreach (DataRow dr in DT.Rows)
            {
                salesreportdispatchIdlist = dr[StringTable.GetString(740713)].ToString();
            }
            //更新sql语句
            string[] str = StringArrayFactory.CreateArray(IntConstants.GetInt(259628));
            // The slots alternate escaped model values with the separator fragment 190214; the
            // same Marker058 value fills two consecutive slots.
            str[IntConstants.GetInt(259632)] = StringTable.GetString(5094657);
            str[IntConstants.GetInt(259636)] = EscapeSqlValue(SingletonHolder09.Get(model));
            str[IntConstants.GetInt(259640)] = StringTable.GetString(190214);
            str[IntConstants.GetInt(259644)] = EscapeSqlValue(SelfHolder067.Get(model));
            str[IntConstants.GetInt(259648)] = StringTable.GetString(190214);
            str[IntConstants.GetInt(259652)] = EscapeSqlValue(dispatchKey);
            str[IntConstants.GetInt(259656)] = StringTable.GetString(190214);
            str[IntConstants.GetInt(259660)] = EscapeSqlValue(InstanceHolder16.Get(model));
            str[IntConstants.GetInt(259664)] = StringTable.GetString(190214);
            str[IntConstants.GetInt(259668)] = EscapeSqlValue(SingletonHolder0183.Get(model));
            str[IntConstants.GetInt(259672)] = StringTable.GetString(190214);
            str[IntConstants.GetInt(259676)] = EscapeSqlValue(Marker058.Get(model));
            str[IntConstants.GetInt(259680)] = StringTable.GetString(190214);
            str[IntConstants.GetInt(259684)] = EscapeSqlValue(Marker058.Get(model));
            str[IntConstants.GetInt(259688)] = StringTable.GetString(190214);
            DateTime now = DateTime.Now;
            // The current time is formatted into text and embedded directly in the statement.
            str[IntConstants.GetInt(259692)] = SingletonSentinel141.Format(ref now, StringTable.GetString(232995));
            str[IntConstants.GetInt(259696)] = StringTable.GetString(374490);
            // The dispatch id read above is inserted between fragments 374490 and 190322 to
            // complete the statement.
            str[IntConstants.GetInt(259700)] = salesreportdispatchIdlist;
            str[IntConstants.GetInt(259704)] = StringTable.GetString(190322);
            string sqlstr = string.Concat(str);
            // Success means the affected-row count from the update exceeds a constant threshold.
            return SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(model)), sqlstr) > IntConstants.GetInt(259708);
        }

    }
}
