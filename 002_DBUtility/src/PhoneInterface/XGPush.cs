/*
 * Sends one push message to a device token through four PushHelper clients, Android and iOS each
 * with a C1 and a PDA credential pair. GetInstance lazily builds the helpers and the single
 * instance under double-checked locking, so it must be called before push or NewPushFun, which
 * read the static helpers. Each send method fans the same payload out to all four helpers in turn
 * and discards the returned JSON results.
 */
using Model;
using Newtonsoft.Json.Linq;

namespace DBUtility.PhoneInterface
{
    public class XGPush
    {
        /// <summary>
        /// Static helpers shared by every instance; null until GetInstance first runs.
        /// </summary>
        private static PushHelper androidPush;
        private static PushHelper androidPDAPush;
        private static PushHelper iosPush;
        private static PushHelper iosPush2;
        /// <summary>
        /// Volatile so the unlocked null check in GetInstance sees a fully published instance.
        /// </summary>
        private static volatile XGPush instance;
        private static object _lock = new object();
        public static XGPush GetInstance()
        {
            if (instance == null)
            {
                // The second null check inside the lock stops a thread that waited on the lock
                // from rebuilding the helpers.
                lock (_lock)
                {
                    if (instance == null)
                    {
                        // The instance is published only after the four helpers are assigned, so a
                        // thread that sees it non-null outside the lock finds every helper set.

                        //android版本推送C1
                        long accessId = 0;
                        string secrectKey = "ANDROID_C1_SECRET_KEY";
                        androidPush = new PushHelper(accessId, secrectKey);
                        //android版本推送PDA
                        long accessIdPDA = 0;
                        string secrectKeyPDA = "ANDROID_PDA_SECRET_KEY";
                        androidPDAPush = new PushHelper(accessIdPDA, secrectKeyPDA);
                        //ios版本推送C1
                        ulong accessId2 = 0;
                        string secrectKey2 = "IOS_C1_SECRET_KEY";
                        // The unsigned id is cast to long because the constructor takes a long, as
                        // the Android helpers do.
                        iosPush = new PushHelper((long)accessId2, secrectKey2);
                        //IOS版本推送PDA
                        ulong accessId2_ = 0;
                        string secrectKey2_ = "IOS_PDA_SECRET_KEY";
                        iosPush2 = new PushHelper((long)accessId2_, secrectKey2_);
                        instance = new XGPush();
                    }
                }
            }
            return instance;
        }
        //信鸽推送android、ios消息到android客户端或者ios客户端。
        public void push(string deviceToken, string page, string DbName, string EditionName, string IsBusiness, string BillType, string BillTypeID, string BillNumberID, string BTypeID, string BillTypeName, string accountt, string sigletitle, string siglecontent, string LoginID)
        {

            //调用android接口
            JObject result1 = androidPush.PushAndroidSingleDeviceToken(deviceToken, page, DbName, EditionName, IsBusiness, BillType, BillTypeID, BillNumberID, BTypeID, BillTypeName, accountt, sigletitle, siglecontent, LoginID);
            // The four results are never inspected or returned, so the caller learns nothing of
            // which sends succeeded; an exception from one helper stops the later sends.
            JObject result1_PDA = androidPDAPush.PushAndroidSingleDeviceToken(deviceToken, page, DbName, EditionName, IsBusiness, BillType, BillTypeID, BillNumberID, BTypeID, BillTypeName, accountt,sigletitle,siglecontent,LoginID);
            //调用ios接口
            JObject result2 = iosPush.PushIOSSingleDeviceToken(deviceToken, page, DbName, EditionName, IsBusiness, BillType, BillTypeID, BillNumberID, BTypeID, BillTypeName, accountt, sigletitle, siglecontent, LoginID);
            JObject result2_ = iosPush2.PushIOSSingleDeviceToken(deviceToken, page, DbName, EditionName, IsBusiness, BillType, BillTypeID, BillNumberID, BTypeID, BillTypeName, accountt, sigletitle, siglecontent, LoginID);

        }
        /// <summary>
        /// Same four-way fan-out as push, but the payload comes as title, content and a model
        /// object instead of separate string fields.
        /// </summary>
        public void NewPushFun(string deviceToken,string title,string content, Belrator_XGPushModel model)
        {
            //调用android接口
            JObject result1 = androidPush.PushAndroidSingleDeviceToken(deviceToken, title, content, model);
            JObject result1_PDA = androidPDAPush.PushAndroidSingleDeviceToken(deviceToken, title, content, model);
            //调用ios接口
            JObject result2 = iosPush.PushIOSSingleDeviceToken(deviceToken, title, content, model);
            JObject result2_= iosPush2.PushIOSSingleDeviceToken(deviceToken, title, content, model);
        }
    }
}
