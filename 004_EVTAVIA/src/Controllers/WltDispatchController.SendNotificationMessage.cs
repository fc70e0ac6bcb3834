/*
 * Sends phone push notifications for a carload bill and/or a bill code, and records each message
 * in the database. Recipient rows come from Belrator_ManageNoticeBLL and one user row comes from a
 * Holder008 query, both against the database named by DBName. Each branch first pushes to every
 * recipient row and then writes message records through SentinelHolder041 on the same database
 * helper. GetEtypeInfo runs a Holder008 query built from a bill ID against the controller's own
 * DBName.
 */
using Model;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using System.Data;
using DBUtility;
using Singletons;
namespace EVTAVIA.Controllers {
    public partial class WltDispatchController : BaseController {
        /// <summary>
        /// Nothing is pushed or stored unless dtCarLoad has more rows than the configured
        /// threshold. The two branches are independent, so a call can send both carload and
        /// bill-code notices.
        /// </summary>
        public string SendNotificationMessage(string loginID, string carloadbillid, string billCode, string DBName, string EditionName) {
            string msgID = string.Empty;
            DataTable dtCarLoad = new BLL.Interface.Belrator_ManageNoticeBLL().GetPigeonLoginIdByID(DBName, loginID);
            // The first table of the result is read, and dataStarJson is taken from its first row.
            // If there are too few rows, dataStarJson stays empty, and the empty value still goes
            // into both SQL statements later.
            DataTable dtUser = Holder008.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(302093) + EscapeSqlText(loginID) + StringTable.GetString(302206)).Tables[IntConstants.GetInt(115660)];
            string dataStarJson = "";
            if (dtUser.Rows.Count > IntConstants.GetInt(115664)) {
                dataStarJson = EscapeSqlText(dtUser.Rows[IntConstants.GetInt(115668)][StringTable.GetString(75771)].ToString());
            }
            if (dtCarLoad.Rows.Count > IntConstants.GetInt(115672)) {
                // The emptiness of carloadbillid becomes 1 or 0 and is compared with a configured
                // constant, which decides whether this branch runs.
                if ((string.IsNullOrEmpty(carloadbillid) ? 1 : 0) == IntConstants.GetInt(115676)) {
                    DataTable dtCarList = Holder008.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(302301) + EscapeSqlText(carloadbillid) + StringTable.GetString(28575)).Tables[IntConstants.GetInt(115680)];
                    // For each recipient row j, every carload row is pushed, so recipients receive
                    // one push per carload row. The device key and the two extra push fields come
                    // from recipient row j.
                    for (int j = IntConstants.GetInt(115684); j < dtCarLoad.Rows.Count; j += IntConstants.GetInt(115692)) {
                        string waybillSourceGuid = StringTable.GetString(302461);
                        string remark = "";
                        if (dtCarList.Rows.Count > IntConstants.GetInt(115688)) {
                            foreach (DataRow row in dtCarList.Rows) {
                                remark = StringTable.GetString(302470) + row[StringTable.GetString(69990)];
                                DBUtility.PhoneInterface.XGPush.GetInstance().push(dtCarLoad.Rows[j][StringTable.GetString(62245)].ToString(), StringTable.GetString(57646), DBName, EditionName
                                    , "", "", "", "", "", "", dtCarLoad.Rows[j][StringTable.GetString(302489)].ToString(), waybillSourceGuid, remark, dtCarLoad.Rows[j][StringTable.GetString(302498)].ToString());
                            }
                        }
                    }

                    // Message records are written once per carload row, not once per recipient, so
                    // the database holds fewer rows than the number of pushes.
                    foreach (DataRow row in dtCarList.Rows) {
                        string carInfo = StringTable.GetString(302470) + row[StringTable.GetString(69990)];
                        // A new ID is generated for each carload row, so that row's two statements
                        // below share one ID and different rows never share one.
                        msgID = SingletonHolder0503.Invoke(EditionName).GenerateId();
                        StringBuilder sql = new StringBuilder();
                        // Two statements are joined into one batch. The first ties msgID to the
                        // sender and dataStarJson, and the second stores the text, the current
                        // time, and the logged-in user under the same msgID.
                        sql.Append(StringTable.GetString(101452) + msgID + StringTable.GetString(98654) + EscapeSqlText(loginID) + StringTable.GetString(98654) + dataStarJson + StringTable.GetString(101606));
                        sql.Append(StringTable.GetString(302513) + msgID + StringTable.GetString(191814) + EscapeSqlText(carInfo) + StringTable.GetString(98654)
                            + System.DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(98654)
                            + this.LoginName + StringTable.GetString(98654)
                            + this.LoginId + StringTable.GetString(98654)
                            + dataStarJson + StringTable.GetString(101606));
                        SentinelHolder041.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql.ToString());
                    }
                }

                // This works like the carload branch but sends a single remark built from
                // billCode. Every recipient gets one push, and only one message record pair is
                // written.
                if ((string.IsNullOrEmpty(billCode) ? 1 : 0) == IntConstants.GetInt(115784)) {
                    for (int i = IntConstants.GetInt(115788); i < dtCarLoad.Rows.Count; i += IntConstants.GetInt(115792)) {
                        string waybillSourceGuid = StringTable.GetString(302461);
                        string remark = "";
                        remark = StringTable.GetString(302470) + billCode;
                        DBUtility.PhoneInterface.XGPush.GetInstance().push(dtCarLoad.Rows[i][StringTable.GetString(62245)].ToString(), StringTable.GetString(57646), DBName, EditionName
                            , "", "", "", "", "", "", dtCarLoad.Rows[i][StringTable.GetString(302489)].ToString(), waybillSourceGuid, remark, dtCarLoad.Rows[i][StringTable.GetString(302498)].ToString());
                    }

                    string billInfo = StringTable.GetString(302470) + billCode;
                    msgID = SingletonHolder0503.Invoke(EditionName).GenerateId();
                    StringBuilder sqlBill = new StringBuilder();
                    sqlBill.Append(StringTable.GetString(101452) + msgID + StringTable.GetString(98654) + EscapeSqlText(loginID) + StringTable.GetString(98654) + dataStarJson + StringTable.GetString(101606));
                    sqlBill.Append(StringTable.GetString(302513) + msgID + StringTable.GetString(191814) + EscapeSqlText(billInfo) + StringTable.GetString(98654)
                        + System.DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(98654)
                        + this.LoginName + StringTable.GetString(98654)
                        + this.LoginId + StringTable.GetString(98654)
                        + dataStarJson + StringTable.GetString(101606));
                    SentinelHolder041.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlBill.ToString());
                }
            }

            // The result is the same fixed value on every path, whether or not anything was sent.
            // The generated msgID is not returned.
            return ArgumentNameProvider.Value2;
        }
        public DataTable GetEtypeInfo(string carBillID) {
            DataTable dt = new DataTable();
            if ((string.IsNullOrEmpty(carBillID) ? 1 : 0) == IntConstants.GetInt(115884)) {
                // The ID is escaped first and then has a string replacement applied before it is
                // appended to the query prefix. If the emptiness check fails, the method returns a
                // new empty DataTable.
                string strWhere = string.Concat(StringTable.GetString(302741), EscapeSqlText(carBillID).Replace(StringTable.GetString(28587), StringTable.GetString(98654)));
                dt = Holder008.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName), strWhere).Tables[IntConstants.GetInt(115888)];
            }
            return dt;
        }

    }

}
