/*
 * Reads invoice-upload records from a web database chosen by name, and starts an invoice upload.
 * Each method gets a connection from WEBDBhanlder.GetWEBDBCon(DbName) and runs SQL text through
 * SqlHelper. Queries return the first result table, and the upload returns whether any row was
 * affected. The query methods join EB_IntoHttpBill_Main to Business_BusTypeUser on the business
 * type id and return BankAccount under the name BusTypeid. Caller-supplied condition text is
 * pasted into the SQL as it stands.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 上传电子发票
        /// </summary>
        /// <param name="TypeUseruuID">上传电子发票的单据类型标识</param>
        public override bool IntoHttpBill(string staDate, string endDate, string btypeid, string billNid, string DBName, string TypeUseruuID)
        {
            #region 获取开票日期
            // Filter text grows through MyString.FormatString, and each call gets the text built
            // so far, a column name, a value and "in".
            string strTableDate = string.Empty;
            if (!string.IsNullOrEmpty(staDate))
            {
                strTableDate = MyString.FormatString(strTableDate, "EB_TableDate", staDate, "in");
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                strTableDate = MyString.FormatString(strTableDate, "EB_TableDate", endDate, "in");
            }
            #endregion
            #region  获取单据类型
            // With no business type, false is returned before any database call.
            if (!string.IsNullOrEmpty(btypeid))
            {
                strTableDate = MyString.FormatString(strTableDate, "BusTypeUseruuID", btypeid, "in");
            }
            else { return false; }
            #endregion
            string strSql = "usp_IntoHttpBill";
            object[] parm = new object[5];
            parm[0] = billNid;
            parm[1] = strTableDate;
            parm[2] = staDate;
            parm[3] = TypeUseruuID;
            string strC = string.Format(strSql, parm);
            // True only when the command reports at least one affected row; zero or a negative
            // count gives false.
            return SqlHelper.ExecuteNonQuery(WEBDBhanlder.GetWEBDBCon(DBName), CommandType.Text, strC) > 0 ? true : false;
        }
        /// <summary>
        /// 按单位查询
        /// </summary>
        public override DataTable GetDataByCus(string contion, string DbName)
        {
            // contion follows the join condition directly, so it must be empty or start with
            // "and".
            string strWhere = string.Format("select mb.*,bu.uureportname,bu.BankAccount AS BusTypeid from EB_IntoHttpBill_Main mb,Business_BusTypeUser bu where mb.BusTypeUseruuID=bu.uuTypeUseruuID {0}", contion);
            return SqlHelper.ExecuteDataset(WEBDBhanlder.GetWEBDBCon(DbName), CommandType.Text, strWhere).Tables[0];
        }
        /// <summary>
        /// 按业务员查询
        /// </summary>
        public override DataTable GetDataByEmp(string contion, string DbName)
        {
            // The extra join to Personnel_EmployeeFiles keeps only records whose EB_Employee
            // matches an employee file.
            string strWhere = string.Format("select mb.*,bu.uureportname,bu.BankAccount AS BusTypeid from EB_IntoHttpBill_Main mb,Business_BusTypeUser bu ,Personnel_EmployeeFiles pe where mb.BusTypeUseruuID=bu.uuTypeUseruuID and mb.EB_Employee=pe.uuEmployeeFilesuuID {0}", contion);
            return SqlHelper.ExecuteDataset(WEBDBhanlder.GetWEBDBCon(DbName), CommandType.Text, strWhere).Tables[0];
        }
        /// <summary>
        /// 按影像类型查询
        /// </summary>
        public override DataTable GetDataByImgType(string contion, string DbName)
        {
            string strWhere = string.Format("select mb.*,bu.uureportname,bu.BankAccount AS BusTypeid from EB_IntoHttpBill_Main mb,Business_BusTypeUser bu where mb.BusTypeUseruuID=bu.uuTypeUseruuID {0}", contion);
            return SqlHelper.ExecuteDataset(WEBDBhanlder.GetWEBDBCon(DbName), CommandType.Text, strWhere).Tables[0];
        }
        /// <summary>
        /// 按日期查询
        /// </summary>
        public override DataTable GetDataByDate(string contion, string DbName)
        {
            // Here contion follows an "and", so it must be a bare condition, and MyConfig._where
            // is appended after it in both branches. The first branch tags records with an empty
            // EarlyWarningState as '官网开票'. The second tags '发票异常' records that match a Winning row
            // with writetypenumber '开发票' as '自动开票'. UNION also removes duplicate rows.
            string strWhere = string.Format(" select mb.*,bu.uureportname,bu.BankAccount AS BusTypeid,'官网开票' AS BillType  from EB_IntoHttpBill_Main mb,Business_BusTypeUser bu where  mb.BusTypeUseruuID=bu.uuTypeUseruuID and mb.EarlyWarningState='' and {0} {1} UNION select mb.*,bu.uureportname,bu.BankAccount AS BusTypeid,'自动开票' AS BillType  from EB_IntoHttpBill_Main mb,Business_BusTypeUser bu, Winning w where  mb.BusTypeUseruuID=bu.uuTypeUseruuID and mb.EarlyWarningState='发票异常' and mb.uuIntoHttpBill_MainID=w.uuEnterpriseConsultingID  and {0} {1} and w.writetypenumber='开发票'", contion, MyConfig._where);
            return SqlHelper.ExecuteDataset(WEBDBhanlder.GetWEBDBCon(DbName), CommandType.Text, strWhere).Tables[0];
        }
        /// <summary>
        /// 获取影像类型业务类别
        /// </summary>
        public override DataTable GetImgType(string DbName)
        {
            // Returns only business types of the '影像管理' program whose OperateState is -1.
            string strWhere = "select uuTypeUseruuID,uuRecordingMode,uureportname from Business_BusTypeUser where BusProgramName='影像管理' and OperateState=-1";
            return SqlHelper.ExecuteDataset(WEBDBhanlder.GetWEBDBCon(DbName), CommandType.Text, strWhere).Tables[0];
        }
    }
}
