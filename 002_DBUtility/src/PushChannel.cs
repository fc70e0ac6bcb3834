using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Model;

namespace DBUtility
{
    /// <summary>
    /// 推送自定义数据的键名与打开的页面
    /// </summary>
    public static class PushActivityName
    {
        public const string ActivityNameJPushActivity = "ActivityNameJPushActivity";
        public const string PageName = "PageName";
        public const string JPushDbName = "JPushDbName";
        public const string JPushEditionName = "JPushEditionName";
        public const string JPushIsBusiness = "JPushIsBusiness";
        public const string JPushBillType = "JPushBillType";
        public const string JPushBillTypeID = "JPushBillTypeID";
        public const string JPushBillNumberID = "JPushBillNumberID";
        public const string JPushBTypeID = "JPushBTypeID";
        public const string JPushBillTypeName = "JPushBillTypeName";
        public const string JPushLoginID = "JPushLoginID";
        public const string UserID = "UserID";
        public const string AccoutingID = "AccoutingID";
        public const string BillTypeID = "BillTypeID";
        public const string Flow_BillType = "Flow_BillType";
        public const string Flow_BillTypeID = "Flow_BillTypeID";
        public const string Flow_StartTime = "Flow_StartTime";
        public const string Flow_CompleteTime = "Flow_CompleteTime";
        public const string Flow_SType = "Flow_SType";
        public const string BTypeID = "BTypeID";
        public const string Is_Complete = "Is_Complete";
    }

    public static class PushOperateType
    {
        public const string OperateEmployeesMyMsgClickMessage = "OperateEmployeesMyMsgClickMessage";
        public const string DbOperatePurchasePrepay = "DbOperatePurchasePrepay";
        public const string DbOperateProductOutput = "DbOperateProductOutput";
    }

    public static class PushOperatePageViewName
    {
        public const string OperateEmployeesMyMsg = "OperateEmployeesMyMsg";
        public const string OperateWorkOverView = "OperateWorkOverView";
    }

    public static class PushOutType
    {
        public const int Push_Out_Bage = 1;
        public const string Push_Out_Sound = "default";
        public const string Push_Out_Category = "";
    }

    public static class IOS_BadgeNotificationHelper
    {
        /// <summary>
        /// 角标通知检查(本源码中无角标计数)
        /// </summary>
        public static void CheckBadgeWorkNotification(string json)
        {
        }
    }

    /// <summary>
    /// 推送实体取值
    /// </summary>
    public static class Belrator_XGPushModelMethod
    {
        public static string GetJPushDbName(Belrator_XGPushModel model) { return model.DbName; }
        public static string GetJPushUserID(Belrator_XGPushModel model) { return model.UserID; }
        public static string GetJPushAccoutingID(Belrator_XGPushModel model) { return model.ZTName; }
        public static string GetJPushBillTypeID(Belrator_XGPushModel model) { return model.BillType; }
        public static string GetJPushFlow_BillType(Belrator_XGPushModel model) { return model.BillTypeName; }
        public static string GetJPushFlow_BillTypeID(Belrator_XGPushModel model) { return model.BillType; }
        public static string GetJPushFlow_SType(Belrator_XGPushModel model) { return model.STypeID; }
        public static string GetJPushBTypeID(Belrator_XGPushModel model) { return ""; }
        public static string GetJPushFlow_StartTime(Belrator_XGPushModel model) { return ""; }
        public static string GetJPushFlow_CompleteTime(Belrator_XGPushModel model) { return ""; }
        public static string GetJPushIs_Complete(Belrator_XGPushModel model) { return ""; }
    }

    public class XGPushHelper
    {
        public void PushSingleAccount(string account, string title, string content, Belrator_XGPushModel model)
        {
            PhoneInterface.XGPush.GetInstance().NewPushFun(account, title, content, model);
        }
    }

    /// <summary>
    /// 推送任务
    /// </summary>
    public class PushTaskModel
    {
        public string BillType { get; set; }
        public string Account { get; set; }
        public string PushType { get; set; }
        public string Operation { get; set; }
        public string BillID { get; set; }
        public string BillCode { get; set; }
        public int Ptype { get; set; }
        public int AccountPush { get; set; }
    }

    public static class PushChannelXG
    {
        public static PushTaskModel TaskModel() { return new PushTaskModel(); }
        public static void BillType(PushTaskModel m, string value) { m.BillType = value; }
        public static void Account(PushTaskModel m, string value) { m.Account = value; }
        public static void PushType(PushTaskModel m, string value) { m.PushType = value; }
        public static void Operation(PushTaskModel m, string value) { m.Operation = value; }
        public static void BillID(PushTaskModel m, string value) { m.BillID = value; }
        public static void BillCode(PushTaskModel m, string value) { m.BillCode = value; }
        public static void Ptype(PushTaskModel m, int value) { m.Ptype = value; }
        public static void AccountPush(PushTaskModel m, int value) { m.AccountPush = value; }
        public static string GetAccount(PushTaskModel m) { return m.Account; }
        public static int GetAccountPush(PushTaskModel m) { return m.AccountPush; }

        public static string MD5Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        public static string SetDBConnect(PhoneInterface.SendMessageXG owner, string userID, string dbName)
        {
            return DbHelperSQL.GetConnectionString(dbName);
        }

        /// <summary>
        /// 要通知的人员
        /// </summary>
        public static string UserID(PhoneInterface.SendMessageXG owner, int accountPush, string dbName)
        {
            return accountPush.ToString();
        }

        /// <summary>
        /// 缓存中的查询语句(本源码中无缓存服务，直接用传入的语句)
        /// </summary>
        public static string RedisKeyXG(string sql, string key, string field, string userID)
        {
            return sql;
        }

        /// <summary>
        /// 单据推送时间设置(本源码中无推送时间表)，返回提示类型
        /// </summary>
        public static string SetBillTimePush(string dbName, string begin, string tishi, string end, string teamID, int ptype, string account)
        {
            return tishi;
        }
    }

    public static class PushChannelHelp
    {
        public enum RedisPublic
        {
            推送模板 = 0
        }

        public static DataTable GetNull()
        {
            return new DataTable();
        }

        public static string BillCon(string connectionString, string column, string userID, string text)
        {
            return userID + text;
        }

        public static string BillstrTitle(string connectionString, string column, string userID, string pushType, string text)
        {
            return userID + text;
        }

        /// <summary>
        /// 推送单据的查询语句(语句文本不在源码中)
        /// </summary>
        public static string SetBillIDPublic(string billID)
        {
            return "";
        }

        /// <summary>
        /// 推送结果；没有推送服务，不发送，结果为空列表
        /// </summary>
        public static string BillPublicResult(string content, string connectionString, string editionName, string ids)
        {
            return "[]";
        }

        public static string BillExceptionPublic(string device, string dbName, string json, string empty, string billID, string userID, string ids, int accountPush)
        {
            return "";
        }

        /// <summary>
        /// 补偿记录语句(补偿库不在本源码中)
        /// </summary>
        public static string CompensateSaveSql(string platform, string datajson, string date, string ztCode = "")
        {
            return "";
        }

        /// <summary>
        /// 补偿数据写入外部 MySQL(本源码中无此库，不写)
        /// </summary>
        public static void PushCompensateToMySql(string datajson, string dbName)
        {
        }
    }

    public static class RedisHelper
    {
        public static string Date()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    /// <summary>
    /// 推送设置(appSettings)
    /// </summary>
    public static class Config
    {
        private static int Get(string key, int defaultValue)
        {
            int i;
            return int.TryParse(System.Configuration.ConfigurationManager.AppSettings[key], out i) ? i : defaultValue;
        }

        public static int getPushMessageID() { return Get("PushMessageID", 0); }
        public static int getPusMessageLight() { return Get("PushMessageLight", 0); }
        public static int getPusMessageVibrate() { return Get("PushMessageVibrate", 1); }
        public static int getPusMessageClearable() { return Get("PushMessageClearable", 1); }
        public static int getPusMessageRingRAW() { return Get("PushMessageRingRAW", 0); }
        public static int getPushTimeStartHour() { return Get("PushTimeStartHour", 0); }
        public static int getPushTimeStartMin() { return Get("PushTimeStartMin", 0); }
        public static int getPushTimeEndHour() { return Get("PushTimeEndHour", 23); }
        public static int getPushTimeEndMin() { return Get("PushTimeEndMin", 59); }
    }
}
