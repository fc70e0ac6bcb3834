/*
 * Serves the phone-side customer (Btype) interface. Most public methods pick a version-specific
 * BasePhoneInterface from the request's EditionName through PhoneInterfaceManger, hand the work to
 * it, and wrap the outcome in a HashObject holding a status code, two message strings and a
 * payload. GetWorkBenchBTypeColligateData, GetBTypeLendPTypeReport and
 * SubmitWorkBenchUnfinishedReason catch every exception and return a failure HashObject instead of
 * throwing. AddBtypeLodeOrMore works on the account book's database helper directly: it runs
 * lookup queries, builds a batch of SQL statements as one string, and executes that batch once at
 * the end. SqlText quotes the values spliced into that SQL.
 */
using BLL;
using DBUtility;
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using RALMEVEL.HashObject;
namespace BLL.Interface
{
    /// <summary>
    /// 功能说明：添加客户表
    /// </summary>
    public partial class AddBtypeBLL: BaseInterfaceBLL 
    {
        public AddBtypeBLL()
        {
        }

        public HashObject GetData(LookBtypeImageRootObject UPback)
        {
            // The versioned interface does the query; nothing here catches its exceptions, so they
            // reach the caller, and any table it returns is reported as CODE_SUCCESS.
            BasePhoneInterface bPI = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            DataTable BtypeInfo = bPI.GetData(UPback.AccBook, UPback.Account);

            return new HashObject(CODE_SUCCESS, "", "", BtypeInfo);
        }
        //去除收尾空格的方法
        public string Trim(string zifu)
        {
            // Despite the name, every Replace removes all occurrences anywhere in the string, not
            // only at the ends, so "a b<td>c" becomes "abc".
            string xin = zifu.Replace(" ", "");
            xin = xin.Replace("\u00A0", ""); //去除不间断空白符  为gbk专用
            xin = xin.Replace("&nbsp;", "");//去除html里空格
            xin = xin.Replace("\t", "");//去除table的空格
            xin = xin.Replace("\r", "");//去除回车符
            xin = xin.Replace("\n", "");//去除换行符
            xin = xin.Replace("^", "");//去除^
            xin = xin.Replace("|", "");//去除|
            // Tag removal is case-sensitive: "<b>" and "<TR>" are removed but "<B>" and "<tr>"
            // stay.
            xin = xin.Replace("<b>", "");//去除<b> 为html专用
            xin = xin.Replace("</b>", "");//去除</b>
            xin = xin.Replace("<strong>", "");//去除<strong>
            xin = xin.Replace("</strong>", "");//去除</strong>
            xin = xin.Replace("</FONT>", "");//去除 </FONT>
            xin = xin.Replace("<td>", "");//去除<td>
            xin = xin.Replace("</td>", "");//去除</td>
            xin = xin.Replace("<TR>", "");//去除<TR>
            xin = xin.Replace("</TR>", "");//去除</TR>
            xin = xin.Replace("<TBODY>", "");//去除<TBODY>
            xin = xin.Replace("</TBODY>", "");//去除</TBODY>
            xin = xin.Replace("<THEAD>", "");//去除<THEAD>
            xin = xin.Replace("</THEAD>", "");//去除</THEAD>
            xin = xin.Replace("<font>", "");//去除<font> 为html专用
            xin = xin.Replace("<div>", "");//去除<div>
            xin = xin.Replace("\n", "");
            xin = xin.Replace("</div>", "");//去除</div>
            xin = xin.Replace("</table>", "");//去除</table>
            xin = xin.Replace("<TR>", "");
            xin = xin.Replace("</TR>", "");
            return xin;
        }

        /// <summary>
        /// 查看客户合法性
        /// </summary>
        /// <returns></returns>
        public HashObject GetCheckPhoneBType(GetCheckPhoneBTypeObject back)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            DataTable BtypeInfo = BPI.GetCheckPhoneBType(back);
            Dictionary<string, object> Data = new Dictionary<string, object>();

            string Code = "";
            string Msg = "";
            string DBtypeClass = "";
            //客户合法性对比
            if (Convert.ToInt32(BtypeInfo.Rows.Count) > 0)
            {
                Code = CODE_SUCCESS;
                Msg = "";
                DBtypeClass = "";
            }
            else
            {
                Code = CODE_FALSE;
                Msg = "";
                DBtypeClass = "";
            }
            return new HashObject(Code, Msg, DBtypeClass, BtypeInfo);
        }

        /// <summary>
        /// 客户工作台整合接口
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetWorkBenchBTypeColligateData(GetWorkBenchBTypeColligateDataObject model)
        {
            // Any exception from the backend or from the dictionary writes below becomes
            // CODE_FALSE, with ex.ToString() as the first message and an empty second message.
            try
            {
                // A null or empty start date returns before any backend call, with the same prompt
                // in both message slots and an empty payload.
                if (String.IsNullOrEmpty(model.startDate))
                {
                    return new HashObject(CODE_FALSE, "请选择起始时间！", "请选择起始时间！", "");
                }
                BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                Dictionary<string, object> Data = new Dictionary<string, object>();
                DataTable dt = new DataTable();
                // Data is replaced by the backend's dictionary. The three keys added below must
                // not already be in it, because Dictionary.Add throws on a duplicate key and the
                // catch then turns the call into a failure.
                Data = BPI.GetWorkBenchBTypeColligateData(model);
                // The A/P-A/R total request reuses the customer ID, start date and account book of
                // the incoming model.
                GetBTypeAPARTotalObject gapt = new GetBTypeAPARTotalObject();
                gapt.BtypeId = model.BtypeId;
                gapt.Date = model.startDate;
                gapt.AccBook = model.AccBook;
                gapt.StaffType = PackedStringReader.ReadString(2981);
                dt = BPI.GetBTypeAPARTotal(gapt, CODE_FALSE);

                // Only the first row is read. On an empty table Number falls back to "0"
                // (CODE_FALSE), while BType and BCAccount fall back to the literal text "null".
                Data.Add("Number", dt.Rows.Count > 0 ? dt.Rows[0]["Number"].ToString() : CODE_FALSE);
                Data.Add("BType", dt.Rows.Count > 0 ? dt.Rows[0]["BType"].ToString() : "null");
                Data.Add("BCAccount", dt.Rows.Count > 0 ? dt.Rows[0]["BCAccount"].ToString() : "null");
                return new HashObject(CODE_SUCCESS, "", "", Data);
            }
            catch (Exception ex) { return new HashObject(CODE_FALSE, MSG_ANYWHERE + ex.ToString(), CODE_NULL, ""); }
        }

        /// <summary>
        /// 客户借出价格接口
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetBTypeLendPTypeReport(GetBTypeLendPTypeReportObject model)
        {
            try
            {
                BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                Dictionary<string, object> Data = new Dictionary<string, object>();
                // Every occurrence of one packed string is replaced with another in the three
                // staff and account filters before the backend sees them. A null value in any of
                // them throws, and the catch returns the fixed failure message.
                model.Account = model.Account.Replace(PackedStringReader.ReadString(2890), PackedStringReader.ReadString(3174));
                model.StaffClassEx = model.StaffClassEx.Replace(PackedStringReader.ReadString(2890), PackedStringReader.ReadString(3174));
                model.StaffClass = model.StaffClass.Replace(PackedStringReader.ReadString(2890), PackedStringReader.ReadString(3174));
                Data = BPI.GetBTypeLendPTypeReport(model); //查权限接口

                // The backend dictionary must hold a DataTable under "BtypeLendPType". It is
                // overwritten in place with the page that GetPageTable returns. The page number is
                // PageIndex converted to int minus a packed integer, and a PageIndex that cannot
                // be converted throws into the catch.
                Data["BtypeLendPType"] = GetPageTable((DataTable)Data["BtypeLendPType"], Convert.ToInt32(model.PageIndex) - PackedDataReader.ReadInt32(676));

                return new HashObject(CODE_SUCCESS, "", "", Data);
            }
            catch (Exception) { return new HashObject(CODE_FALSE, PackedStringReader.ReadString(3198), CODE_NULL, ""); }
        }

        /// <summary>
        /// 未完成原因提交
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public HashObject SubmitWorkBenchUnfinishedReason(SubmitWorkBenchUnfinishedReasonObject m)
        {
            try
            {
                string msg = string.Empty;
                BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(m.EditionName);

                // Both outcomes return CODE_SUCCESS, so callers must read the payload text to tell
                // them apart. Only an exception yields CODE_FALSE.
                if (BPI.SubmitWorkBenchUnfinishedReason(m))
                {
                    msg = "已完成";
                }
                else
                {
                    msg = "未完成";
                }
                return new HashObject(CODE_SUCCESS, "", "", msg);
            }
            catch (Exception) { return new HashObject(CODE_FALSE, PackedStringReader.ReadString(3277), PackedStringReader.ReadString(3286), ""); }
        }

        /// <summary>
        /// Nothing is returned and nothing is caught, so query and execution errors propagate to
        /// the caller.
        /// </summary>
        public void AddBtypeLodeOrMore(SubmitAddOrEditBtype editBtype)
        {
            string allSql = "";
            int editMode = PackedDataReader.ReadInt32(680);
            // With empty Fields, allSql stays empty and the guard at the end sends nothing to the
            // database.
            if (!String.IsNullOrEmpty(editBtype.Fields))
            {
                // Fields is split on a single character read from packed data. Each piece is
                // handled as one field value below, and the fixed Fedit indexes used later must
                // fall inside this array or an IndexOutOfRangeException is thrown.
                string[] Fedit = editBtype.Fields.Split(new char[] { (char)PackedDataReader.ReadInt32(696) });
                string oldLabelFormat = PackedStringReader.ReadString(3351) + SqlText(editBtype.BtypeID) + PackedStringReader.ReadString(4337);
                string oldLabelSql = string.Format(oldLabelFormat, new object[] {
                    SqlText(editBtype.InterfaceID),
                    SqlText(editBtype.Fields).Replace(PackedStringReader.ReadString(2890), PackedStringReader.ReadString(3174)),
                    SqlText(editBtype.BtypeID),
                    DateTime.Now.ToString(PackedStringReader.ReadString(5029)) });
                // Both label tables are read before any statement runs, so they reflect the
                // database as it was before this call's batch.
                DataTable oldLabels = DBUtility.DBManager.SQLDBManger.getDbHelper(editBtype.AccBook).Query(oldLabelSql).Tables[0];
                string newLabelSql = string.Format(string.Concat(new string[] {
                    PackedStringReader.ReadString(5050),
                    SqlText(editBtype.Fields).Replace(PackedStringReader.ReadString(2890), PackedStringReader.ReadString(3174)),
                    PackedStringReader.ReadString(5612),
                    SqlText(editBtype.BtypeID),
                    PackedStringReader.ReadString(5657),
                    DateTime.Now.ToString(PackedStringReader.ReadString(5029)),
                    PackedStringReader.ReadString(5829),
                    SqlText(editBtype.BtypeID),
                    PackedStringReader.ReadString(6147) }));
                DataTable newLabels = DBUtility.DBManager.SQLDBManger.getDbHelper(editBtype.AccBook).Query(newLabelSql).Tables[0];
                // editMode starts from a packed default and changes only when type equals one of
                // two packed strings. Any other type keeps the default, and the check below then
                // chooses between the two branches.
                if (editBtype.type == PackedStringReader.ReadString(2276))
                {
                    editMode = PackedDataReader.ReadInt32(772);
                }
                else if (editBtype.type == PackedStringReader.ReadString(2223))
                {
                    editMode = PackedDataReader.ReadInt32(776);
                }
                if (editMode == PackedDataReader.ReadInt32(780))
                {
                    // Each old label row adds one statement from template 6192. It is filled with
                    // that row's column 7408 value, the interface ID, EmployeesClass, a timestamp,
                    // BtypeClass and one fixed element of Fedit.
                    foreach (DataRow r in oldLabels.Rows)
                    {
                        allSql = allSql + string.Format(PackedStringReader.ReadString(6192), new object[] {
                            r[PackedStringReader.ReadString(7408)],
                            SqlText(editBtype.InterfaceID),
                            editBtype.EmployeesClass,
                            DateTime.Now.ToString(PackedStringReader.ReadString(7421)),
                            editBtype.BtypeClass,
                            SqlText(Fedit[PackedDataReader.ReadInt32(812)]) });
                    }
                    // New label rows use the same template and arguments as the old ones, apart
                    // from the Fedit index.
                    foreach (DataRow r in newLabels.Rows)
                    {
                        allSql = allSql + string.Format(PackedStringReader.ReadString(6192), new object[] {
                            r[PackedStringReader.ReadString(7408)],
                            SqlText(editBtype.InterfaceID),
                            editBtype.EmployeesClass,
                            DateTime.Now.ToString(PackedStringReader.ReadString(7421)),
                            editBtype.BtypeClass,
                            SqlText(Fedit[PackedDataReader.ReadInt32(844)]) });
                    }
                    // Each field adds two statements. When the label lookup returns several rows
                    // the last one wins, and with no rows labelName stays empty.
                    foreach (string field in Fedit)
                    {
                        string labelName = "";
                        string labelSql = PackedStringReader.ReadString(7460) + SqlText(field) + PackedStringReader.ReadString(7592);
                        DataTable labelTable = DBUtility.DBManager.SQLDBManger.getDbHelper(editBtype.AccBook).Query(labelSql).Tables[0];
                        foreach (DataRow r in labelTable.Rows)
                        {
                            labelName = r[PackedStringReader.ReadString(7599)].ToString();
                        }
                        allSql = allSql + string.Format(string.Concat(new string[] {
                            PackedStringReader.ReadString(7624),
                            SqlText(labelName),
                            PackedStringReader.ReadString(7908),
                            SqlText(editBtype.InterfaceID),
                            PackedStringReader.ReadString(7917),
                            SqlText(labelName),
                            PackedStringReader.ReadString(8169) }));
                        allSql = allSql + string.Format(PackedStringReader.ReadString(8208), new object[] {
                            SqlText(field),
                            SqlText(editBtype.BtypeID),
                            SqlText(editBtype.InterfaceID),
                            DateTime.Now.ToString(PackedStringReader.ReadString(7421)) });
                    }
                }
                else
                {
                    // This branch collects the field values already stored for this interface and
                    // customer so it can compare them with the incoming Fields.
                    string existingFields = "";
                    string fieldSql = string.Format(PackedStringReader.ReadString(9086), SqlText(editBtype.InterfaceID), SqlText(editBtype.BtypeID));
                    DataTable fieldTable = DBUtility.DBManager.SQLDBManger.getDbHelper(editBtype.AccBook).Query(fieldSql).Tables[0];
                    foreach (DataRow r in fieldTable.Rows)
                    {
                        if (!String.IsNullOrEmpty(r[PackedStringReader.ReadString(9332)].ToString()))
                        {
                            // Only non-empty values are kept, and each is followed by the
                            // separator string read at 2890.
                            existingFields = existingFields + r[PackedStringReader.ReadString(9332)].ToString() + PackedStringReader.ReadString(2890);
                        }
                    }
                    // TrimEnd removes every trailing occurrence of the character read at 932, not
                    // just the last one.
                    existingFields = existingFields.TrimEnd(new char[] { (char)PackedDataReader.ReadInt32(932) });
                    // allSql is assigned here rather than appended, which starts this branch's
                    // batch.
                    allSql = string.Concat(new string[] {
                        PackedStringReader.ReadString(9345),
                        SqlText(editBtype.InterfaceID),
                        PackedStringReader.ReadString(9446),
                        SqlText(editBtype.BtypeID),
                        PackedStringReader.ReadString(9477),
                        SqlText(editBtype.Fields).Replace(PackedStringReader.ReadString(2890), PackedStringReader.ReadString(3174)),
                        PackedStringReader.ReadString(9522) });
                    // The comparison is exact ordinal equality. The same fields in a different
                    // order or with different spacing count as a change and bring in the extra
                    // statements below.
                    if (existingFields != editBtype.Fields)
                    {
                        string addedSql = string.Format(PackedStringReader.ReadString(9533), DateTime.Now.ToString(PackedStringReader.ReadString(5029)), SqlText(editBtype.InterfaceID), SqlText(editBtype.BtypeID));
                        DataTable addedTable = DBUtility.DBManager.SQLDBManger.getDbHelper(editBtype.AccBook).Query(addedSql).Tables[0];
                        foreach (DataRow r in addedTable.Rows)
                        {
                            allSql = allSql + string.Format(PackedStringReader.ReadString(10653), new object[] {
                                SqlText(editBtype.InterfaceID),
                                SqlText(r[PackedStringReader.ReadString(7408)].ToString()),
                                SqlText(Fedit[PackedDataReader.ReadInt32(988)]),
                                DateTime.Now.ToString(PackedStringReader.ReadString(7421)) });
                        }
                    }
                    foreach (string field in Fedit)
                    {
                        string countSql = string.Concat(new string[] {
                            PackedStringReader.ReadString(11061),
                            SqlText(editBtype.InterfaceID),
                            PackedStringReader.ReadString(9446),
                            SqlText(editBtype.BtypeID),
                            PackedStringReader.ReadString(11186),
                            SqlText(field),
                            PackedStringReader.ReadString(11215) });
                        // The scalar is cast straight to int, so it must come back as a boxed
                        // Int32; a null or long result throws InvalidCastException. The insert
                        // statement is added only when the count equals the packed integer.
                        if ((int)DBUtility.DBManager.SQLDBManger.getDbHelper(editBtype.AccBook).ExecuteScalar(countSql) == PackedDataReader.ReadInt32(1032))
                        {
                            allSql = allSql + string.Format(PackedStringReader.ReadString(11254), new object[] {
                                SqlText(field),
                                SqlText(editBtype.BtypeID),
                                SqlText(editBtype.InterfaceID),
                                DateTime.Now.ToString(PackedStringReader.ReadString(7421)) });
                        }
                    }
                }
            }
            // The whole batch goes out in one ExecuteNonQuery, so its statements run in the order
            // they were appended.
            if (!String.IsNullOrEmpty(allSql))
            {
                DBUtility.DBManager.SQLDBManger.getDbHelper(editBtype.AccBook).ExecuteNonQuery(allSql);
            }
        }

        /// <summary>
        /// Status codes are strings: "1" for success and "0" for failure. CODE_NULL and
        /// MSG_ANYWHERE are both empty.
        /// </summary>
        private const string CODE_SUCCESS = "1";
        private const string CODE_FALSE = "0";
        private const string CODE_NULL = "";
        private const string MSG_ANYWHERE = "";

        private static string SqlText(string value)
        {
            // Each single quote is doubled, so O'Neil becomes O''Neil and the value stays inside a
            // single-quoted SQL literal. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
