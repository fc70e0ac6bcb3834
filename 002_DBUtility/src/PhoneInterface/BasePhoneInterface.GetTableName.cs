/*
 * Each public method here runs one SQL query against a database picked by name and returns the
 * result as a DataTable or reduces it to one string. The database is picked by passing the name
 * through BD.获取连接字符串 into DbHelperSQL.GetDataTableBySql. Values reach SQL as SqlParameters; the
 * one column name taken from a caller goes through QuoteColumnName instead. The members share no
 * state. The two-argument IsGetZENMEFENSysDataValues passes an empty TypeValues to the
 * three-argument one. ZENMEFENGetPTypeImageList first calls GetDispatchBillMode and feeds its
 * result into the image query.
 */
using System.Data;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        #region 更新表数据
        ///// <summary>
        ///// 获取表名
        ///// </summary>
        ///// <param name="DbName"></param>
        ///// <param name="whereCol"></param>
        ///// <param name="whereVal"></param>
        ///// <returns></returns>
        public string GetTableName(string DbName, string whereCol, string whereVal)
        {
            // The empty DataTable is replaced by the query result; returnString stays empty when
            // no row comes back.
            DataTable dt = new DataTable();
            string returnString = string.Empty;
            string[] colvalue = new string[5];
            // BX_Type 0 or 9 separates these rows from the 1 or 8 rows read by GetTableHeaderName.
            // A column name cannot be a parameter, so it is bracket-quoted and only the value is
            // bound: whereCol "Code" gives "... and [Code]=@whereVal".
            colvalue[0] = "select name from BY_AuxiliaryTransactionDefine where BX_Type in(0,9) and ";
            colvalue[1] = QuoteColumnName(whereCol);
            colvalue[2] = "=";
            colvalue[3] = "@whereVal";
            // The empty fifth element adds nothing to the concatenated text.
            colvalue[4] = "";
            string cmdText = string.Concat(colvalue);
            System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter ("@whereVal" , whereVal)
            };
            dt = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DbName), cmdText, sqlParam);
            if (dt.Rows.Count > 0)
            {
                // Only the first column (name) of the first row is used; further matches are
                // ignored.
                returnString = dt.Rows[0][0].ToString();
            }

            return returnString;
        }
        /// <summary>
        /// 获取表头名
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="whereCol"></param>
        /// <param name="whereVal"></param>
        /// <returns></returns>
        public string GetTableHeaderName(string DbName, string whereCol, string whereVal)
        {
            DataTable dt = new DataTable();
            string returnString = string.Empty;
            string[] colvalue = new string[5];
            // This is the same query as GetTableName, but it filters on BX_Type 1 or 8.
            colvalue[0] = "select name from BY_AuxiliaryTransactionDefine where BX_Type in(1,8) and ";
            colvalue[1] = QuoteColumnName(whereCol);
            colvalue[2] = "=";
            colvalue[3] = "@whereVal";
            colvalue[4] = "";
            string cmdText = string.Concat(colvalue);
            System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter ("@whereVal" , whereVal)
            };
            dt = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DbName), cmdText, sqlParam);
            if (dt.Rows.Count > 0)
            {
                returnString = dt.Rows[0][0].ToString();
            }

            return returnString;
        }

        private static string QuoteColumnName(string columnName)
        {
            // Closing brackets are doubled so the name cannot end the identifier early: "a]b"
            // becomes "[a]]b]" and null becomes "[]".
            return "[" + (columnName ?? string.Empty).Replace("]", "]]") + "]";
        }
        ///// <summary>
        ///// 获取平板版登录数据
        ///// </summary>
        ///// <returns></returns>
        public DataTable GetPigeonLoginIdByID(string DBName, string loginID)
        {
            // Every column of every row matching the login ID is returned unchanged.
            string cmdText = "select * from pigeon_login_info where  nvarchar_loginid =@loginID ";
            System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter ("@loginID" , loginID)
            };
            return DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DBName), cmdText, sqlParam);
        }

        public string GetDispatchBillMode(string DBName)
        {
            string mode = "";
            // The value comes from nvarchar_functioncontent in the first row named
            // DispatchBillMode, or "" when there is none; ZENMEFENGetPTypeImageList passes it on
            // as @Status.
            DataTable dt = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DBName), "select * from gy_function where nvarchar_functionname='DispatchBillMode'");
            if (dt.Rows.Count > 0)
            {
                mode = dt.Rows[0]["nvarchar_functioncontent"].ToString();
            }
            return mode;
        }

        ///// <summary>
        ///// 获取员工姓名
        ///// </summary>
        ///// <param name="strInfo"></param>
        ///// <returns></returns>
        public DataTable GetUserInfo(string strInfo, string DBName)
        {
            DataTable dt = new DataTable();
            // The query runs only when GetLength reports a positive length; otherwise a
            // column-less empty DataTable is returned.
            if (strInfo.GetLength() > 0)
            {
                // The value is wrapped in % inside SQL, so TypeValues matches when it contains
                // strInfo anywhere; % or _ typed into strInfo still act as LIKE wildcards.
                string cmd = "select * from gy_user t where t.TypeValues like '%' + @strInfo + '%'";
                System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter ("@strInfo" , strInfo)
                };
                dt = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DBName), cmd, sqlParam);
            }
            return dt;
        }
        public string GetLoginName(string loginID, string DBName)
        {
            string CodeName = "";
            // Both sides are wrapped in commas, so @loginID can be a comma list. For "3,17",
            // employee 17 gives ",17," and is found in ",3,17,"; employee 1 gives ",1," and is
            // not.
            string cmdText = "select * from gy_employee t where charindex(','+convert (varchar(max), t.employeeid)+ ',', ','+convert (varchar(max), @loginID)+ ',')>0";
            System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter ("@loginID" , loginID)
            };
            DataTable dt = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DBName), cmdText, sqlParam);
            foreach (DataRow row in dt.Rows)
            {
                // Each row overwrites CodeName, so the last returned row's Name wins; "" when
                // nothing matches.
                CodeName = row["Name"].ToString();
            }
            return CodeName;
        }

        ///// <summary>
        ///// 获取推广总站域名信息
        ///// </summary>
        ///// <returns></returns>
        public string GetUrlAddress(string DbName)
        {
            string cmdText = "select t.TypeValues from sys_data t where typename='urlHref' ";
            DataTable dt = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DbName), cmdText);
            string str = "";
            if (dt.Rows.Count > 0)
            {
                // The first row's TypeValues is used; with no row, str stays "".
                str = dt.Rows[0]["TypeValues"].ToString();
            }
            string url = str;
            //去掉 / 符号
            str = url.TrimEnd('/');
            return str + "/";
        }

        ///// <summary>
        ///// 获取负责人类型姓名区分 t
        ///// </summary>
        ///// <returns></returns>
        public static string GetZENMEFENStypeID(string DbName, string ZENMEFENUserID)
        {
            // The match is on TypeName 'QPUserName' and on TypeValues equal to the given user ID.
            string cmdText = " select * from khd_user_data_set t where TypeName='QPUserName' and TypeValues =@ZENMEFENUserID";
            System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter ("@ZENMEFENUserID" , ZENMEFENUserID)
            };
            DataTable dt = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DbName), cmdText, sqlParam);
            if (dt.Rows.Count > 0)
            {
                // Returns TypeValues, which is the same value that was matched on, so a hit
                // returns ZENMEFENUserID and a miss returns "".
                return dt.Rows[0]["Typevalues"].ToString();
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// 判断系统选项
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="TypeName"></param>
        /// <returns></returns>
        public static string IsGetZENMEFENSysDataValues(string DbName, string TypeName)
        {
            // An empty TypeValues means the three-argument overload adds no typevalues filter.
            return IsGetZENMEFENSysDataValues(DbName, TypeName, "");
        }

        /// <summary>
        /// 判断系统选项
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="TypeName"></param>
        /// <param name="TypeValues"></param>
        /// <returns></returns>
        public static string IsGetZENMEFENSysDataValues(string DbName, string TypeName, string TypeValues)
        {
            DataTable dtReturn = new DataTable();
            string SaleMan = string.Empty;
            // With a non-empty TypeValues, rows whose typevalues equal it or are blank both
            // qualify. @typevales is still sent when the clause is left out.
            if (TypeValues.GetLength() > 0)
            {
                SaleMan = " and (typevalues = @typevales  or typevalues = '') ";
            }

            string cmdText = " select * from khd_sys_data t where TypeName=@typepNames " + SaleMan;

            System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter ("@typepNames" , TypeName),
                new System.Data.SqlClient.SqlParameter ("@typevales" , TypeValues)
            };

            dtReturn = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DbName), cmdText, sqlParam);

            if (dtReturn.Rows.Count > 0)
            {
                // The first row's TypeValues is returned, so when both an exact and a blank row
                // match, either may be the one returned; "0" means no row.
                return dtReturn.Rows[0]["TypeValues"].GetString();
            }
            else
                return "0";
        }
        /// <summary>
        /// 检验是否有此单据。
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BillID"></param>
        /// <returns></returns>
        public string IsExistsBillID(string DbName, string BillID)
        {
            string returnStr = "";
            string cmdText = "";
            DataTable dtReturn = new DataTable();
            try
            {
                //根据单据ID获取单据
                System.Data.SqlClient.SqlParameter sqlBillID = new System.Data.SqlClient.SqlParameter("@BillID", BillID);
                // At most one row is read, and only column 0 (FBillID) is returned: the stored ID
                // when the bill exists, "" when it does not.
                cmdText = "select top 1 FBillID,FStockID,FProcessID,Fborrow,FLender from BillIndex where FBillID=@BillID";
                dtReturn = DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(DbName), cmdText, new System.Data.SqlClient.SqlParameter[] { sqlBillID });
                if (dtReturn.Rows.Count > 0)
                {
                    returnStr = dtReturn.Rows[0][0].ToString();
                }
            }
            catch (System.Exception error)
            {
                // Any exception is logged and "" is returned, the same result as a missing bill.
                FENVENIA.Common.LogData.ErrorToTxt("校验单据异常:" + error.Message);
            }
            return returnStr;
        }
        /// <summary>
        /// 获取商品图片列表
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <returns></returns>
        public DataTable ZENMEFENGetPTypeImageList(Model.ShoppingClassModel.ZENMEFENGetPTypeImageListModel Model, ref string ResCode, ref string ResMessage)
        {
            // The database name from BD.获取企业账套(Model) is used twice: here to read the dispatch
            // mode and again below for the image query. The mode goes to the table-valued function
            // as @Status.
            string _status = GetDispatchBillMode(BD.获取企业账套(Model));
            string cmdText = "select * from ZENMEFENGetPTypeImageList(@PTypeID,@Status)";
            System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter ("@PTypeID" , Model.PTypeID),
                new System.Data.SqlClient.SqlParameter ("@Status" , _status)
            };
            return DbHelperSQL.GetDataTableBySql(BD.获取连接字符串(BD.获取企业账套(Model)), cmdText, sqlParam);
        }
        #endregion
    }
}
