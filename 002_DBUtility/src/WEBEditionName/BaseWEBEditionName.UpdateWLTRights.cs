/*
 * Partial class part with database and web helpers. It runs a stored procedure for document
 * lending rights and inserts or updates dispatch car rows after a car-name uniqueness check. It
 * pages through driver and loader users, reads custom bill fields, the lowest dispatch bill mode
 * code and a bill type id, and posts a JSON request to a remote page. Most methods build SQL text
 * with values passed through EscapeSqlValue and hand it, with the database name, to DbHelperSQL.
 * The only shared state used is the static address read by GetPostData.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DBUtility;
using System.Web;

namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>
        /// 处理单据外借权限
        /// </summary>
        /// <param name="DBName">数据库名</param>
        /// <param name="RightMode">权限模块（如：处理单据 0101）</param>
        /// <param name="UserId">用户ID</param>
        /// <param name="Id">单据Id</param>
        /// <param name="Rstate">放弃或主动收回标志</param>
        /// <returns></returns>
        public int UpdateWLTRights(string DBName, string RightMode, string UserId, string Id, string Rstate)
        {
            // Parameter order must match the index assignments below: two 75-character codes, an
            // Id list of up to 1000 characters, and a one-character flag.
            SqlParameter[] parameters ={
				new SqlParameter("@ModelCode",SqlDbType.VarChar,75),
				new SqlParameter("@UserId",SqlDbType.VarChar,75),
				new SqlParameter("@Id",SqlDbType.VarChar,1000),
				new SqlParameter("@RState",SqlDbType.Char,1)};
            parameters[0].Value = RightMode;
            parameters[1].Value = UserId;
            parameters[2].Value = Id;
            parameters[3].Value = Rstate;
            string strSql = "sp_UpdateWLTRights";
            // The boolean from DbHelperSQL.RunProcedure becomes 1 or 0 for callers.
            if (DbHelperSQL.RunProcedure(DBName, strSql, parameters))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 新增或更新运输队调度里的单车信息（车辆名称与其他车辆重复时返回错误）
        /// </summary>
        /// <returns></returns>
        public string InsertORAlterDispatchCarInfo(string carID, string carCode, string carName, string volume, string weight, string driverUserID, string dischargerUserIDs, string dischargerUserNames, ref int errorcode, string DBName)
        {
            string insertORupdate = "";
            // Leading and trailing commas are stripped from the name and driver id, so ",Car A,"
            // becomes "Car A"; the uniqueness checks and both SQL statements use these trimmed
            // values.
            carName = each.MyChangeType(carName).TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
            driverUserID = each.MyChangeType(driverUserID).TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' });
            // A non-empty carID selects the update path; a null or empty carID selects insert with
            // a newly generated id.
            if (!string.IsNullOrEmpty(carID))//更新
            {
                //检测车辆名称是否已被其他车辆占用
                if (!string.IsNullOrEmpty(carName))
                {
                    // CarID<> excludes the row being edited, so saving a car under its own
                    // unchanged name passes the check.
                    string[] CheckParam = new string[5];
                    CheckParam[0] = "SELECT COUNT(*) FROM T_DispatchCarInfo WHERE CarName='";
                    CheckParam[1] = EscapeSqlValue(each.MyChangeType(carName));
                    CheckParam[2] = "' AND CarID<>'";
                    CheckParam[3] = EscapeSqlValue(carID);
                    CheckParam[4] = "'";
                    insertORupdate = string.Concat(CheckParam);
                    // A count above zero sets errorcode to 1 and returns before any UPDATE runs,
                    // leaving the row untouched.
                    if ((int)DbHelperSQL.GetSingle(DBName, insertORupdate) > 0)
                    {
                        errorcode = 1;
                        return "carName errorMessage";
                    }
                }
                // Placeholders {0} to {7} are filled by position from objs2, so both must change
                // together.
                string sql2 = "UPDATE T_DispatchCarInfo SET "
                              + "CarName = '{0}',"
                              + "Volume = '{1}',"
                              + "Weight = '{2}',"
                              + "DriverUserID = '{3}',"
                              + "DischargerUserIDs = '{4}',"
                              + "DischargerUserNames = '{5}',"
                              + "RecordDate = '{6}' "
                              + "WHERE CarID = '{7}'";
                var objs2 = new object[8];
                objs2[0] = EscapeSqlValue(each.MyChangeType(carName));
                objs2[1] = EscapeSqlValue(volume);
                objs2[2] = EscapeSqlValue(weight);
                objs2[3] = EscapeSqlValue(each.MyChangeType(driverUserID));
                objs2[4] = EscapeSqlValue(each.MyChangeType(dischargerUserIDs));
                objs2[5] = EscapeSqlValue(each.MyChangeType(dischargerUserNames));
                // RecordDate is replaced on every update with the server's local time in
                // yyyy-MM-dd HH:mm:ss form.
                objs2[6] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                objs2[7] = EscapeSqlValue(each.MyChangeType(carID));
                insertORupdate = string.Format(sql2, objs2);
                // Any affected row counts as success; zero rows, for example when no car has this
                // CarID, gives "update fail" with errorcode 1.
                if (DbHelperSQL.ExecuteSql(DBName, insertORupdate) > 0)
                {
                    errorcode = 0;
                    return "update success";
                }
                else
                {
                    errorcode = 1;
                    return "update fail";
                }
            }
            else//新增
            {
                //检测车辆名称是否已存在
                if (!string.IsNullOrEmpty(carName))
                {
                    // For a new car the name is compared against every existing row, since there
                    // is no own row to exclude.
                    insertORupdate = string.Concat("SELECT COUNT(*) FROM T_DispatchCarInfo WHERE CarName='", EscapeSqlValue(each.MyChangeType(carName).TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' })), "'");
                    if ((int)DbHelperSQL.GetSingle(DBName, insertORupdate) > 0)
                    {
                        errorcode = 1;
                        return "carName errorMessage";
                    }
                }
                // The "D" format yields a 36-character hyphenated GUID, used directly as CarID in
                // the INSERT.
                carID = Guid.NewGuid().ToString("D");
                string sql1 = "INSERT INTO "
                            + "T_DispatchCarInfo( CarID, CarName, Volume, Weight, DriverUserID, DischargerUserIDs, DischargerUserNames, RecordDate) "
                            + "VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}')";
                var objs1 = new object[8];
                objs1[0] = carID;
                objs1[1] = EscapeSqlValue(each.MyChangeType(carName).TrimStart(new char[] { ',' }).TrimEnd(new char[] { ',' }));
                objs1[2] = EscapeSqlValue(volume);
                objs1[3] = EscapeSqlValue(weight);
                objs1[4] = EscapeSqlValue(driverUserID);
                objs1[5] = EscapeSqlValue(dischargerUserIDs);
                objs1[6] = EscapeSqlValue(dischargerUserNames);
                objs1[7] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                insertORupdate = string.Format(sql1, objs1);
                // Same result rule as the update path: errorcode 0 with "insert success" when a
                // row was written, otherwise errorcode 1.
                if (DbHelperSQL.ExecuteSql(DBName, insertORupdate) > 0)
                {
                    errorcode = 0;
                    return "insert success";
                }
                else
                {
                    errorcode = 1;
                    return "insert fail";
                }
            }
        }

        /// <summary>
        /// 查询人员的选择列表
        /// </summary>
        /// <param name="selType">1代表司机，2代表装卸员</param>
        /// <param name="nameORcode">姓名</param>
        /// <returns></returns>
        public DataTable GetDeliveryUser(string selType, string nameORcode, int pagesize, int page, ref int count, string DBName)
        {
            DataTable dt = new DataTable();
            string strWhere = "";
            // With an empty search text strWhere stays empty, so both the count and the page cover
            // all users with userClass=1.
            if (!string.IsNullOrEmpty(nameORcode))
            {
                // Only selType "1" also searches drivingNo; any other value, including "2" or
                // null, searches code and name only.
                if (string.Equals(selType, "1"))
                {
                    strWhere = string.Format(" AND (A.userCode LIKE '%{0}%'" +
                               " OR A.userName LIKE '%{0}%'" +
                               " OR A.drivingNo LIKE '%{0}%')", EscapeSqlValue(nameORcode));
                }
                else
                {
                    strWhere = string.Format(" AND (A.userCode LIKE '%{0}%'" +
                                " OR A.userName LIKE '%{0}%')", EscapeSqlValue(nameORcode));
                }
            }
            // count is the total number of matches for the pager, found by loading every matching
            // userId and counting rows.
            count = DbHelperSQL.Query(DBName, " SELECT A.userId FROM WLT_User AS A WHERE A.userClass=1 " + strWhere).Tables[0].Rows.Count;
            // Paging skips the first pagesize*(page-1) users in userCode order and takes the next
            // pagesize; with pagesize 20 and page 3 it skips 40 and returns rows 41 to 60, and
            // page 1 skips none. sfdlzh and fwgs come from the first WLT_UserField row the server
            // finds for each user, and the three plmflachine columns default to '0'.
            string strSql = string.Format(@"SELECT TOP {0} A.userId,A.userCode,A.userName,A.drivingNo,
		                                          (Select top 1 sfdlzh from WLT_UserField D Where D.userId=A.userId) sfdlzh,
		                                          (Select top 1 fwgs from WLT_UserField D Where D.userId=A.userId) fwgs,
		                                          ISNULL(A.plmflachinemode,'0') AS plmflachinemode ,
		                                          ISNULL(A.plmflachinecode,'0') AS plmflachinecode ,
		                                          ISNULL(A.plmflachineid,'0') AS plmflachineid 
			                                      FROM WLT_User AS A
			                                      WHERE A.userId NOT IN(SELECT TOP {2} * FROM (SELECT top {2} A.userId FROM WLT_User AS A WHERE A.userClass=1{1} Order By A.userCode ASC) SubTable) 
			                                      And A.userClass=1{1} Order By A.userCode ASC", pagesize, strWhere, pagesize * (page - 1));
            return DbHelperSQL.Query(DBName, strSql).Tables[0];
        }

        /// <summary>
        /// 分用户提示单据自定义需要添加的 “包尾部分(包括常用项)” 字段
        /// headBody = 1 表头 2表体
        /// </summary>
        /// <returns></returns>
        public DataTable GetBillCustomFieldsByBillType(string type, int headBody, string DBName)
        {
            string strSql = "";
            // headBody is an int, so it is inserted unquoted. Rows are limited to show settings
            // under the fixed UserId in the query, whose appField contains wlt or cp, and whose
            // fieldFolmat is below 5 or at least 12, sorted by customFieldOrder.
            strSql = String.Format(@"SELECT ABill.customFieldKey,AField.customFieldName,AField.choiceFice,BShow.customFieldShow 
            FROM WLT_BillCustomFields AS ABill 
            INNER JOIN WLT_CustomFields AS AField ON ABill.customFieldKey=AField.customFieldKey
            INNER JOIN WLT_BillCustomFieldsShow AS BShow ON ABill.customFieldKey=BShow.customFieldKey
            Where ABill.UserId=BShow.UserId AND BShow.UserId='00000000-0000-0000-0000-000000000000' AND ABill.BillType='{0}' AND ABill.HeadBody={1} 
            AND (BShow.appField LIKE '%wlt%' OR BShow.appField LIKE '%cp%')
            AND (AField.fieldFolmat<5 OR AField.fieldFolmat>=12) Order By AField.customFieldOrder ASC", EscapeSqlValue(type), headBody);
            return DbHelperSQL.Query(DBName, strSql).Tables[0];
        }

        /// <summary>
        /// 获取货运单据配置信息
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public string GetDispatchBillMode(string DBName)
        {
            string inforStr = "";
            // Of the distinct codes sorted ascending only the first is returned; an empty table
            // gives an empty string.
            DataTable dt = DbHelperSQL.Query(DBName, "SELECT DISTINCT CardModeCode FROM T_CharterCarInfoMode ORDER BY CardModeCode").Tables[0];
            if (dt.Rows.Count > 0)
            {
                inforStr = dt.Rows[0]["CardModeCode"].ToString();
            }
            return inforStr;
        }

        /// <summary>
        /// 调用Post
        /// </summary>
        /// <param name="Method"></param>
        /// <param name="ReqData"></param>
        /// <returns></returns>
        public ResultCode GetPostData(string Method, string ReqData)
        {
            ResModel rs = new ResModel();
            rs.Method = Method;
            rs.ReqData = ReqData;
            // The request object is serialized to JSON and URL-encoded because it travels as the
            // inputCarMessage query-string value.
            string jsonDate = HttpUtility.UrlEncode(MyJSON.ObjectToJson(rs));
            // The target URL is built from the static address plus /ToFix.aspx.
            string str = HttpPost.Send(BaseWEBEditionName.address + "/ToFix.aspx?inputCarMessage=" + jsonDate);
            // The response text is mapped onto ResultCode by property name, filling ResCode,
            // ResMessage and ResData.
            ResultCode rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultCode>(str);
            return rc;
        }

        ///<summary>
        ///返回Method方式的返回值类
        ///</summary>
        public class ResultCode
        {
            public ResultCode()
            {
            }
            public string ResCode { get; set; }
            public string ResMessage { get; set; }
            public string ResData { get; set; }
        }
        ///<summary>
        ///Method方式的传入值类
        ///</summary>
        public class ResModel
        {
            public ResModel()
            {
            }
            public string Method { get; set; }     //调用的方式
            public string ReqData { get; set; }     //请求信息
        }

        /// <summary>
        /// 获取单据类型
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public string GetBillType(string billTypeID, string DBName)
        {
            string ret = "";
            DataTable dt = new DataTable();
            string strSql;
            // With an empty billTypeID no query runs, dt has no rows, and the method returns an
            // empty string.
            if (!string.IsNullOrEmpty(billTypeID))
            {
                strSql = String.Concat(@"SELECT ABill.classifyId,ABill.classifyName,ABill.recordDate,ABill.machineCode,ABill.machineReceipt,
                             ABill.receiptCode,ABill.classifyCode,
                             ABill.customizeType,ABill.classifyDisplay,ABill.waitAudit,ABill.surplusAmount,ABill.Deleted,ABill.spare,ABill.spare2,
                             ABill.spare3,Apf.address billBodyColModuleName,Adf.customFieldName AS billBodyColFieldName,'' AS jsonBillBody
                             FROM WLT_ReceiptClassify ABill
                             LEFT JOIN WLT_PlatFormModularDetail Apf ON ABill.classifyId=Apf.classifyId
                             LEFT JOIN WLT_CustomFields Adf ON Apf.customFieldKey=Adf.customFieldKey
                             WHERE ABill.classifyId='", EscapeSqlValue(billTypeID), "'");
                dt = DbHelperSQL.Query(DBName, strSql).Tables[0];
            }
            // The left joins can return several rows for one classify entry, all with the same
            // classifyId; the loop keeps the last one, so the result is the requested id when it
            // exists and empty otherwise.
            IEnumerator m = dt.Rows.GetEnumerator();
            while (m.MoveNext())
            {
                DataRow dr = (DataRow)m.Current;
                ret = dr["classifyId"].ToString();
            }
            return ret;
        }

    }
}
