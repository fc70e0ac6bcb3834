/*
 * Builds approval-feedback push data for one bill and picks the recipients from the bill's state.
 * A single push model is filled through PushChannelXG helpers (bill type, a hashed account key,
 * push type "billBack", bill id and code), and a connection string is resolved for the submitting
 * user. Each state branch then loops over recipient rows, records a timed push per row and asks
 * PushChannelHelp for a result JSON. When that JSON contains "[]", exception and compensation text
 * is appended to one growing string. After the branches, that string, if not empty, goes to
 * PushChannelHelp.PushCompensateToMySql for DBName.
 */
using System;
using System.Linq;
using DBUtility;
using System.Data;
namespace DBUtility.PhoneInterface
{
    public partial class SendMessageXG
    {
        /// <summary>
        /// The state value picks the recipient source: "wait", "commit" (split again by allAudit
        /// "否" or "是") or "auditing". Any other state, or any other allAudit value under "commit",
        /// runs no loop, leaves datajson empty and ends without the final call.
        /// </summary>
        public void SendMoneyBillMessage(string billID, string billCode, string teamID, string submitUserID, string state, string allAudit, string DBName, string EditionName,string ZTCode)
        {
            // A null or empty billID returns at once, before any model is built or any database is
            // queried.
            if (!string.IsNullOrEmpty(billID))
            {
               
                // One model instance is shared by every loop below; per-row setters overwrite the
                // previous row's values, so each later call reads the current row's settings.
                var pushModel = PushChannelXG.TaskModel();
                PushChannelXG.BillType(pushModel, DBName);
                // The account key is MD5 of "QUERYMESSAGECENTER" plus ZTCode, or plus DBName when
                // ZTCode is null or empty; for example, an empty ZTCode with DBName "A" hashes
                // "QUERYMESSAGECENTERA".
                if (string.IsNullOrEmpty(ZTCode))
                    PushChannelXG.Account(pushModel, PushChannelXG.MD5Encrypt("QUERYMESSAGECENTER" + DBName));
                else
                    PushChannelXG.Account(pushModel, PushChannelXG.MD5Encrypt("QUERYMESSAGECENTER" + ZTCode));
                PushChannelXG.PushType(pushModel, "billBack");//单据审核反馈
                PushChannelXG.Operation(pushModel, "0");//操作权限
                PushChannelXG.BillID(pushModel, billID);
                PushChannelXG.BillCode(pushModel, billCode);
                // This connection string is reused by every BillCon, BillstrTitle and
                // BillPublicResult call below.
                string sqlConnStr = PushChannelXG.SetDBConnect(this, submitUserID, DBName);
                // ids is replaced on each row.
                string ids = "";//单据需要通知的人员,多条数据之间以逗号隔开
                // datajson keeps growing across every row of whichever branch runs.
                string datajson = "";//返回的json
                string con = "";
                // Both tables start as the GetNull result, and the branches replace them with
                // query results.
                DataTable dtPush = PushChannelHelp.GetNull(); //推送集合
                DataTable dtCon = PushChannelHelp.GetNull(); //推送集合
                string device = "device";
                // In the "wait" branch, recipients are rows of the query text built by
                // SetBillIDPublic; only the P type is taken from each row, and the push account is
                // not set per row.
                if (string.Equals(state, "wait"))
                {
                    // con is built once with the fixed message text and shared by every row of the
                    // loop.
                    con = PushChannelHelp.BillCon(sqlConnStr, "USER_NAME", submitUserID, "单据审批完成。");
                    string conBd = PushChannelHelp.SetBillIDPublic(billID);
                    dtCon = DbHelperSQL.Query(DBName, conBd).Tables[0];
                    foreach (DataRow drCon in dtCon.Rows)
                    {
                        // P_TYPE is joined with "" and then parsed, so a DBNull value becomes ""
                        // and int.Parse throws FormatException, as does any non-numeric value.
                        PushChannelXG.Ptype(pushModel, int.Parse(drCon["P_TYPE"] + ""));
                        // Here the tip flag is always the literal "U" and the return value is
                        // dropped, while the other branches feed each return into the next row.
                        PushChannelXG.SetBillTimePush(DBName, DBUtility.RedisHelper.Date(), "U", DBUtility.RedisHelper.Date(), teamID, int.Parse(drCon["P_TYPE"] + ""), PushChannelXG.GetAccount(pushModel));
                        ids = PushChannelXG.UserID(this, PushChannelXG.GetAccountPush(pushModel), DBName);
                        string json = PushChannelHelp.BillPublicResult(con, sqlConnStr, EditionName, ids);
                        // This is a substring test, so an empty array anywhere in the JSON starts
                        // the exception and compensation path.
                        if (json.Contains("[]"))
                        {
                            datajson = datajson + PushChannelHelp.BillExceptionPublic(device, DBName, json, "[]", billID, submitUserID, ids, PushChannelXG.GetAccountPush(pushModel));
                            string compensatePlatform = json;
                            // The compensation record is a one-element JSON array built by
                            // concatenation. billID goes in unquoted after "code", json goes in
                            // both raw as msgContent and inside quotes as contentdetail, and
                            // get_time is a 14-digit local timestamp.
                            string compensateDatajson = "[{\"msgContent\":" + json + " ,\"contenttypeshow\":\"0\", \"filetypename\":\"单据\",\"billContent\":1,\"code\":" + billID + ",\"get_time\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\",\"title\":\"" + submitUserID + "提交的" + ids + "的审批\",\"contenttype\":\"" + ids + "\",\"contentdetail\":\"" + json + "\"}]";
                            // Only this CompensateSaveSql result is added to datajson; the ZTCode
                            // variant below is added to compensatePlatform.
                            datajson = datajson +(PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date()));
                            //帐套补偿数据
                            if (ZTCode != "")
                                compensatePlatform = compensatePlatform + PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date(), ZTCode);
                        }
                    }

                }
                else if (string.Equals(state, "commit"))
                {
                    // The "否" path gets its recipient query text from RedisKeyXG, using the
                    // push-template enum value and the key "PushSendPeople_" plus DBName, with
                    // billID.
                    if (string.Equals(allAudit, "否"))
                    {
                        string sql = PushChannelXG.RedisKeyXG(((int)DBUtility.PushChannelHelp.RedisPublic.推送模板) + "","", "PushSendPeople_" + DBName, billID);
                        dtPush = DbHelperSQL.Query(DBName, sql).Tables[0];
                        string strTitle = "";
                        // strTishi starts as "U", and each SetBillTimePush result becomes the
                        // input for the next row, so the flag carries through the loop.
                        string strTishi = "U";
                        con = PushChannelHelp.BillCon(sqlConnStr, "USER_NAME", submitUserID, "单据审批完成。");
                        foreach (DataRow drPush in dtPush.Rows)
                        {
                            // USER_CODE, parsed to int, sets this row's push account;
                            // GetAccountPush then reads it back to derive ids.
                            PushChannelXG.AccountPush(pushModel, int.Parse(drPush["USER_CODE"] + ""));
                            PushChannelXG.Ptype(pushModel, int.Parse(drPush["P_TYPE"] + ""));
                            // The title uses pushModel.PushType, which was set earlier to
                            // "billBack".
                            strTitle = PushChannelHelp.BillstrTitle(sqlConnStr, "USER_NAME", submitUserID, pushModel.PushType, "单据审批完成。");
                            strTishi = PushChannelXG.SetBillTimePush(DBName, DBUtility.RedisHelper.Date(), strTishi, DBUtility.RedisHelper.Date(), teamID, int.Parse(drPush["P_TYPE"] + ""), PushChannelXG.GetAccount(pushModel));
                            ids = PushChannelXG.UserID(this, PushChannelXG.GetAccountPush(pushModel), DBName);
                            string json = PushChannelHelp.BillPublicResult(con, sqlConnStr, EditionName, ids);
                            if (json.Contains("[]"))
                            {
                                datajson = datajson + PushChannelHelp.BillExceptionPublic(device, DBName, json, "[]", billID, submitUserID, ids, PushChannelXG.GetAccountPush(pushModel));
                                // compensatePlatform calls BillPublicResult again with the same
                                // arguments instead of reusing json.
                                string compensatePlatform = PushChannelHelp.BillPublicResult(con, sqlConnStr, EditionName, ids);
                                string compensateDatajson = "[{\"msgContent\":" + json + " ,\"contenttypeshow\":\"0\", \"filetypename\":\"单据\",\"billContent\":1,\"code\":" + billID + ",\"get_time\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\",\"title\":\"" + submitUserID + "提交的" + ids + "的审批\",\"contenttype\":\"" + ids + "\",\"contentdetail\":\"" + json + "\"}]";
                                datajson = datajson + PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date());
                                //帐套补偿数据
                                if (ZTCode != "")
                                    compensatePlatform = compensatePlatform + PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date(), ZTCode);
                            }
                        }

                    }
                    else if (string.Equals(allAudit, "是"))
                    {
                        // The "是" path selects CREA, USER_NAME and USER_CODE through
                        // CONTROLLIMIT_RESOURCE, TEAMRELATION and USERINFO for this bill; single
                        // quotes in billID are doubled first, so O'1 becomes O''1. The key is
                        // BillType plus "_" plus billID.
                        string sql = PushChannelXG.RedisKeyXG(String.Format("SELECT C.CREA, U.USER_NAME, U.USER_CODE FROM CONTROLLIMIT_RESOURCE C INNER JOIN TEAMRELATION t ON T.TEAM_ID = C.TEAM_ID INNER JOIN USERINFO u ON U.USER_NAME = T.USER_NAME WHERE C.BILL_ID = '{0}'", billID.Replace("'", "''")), pushModel.BillType + "_" + billID, "", submitUserID);
                        dtPush = DbHelperSQL.Query(DBName, sql).Tables[0];
                        string strTitle = "";
                        string strTishi = "U";
                        con = PushChannelHelp.BillCon(sqlConnStr, "USER_NAME", submitUserID, "单据审批完成。");
                        foreach (DataRow drPush in dtPush.Rows)
                        {
                            // The per-row steps match the "否" path; only the recipient query
                            // differs.
                            PushChannelXG.AccountPush(pushModel, int.Parse(drPush["USER_CODE"] + ""));
                            PushChannelXG.Ptype(pushModel, int.Parse(drPush["P_TYPE"] + ""));
                            strTitle = PushChannelHelp.BillstrTitle(sqlConnStr, "USER_NAME", submitUserID, pushModel.PushType, "单据审批完成。");
                            strTishi = PushChannelXG.SetBillTimePush(DBName, DBUtility.RedisHelper.Date(), strTishi, DBUtility.RedisHelper.Date(), teamID, int.Parse(drPush["P_TYPE"] + ""), PushChannelXG.GetAccount(pushModel));
                            ids = PushChannelXG.UserID(this, PushChannelXG.GetAccountPush(pushModel), DBName);
                            string json = PushChannelHelp.BillPublicResult(con, sqlConnStr, EditionName, ids);
                            if (json.Contains("[]"))
                            {
                                datajson = datajson + PushChannelHelp.BillExceptionPublic(device, DBName, json, "[]", billID, submitUserID, ids, PushChannelXG.GetAccountPush(pushModel));
                                string compensatePlatform = PushChannelHelp.BillPublicResult(con, sqlConnStr, EditionName, ids);
                                string compensateDatajson = "[{\"msgContent\":" + json + " ,\"contenttypeshow\":\"0\", \"filetypename\":\"单据\",\"billContent\":1,\"code\":" + billID + ",\"get_time\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\",\"title\":\"" + submitUserID + "提交的" + ids + "的审批\",\"contenttype\":\"" + ids + "\",\"contentdetail\":\"" + json + "\"}]";
                                datajson = datajson + PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date());
                                //帐套补偿数据
                                if (ZTCode != "")
                                    compensatePlatform = compensatePlatform + PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date(), ZTCode);
                            }
                        }

                    }

                }
                else if (string.Equals(state, "auditing"))
                {
                    // The "auditing" path has the same shape as "是" but joins from CONTROLLIMT,
                    // and it also doubles quotes in billID.
                    string sql = PushChannelXG.RedisKeyXG(String.Format("SELECT ct.CREA, u.USER_NAME, u.USER_CODE FROM CONTROLLIMT ct INNER JOIN TEAMRELATION tr ON tr.TEAM_ID = ct.TEAM_ID INNER JOIN USERINFO u ON tr.USER_NAME = u.USER_NAME WHERE ct.BILL_ID = '{0}'", billID.Replace("'", "''")), pushModel.BillType + "_" + billID, "", submitUserID);
                    dtPush = DbHelperSQL.Query(DBName, sql).Tables[0];
                    string strTitle = "";
                    string strTishi = "U";
                    con = PushChannelHelp.BillCon(sqlConnStr, "USER_NAME", submitUserID, "单据审批完成。");
                    foreach (DataRow drPush in dtPush.Rows)
                    {
                        PushChannelXG.AccountPush(pushModel, int.Parse(drPush["USER_CODE"] + ""));
                        PushChannelXG.Ptype(pushModel, int.Parse(drPush["P_TYPE"] + ""));
                        strTitle = PushChannelHelp.BillstrTitle(sqlConnStr, "USER_NAME", submitUserID, pushModel.PushType, "单据审批完成。");
                        // As in the commit branches, the returned flag is carried into the next
                        // row.
                        strTishi = PushChannelXG.SetBillTimePush(DBName, DBUtility.RedisHelper.Date(), strTishi, DBUtility.RedisHelper.Date(), teamID, int.Parse(drPush["P_TYPE"] + ""), PushChannelXG.GetAccount(pushModel));
                        ids = PushChannelXG.UserID(this, PushChannelXG.GetAccountPush(pushModel), DBName);
                        string json = PushChannelHelp.BillPublicResult(con, sqlConnStr, EditionName, ids);
                        if (json.Contains("[]"))
                        {
                            datajson = datajson + PushChannelHelp.BillExceptionPublic(device, DBName, json, "[]", billID, submitUserID, ids, PushChannelXG.GetAccountPush(pushModel));
                            string compensatePlatform = PushChannelHelp.BillPublicResult(con, sqlConnStr, EditionName, ids);
                            string compensateDatajson = "[{\"msgContent\":" + json + " ,\"contenttypeshow\":\"0\", \"filetypename\":\"单据\",\"billContent\":1,\"code\":" + billID + ",\"get_time\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\",\"title\":\"" + submitUserID + "提交的" + ids + "的审批\",\"contenttype\":\"" + ids + "\",\"contentdetail\":\"" + json + "\"}]";
                            datajson = datajson + PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date());
                            //帐套补偿数据
                            if (ZTCode != "")
                                compensatePlatform = compensatePlatform + PushChannelHelp.CompensateSaveSql(compensatePlatform, compensateDatajson, DBUtility.RedisHelper.Date(), ZTCode);
                        }
                    }
                }
                // The final call runs only when at least one row produced compensation text; if
                // every JSON lacked "[]", nothing is passed on.
                if (!string.IsNullOrEmpty(datajson))
                    PushChannelHelp.PushCompensateToMySql(datajson, DBName);
            }
        }
    }
}
