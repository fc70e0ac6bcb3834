/*
 * Each method turns a request into one database query and reduces the result to a string, a
 * DataSet or a bool. The query text comes from a looked-up template, filled by string.Format or
 * string.Concat with values read from a model or passed in. The query runs against the helper that
 * SQLDBManger.getDbHelper returns for a database name, which comes either from the caller or from
 * the model. The methods share no instance state and can be called in any order. The two report
 * methods do write several values back into the caller's model before reading from it.
 */
using System;
using System.Data;
using System.Text;
using QP = Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 工控 - 接口转发
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 生成单据编码
        /// </summary>
        /// <param name="model">条件model</param>
        /// <returns></returns>
        public string GetBillCode(Model.JsonClass.GetBillCodeModel model)
        {
            string Loginid = string.Empty;  //用户标志
            // The first query is built from a template alone, formatted with an argument array
            // whose size is a looked-up constant.
            Loginid = string.Format(QP.StringTable.GetString(5148342), QP.ObjectArrayFactory.CreateArray(QP.IntConstants.GetInt(264128)));
            // The scalar is converted with Convert.ToInt32 and compared with a looked-up
            // threshold. The second query is built and run only when the count exceeds it.
            if (Convert.ToInt32(QP.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(QP.SingletonHolder1074.GetDbName(model)), Loginid)) > QP.IntConstants.GetInt(264132))
            {
                string cus = QP.StringTable.GetString(5148542);
                // The second template's arguments are two model values followed by two text forms
                // of the model's date, written in that order.
                object[] doc = QP.ObjectArrayFactory.CreateArray(QP.IntConstants.GetInt(264136));
                doc[QP.IntConstants.GetInt(264140)] = QP.ProtectedHolder004.GetValue(model);
                doc[QP.IntConstants.GetInt(264144)] = QP.StaticHolder066.GetValue(model);
                DateTime date = QP.SingletonHolder0792.GetDate(model);
                doc[QP.IntConstants.GetInt(264148)] = QP.SentinelEmpty138.FormatDate(ref date);
                // FormatDate takes the date by ref. The date is read from the model again so that
                // the second formatter starts from the model's value and not from whatever the
                // first call left in the local.
                date = QP.SingletonHolder0792.GetDate(model);
                doc[QP.IntConstants.GetInt(264152)] = QP.QuartzAtlas.FormatDate(ref date);
                Loginid = string.Format(cus, doc);
                return QP.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(QP.SingletonHolder1074.GetDbName(model)), Loginid).ToString();
            }
            // When the check fails, the empty string is returned instead of running the second
            // query.
            return "";
        }
        /// <summary>
        /// 装单皮筛选 - 见表 - Bill_Type_F
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <returns></returns>
        public string GetBusinessReportByBillTypes(string DbName)
        {

            string warpperSkin = "";//装单皮
            string Loginid = string.Format(QP.StringTable.GetString(292348), QP.ObjectArrayFactory.CreateArray(QP.IntConstants.GetInt(264156)));//用户名
            // The settings row is loaded into a fresh DataTable. Only the first row's cell is used
            // further down.
            DataTable dtBillType = QP.SingletonHolder0995.GetDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Loginid.ToString(), new DataTable());      //指定类型
            if (dtBillType.Rows.Count > QP.IntConstants.GetInt(264160))
            {
                // The branch turns whether the first row's cell is null or empty into 1 or 0 and
                // compares that with a looked-up integer.
                if ((string.IsNullOrEmpty(dtBillType.Rows[QP.IntConstants.GetInt(264164)][QP.StringTable.GetString(253272)].ToString()) ? 1 : 0) == QP.IntConstants.GetInt(264168))
                {
                    string arrayBillType = dtBillType.Rows[QP.IntConstants.GetInt(264172)][QP.StringTable.GetString(253272)].ToString();
                    char[] arraySign = QP.CharArrayFactory.CreateArray(QP.IntConstants.GetInt(264176));
                    arraySign[QP.IntConstants.GetInt(264180)] = (char)QP.IntConstants.GetInt(264184);
                    string[] arrARRAY = arrayBillType.Split(arraySign);  //拆分后的类型ID
                    string condition = "";
                    // The start index and the step both come from looked-up constants. Each split
                    // part is resolved through Billtype.GetBIllId against the same database.
                    for (int iARRAY = QP.IntConstants.GetInt(264188); iARRAY < arrARRAY.Length; iARRAY += QP.IntConstants.GetInt(264196))
                    {
                        //将表中的类型ID转换成子查询的字符串
                        string sqlsubBill = QP.EagerKeel.ConvertToString(Billtype.GetBIllId(arrARRAY[iARRAY], DbName)/*根据类型ID获取单据类型*/);
                        // Only non-empty resolutions are kept. Each kept one is appended followed
                        // by a separator S. For example, parts resolving to "p", "" and "q" give
                        // "p" + S + "q" + S.
                        if ((string.IsNullOrEmpty(sqlsubBill) ? 1 : 0) == QP.IntConstants.GetInt(264192))
                        {
                            condition = string.Concat(condition, sqlsubBill, QP.StringTable.GetString(248));
                        }
                    }
                    string cus = QP.StringTable.GetString(1928);//分割
                    string doc = condition;
                    char[] trimSign = QP.CharArrayFactory.CreateArray(QP.IntConstants.GetInt(264200));
                    trimSign[QP.IntConstants.GetInt(264204)] = (char)QP.IntConstants.GetInt(264208);
                    // The trailing trim character is stripped from the end of the collected text.
                    // Every remaining S is replaced by another looked-up string, and the result is
                    // wrapped on both sides by the same string that is assigned to cus.
                    warpperSkin = string.Concat(cus, doc.TrimEnd(trimSign).Replace(QP.StringTable.GetString(248), QP.StringTable.GetString(190214)), QP.StringTable.GetString(1928));
                }
                return warpperSkin;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 获取账户的 - Wo_ol_inte_def - indexID - Etype
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public string GetBelratorDefEtypeID(string DbName, string loginid)
        {
            // Apostrophes in loginid are doubled so they stay inside the SQL string literal. A
            // null loginid becomes nothing under string.Concat. The whole concatenation, login id
            // included, is then used as the format string, so any braces in loginid are parsed by
            // string.Format too.
            string Loginid = string.Format(string.Concat(QP.StringTable.GetString(5148948), loginid == null ? loginid : loginid.Replace("'", "''"), QP.StringTable.GetString(1928)), QP.ObjectArrayFactory.CreateArray(QP.IntConstants.GetInt(264212)));//用户名
            DataTable dtBillType = QP.SingletonHolder0995.GetDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Loginid.ToString(), new DataTable());      //指定类型
            if (dtBillType.Rows.Count > QP.IntConstants.GetInt(264216))
            {
                // Only the named column of the first row is returned as text. An empty result set
                // yields the empty string.
                return dtBillType.Rows[QP.IntConstants.GetInt(264220)][QP.StringTable.GetString(5149063)].ToString();
            }
            return "";
        }
        /// <summary>
        /// Json条件去查财务报表 - 资产负债表报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataSet GetBalanceSheetReport(Model.JsonClass.GetBalanceSheetReport model)
        {
            // The model is changed in place. One property is set to either of two looked-up
            // strings, depending on whether another property equals the first of them, so the
            // caller's object keeps these values after the call.
            if (string.Equals(QP.Token034.GetValue(model), QP.StringTable.GetString(70850))) { QP.SingletonHolder0602.SetValue(model, QP.StringTable.GetString(913)); }
            else { QP.SingletonHolder0602.SetValue(model, QP.StringTable.GetString(70850)); }
            // A third property is overwritten only when this value matches the same looked-up
            // string. Otherwise it keeps what the caller supplied.
            if (string.Equals(QP.SingletonHolder0483.GetValue(model), QP.StringTable.GetString(70850)))
            {
                QP.AmberEmber.SetValue(model, QP.StringTable.GetString(614128));
            }
            string cus = QP.StringTable.GetString(5149084);
            object[] Doc = QP.ObjectArrayFactory.CreateArray(QP.IntConstants.GetInt(264224));
            Doc[QP.IntConstants.GetInt(264228)] = QP.FieldReader01.GetValue(model);
            Doc[QP.IntConstants.GetInt(264232)] = QP.ProtectedHolder135.GetValue(model);
            Doc[QP.IntConstants.GetInt(264236)] = QP.FieldReader02.GetValue(model);
            Doc[QP.IntConstants.GetInt(264240)] = QP.SingletonHolder0483.GetValue(model);
            Doc[QP.IntConstants.GetInt(264244)] = QP.Token034.GetValue(model);
            // Five model values, read after the adjustments above, fill the template. The
            // resulting text is run as a DataSet query against the database named by the model.
            string Conditions = string.Format(cus, Doc);//序列化及添加方法         
            return QP.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(QP.SingletonHolder1074.GetDbName(model)), Conditions);
        }

        /// <summary>
        /// Json条件去查财务报表 - 利润表报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataSet GetIncomeStatementReport(Model.JsonClass.GetIncomeStatementReport model)
        {
            // This uses the same in-place adjustment as the balance-sheet method, but through this
            // model type's own accessors.
            if (string.Equals(QP.SingletonHolder19.GetValue(model), QP.StringTable.GetString(70850))) { QP.SingletonHolder0615.SetValue(model, QP.StringTable.GetString(913)); }
            else { QP.SingletonHolder0615.SetValue(model, QP.StringTable.GetString(70850)); }
            if (string.Equals(QP.FieldReader03.GetValue(model), QP.StringTable.GetString(70850)))
            {
                QP.Marker113.SetValue(model, QP.StringTable.GetString(614128));
            }
            string cus = QP.StringTable.GetString(5149346);
            object[] Doc = QP.ObjectArrayFactory.CreateArray(QP.IntConstants.GetInt(264248));
            Doc[QP.IntConstants.GetInt(264252)] = QP.SelfHolder0342.GetValue(model);
            Doc[QP.IntConstants.GetInt(264256)] = QP.InstanceHolder063.GetValue(model);
            Doc[QP.IntConstants.GetInt(264260)] = QP.SingletonHolder1298.GetValue(model);
            Doc[QP.IntConstants.GetInt(264264)] = QP.SelfHolder0872.GetValue(model);
            Doc[QP.IntConstants.GetInt(264268)] = QP.FieldReader03.GetValue(model);
            Doc[QP.IntConstants.GetInt(264272)] = QP.SingletonHolder19.GetValue(model);
            Doc[QP.IntConstants.GetInt(264276)] = QP.SentinelPrimary144.GetValue(model);
            // Seven model values fill this template, including the two just compared, and the text
            // is run as a DataSet query.
            string Conditions = string.Format(cus, Doc);//序列化及添加方法         
            return QP.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(QP.SingletonHolder1074.GetDbName(model)), Conditions);
        }
        /// <summary>
        /// 判断红冲等记账凭证是否为当日
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public static bool RedAccountMustTodayBill(string DbName)
        {
            // The query is a fixed looked-up string with no parameters, so the result depends only
            // on the chosen database.
            string sql_RedAccountMustTodayBill = QP.StringTable.GetString(5204838);
            DataTable dtBillType = QP.SingletonHolder0995.GetDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql_RedAccountMustTodayBill.ToString(), new DataTable());      //指定类型
            // Each of the three outcomes is its own looked-up integer turned into a bool by
            // comparing it with zero: a matching cell, a non-matching cell, and no rows.
            if (dtBillType.Rows.Count > QP.IntConstants.GetInt(264768))
            {
                if (string.Equals(dtBillType.Rows[QP.IntConstants.GetInt(264772)][QP.StringTable.GetString(253272)].ToString(), QP.StringTable.GetString(253293)))
                {
                    return QP.IntConstants.GetInt(264776) != 0;
                }
                else
                {
                    return QP.IntConstants.GetInt(264780) != 0;
                }
            }
            else
            {
                return QP.IntConstants.GetInt(264784) != 0;
            }
        }
        /// <summary>
        /// 判断账户是否需要管理员审核账户
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BaseInfo"></param>
        /// <returns></returns>
        public static bool SubmitGoAuditGoAccount(string DbName, string BaseInfo)
        {
            // The default result is a looked-up integer compared with zero. It is replaced only
            // when the count check below passes.
            bool Flag = QP.IntConstants.GetInt(264788) != 0;
            string sql = "";
            // One specific BaseInfo value is swapped for another before the query is built. Any
            // other value, null included, is used as given.
            if (string.Equals(BaseInfo, QP.StringTable.GetString(5205000))) { BaseInfo = QP.StringTable.GetString(5205023); }
            // BaseInfo is placed between two fixed fragments with its apostrophes doubled. No
            // string.Format is applied here, so braces in it stay literal.
            sql = string.Concat(QP.StringTable.GetString(5205068), BaseInfo == null ? BaseInfo : BaseInfo.Replace("'", "''"), QP.StringTable.GetString(5205189));
            if (Convert.ToInt32(QP.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql)) > QP.IntConstants.GetInt(264792))
            {
                Flag = QP.IntConstants.GetInt(264796) != 0;
            }
            return Flag;
        }

        /// <summary>
        /// 判断单据需要选择转出账户
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public static string IsMoveBillOutKTypeID(string DbName, string loginid)
        {
            string flag = "";
            // Unlike GetBelratorDefEtypeID, this uses plain concatenation without string.Format,
            // so braces in loginid are not parsed.
            string Loginid = string.Concat(QP.StringTable.GetString(5205232), loginid == null ? loginid : loginid.Replace("'", "''"), QP.StringTable.GetString(1928));//用户名
            DataTable dtBillType = QP.SingletonHolder0995.GetDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Loginid.ToString(), new DataTable());      //指定类型
            if (dtBillType.Rows.Count > QP.IntConstants.GetInt(264800))
            {
                // The first row's cell is returned only when its null-or-empty flag matches a
                // looked-up integer. Otherwise the method returns the empty string.
                if ((string.IsNullOrEmpty(dtBillType.Rows[QP.IntConstants.GetInt(264804)][QP.StringTable.GetString(5205327)].ToString()) ? 1 : 0) == QP.IntConstants.GetInt(264808))
                {
                    flag = dtBillType.Rows[QP.IntConstants.GetInt(264812)][QP.StringTable.GetString(5205327)].ToString();
                }
            }
            return flag;
        }

        /// <summary>
        /// 判断是否开启库存权限
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public static bool StockPermissionsFailure(string DbName)
        {
            // The result starts from one looked-up integer and is replaced only when the first
            // row's cell equals a specific looked-up string. No rows, or any other value, keeps
            // the starting value.
            bool flag = QP.IntConstants.GetInt(264816) != 0;
            string sql = QP.StringTable.GetString(5205364);
            DataTable dtBillType = QP.SingletonHolder0995.GetDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql.ToString(), new DataTable());      //指定类型
            if (dtBillType.Rows.Count > QP.IntConstants.GetInt(264820))
            {
                if (string.Equals(dtBillType.Rows[QP.IntConstants.GetInt(264824)][QP.StringTable.GetString(253272)].ToString(), QP.StringTable.GetString(253293)))
                {
                    flag = QP.IntConstants.GetInt(264828) != 0;
                }
            }
            return flag;
        }

    }
}
