/*
 * Builds push notifications and sends each one to a single device token through one PushService
 * that the constructor creates. There are two pairs of Android and iOS methods. One pair takes
 * loose string fields; the other reads its fields from a Belrator_XGPushModel through the
 * Belrator_XGPushModelMethod getters. Android messages get a Config-driven Style, an accept-time
 * window and a click action that opens an activity. iOS messages get an alert chosen by a page or
 * bill type value, plus badge, sound and category. They are checked through
 * IOS_BadgeNotificationHelper and then sent to the production iOS environment. Every method
 * returns the JObject that the service call hands back.
 */
using Newtonsoft.Json.Linq;
using Push;
using Push.Xg;
using System;
using System.Collections.Generic;
using Model;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    public class PushHelper
    {
        /// <summary>
        /// Shared by all four send methods, so every push in one PushHelper instance uses the
        /// access ID and secret key given to the constructor.
        /// </summary>
        private PushService pushService;

        /// <summary>
        /// The credentials are passed straight to PushService with no checks here, so any bad ID or
        /// key only shows up when a send method is called.
        /// </summary>
        public PushHelper(long accessID, string secretKEY)
        {
            pushService = new PushService(accessID, secretKEY);
        }


        /// <summary>
        /// Sends an Android notification whose custom payload is built from the string arguments as
        /// given, with the page value stored under PushActivityName.PageName.
        /// </summary>
        public JObject PushAndroidSingleDeviceToken(string deviceToken, string page, string DbName, string EditionName,
            string IsBusiness, string BillType, string BillTypeID, string BillNumberID, string BTypeID, 
            string BillTypeName, string accountt, string sigletitle, string siglecontent, string LoginID)
        {
            Message message = new Message();
            message.setType(Message.TYPE_NOTIFICATION);
            Style style = new Style(Config.getPushMessageID());
            // Only this Style reaches the message; its ID, light, vibrate, clearable and ring
            // settings all come from Config.
            style = new Style(Config.getPushMessageID(), Config.getPusMessageLight(), Config.getPusMessageVibrate(),
                Config.getPusMessageClearable(), Config.getPusMessageRingRAW());
            message.setTitle(sigletitle);
            message.setContent(siglecontent);
            message.setStyle(style);
            // Builds the accept-time window from Config's start and end hour and minute. All four
            // methods build the same window, so changing Config changes it everywhere at once.
            TimeInterval timeInterval = new TimeInterval(Config.getPushTimeStartHour(), Config.getPushTimeStartMin(),
                Config.getPushTimeEndHour(), Config.getPushTimeEndMin());
            message.setAcceptTime(timeInterval);
            // Tapping the notification opens the activity named by
            // PushActivityName.ActivityNameJPushActivity, which reads the custom keys added below.
            ClickAction action = new ClickAction();
            action.setActionType(ClickAction.TYPE_ACTIVITY);
            action.setActivity(PushActivityName.ActivityNameJPushActivity);
            message.setAction(action);
            // Dictionary.Add throws ArgumentException on a repeated key, so any two
            // PushActivityName constants used here that share a value would make this method throw
            // before anything is sent.
            Dictionary<string, Object> custom = new Dictionary<string, Object>();
            custom.Add(PushActivityName.PageName, page);
            custom.Add(PushActivityName.JPushDbName, DbName);
            custom.Add(PushActivityName.JPushEditionName, EditionName);
            custom.Add(PushActivityName.JPushIsBusiness, IsBusiness);
            custom.Add(PushActivityName.JPushBillType, BillType);
            custom.Add(PushActivityName.JPushBillTypeID, BillTypeID);
            custom.Add(PushActivityName.JPushBillNumberID, BillNumberID);
            custom.Add(PushActivityName.JPushBTypeID, BTypeID);
            custom.Add(PushActivityName.JPushBillTypeName, BillTypeName);
            custom.Add(PushActivityName.JPushLoginID, LoginID);
            message.setCustom(custom);
            // This call has no environment argument, unlike the iOS methods, which pass
            // PushService.IOSENV_PROD.
            return pushService.PushSingleDeviceToken(deviceToken, message);
        }

        /// <summary>
        /// iOS counterpart of the string-based Android method, with the same custom keys. The alert
        /// text depends on which page constant is passed.
        /// </summary>
        public JObject PushIOSSingleDeviceToken(string deviceToken, string page, string DbName, string EditionName,
            string IsBusiness, string BillType, string BillTypeID, string BillNumberID, string BTypeID, 
            string BillTypeName, string accountt, string sigletitle, string siglecontent, string LoginID)
        {
            MessageIOS message = new MessageIOS();
            // A page that matches none of the three constants leaves the alert unset, but badge,
            // sound, category and custom data are still attached and the message is still sent.
            if (page == PushOperateType.OperateEmployeesMyMsgClickMessage)
            {
                // This four-argument alert pairs the OperateEmployeesMyMsg view name with the
                // title and again with the content. The two branches below use only the content.
                message.setAlert(Message.generateIOSAlert(PushOperatePageViewName.OperateEmployeesMyMsg,
                    sigletitle, PushOperatePageViewName.OperateEmployeesMyMsg, siglecontent));
            }
            else if (page == PushOperateType.DbOperatePurchasePrepay)
            {
                // The purchase-prepay and product-output pages produce identical alerts: the
                // OperateWorkOverView name plus the content, with no title.
                message.setAlert(Message.generateIOSAlert(PushOperatePageViewName.OperateWorkOverView, siglecontent));
            }
            else if (page == PushOperateType.DbOperateProductOutput)
            {
                message.setAlert(Message.generateIOSAlert(PushOperatePageViewName.OperateWorkOverView, siglecontent));
            }
            // Badge, sound and category are fixed PushOutType constants, whatever the page.
            message.setBadge(PushOutType.Push_Out_Bage);
            message.setSound(PushOutType.Push_Out_Sound);
            message.setCategory(PushOutType.Push_Out_Category);
            TimeInterval timeInterval = new TimeInterval(Config.getPushTimeStartHour(), Config.getPushTimeStartMin(),
                Config.getPushTimeEndHour(), Config.getPushTimeEndMin());
            message.setAcceptTime(timeInterval);
            Dictionary<string, Object> custom = new Dictionary<string, Object>();
            custom.Add(PushActivityName.PageName, page);
            custom.Add(PushActivityName.JPushDbName, DbName);
            custom.Add(PushActivityName.JPushEditionName, EditionName);
            custom.Add(PushActivityName.JPushIsBusiness, IsBusiness);
            custom.Add(PushActivityName.JPushBillType, BillType);
            custom.Add(PushActivityName.JPushBillTypeID, BillTypeID);
            custom.Add(PushActivityName.JPushBillNumberID, BillNumberID);
            custom.Add(PushActivityName.JPushBTypeID, BTypeID);
            custom.Add(PushActivityName.JPushBillTypeName, BillTypeName);
            custom.Add(PushActivityName.JPushLoginID, LoginID);
            message.setCustom(custom);
            // Runs after the custom data is set, so the helper receives the message JSON with its
            // payload included.
            IOS_BadgeNotificationHelper.CheckBadgeWorkNotification(message.toJson());
            // IOSENV_PROD selects the production iOS environment for this send.
            return pushService.PushSingleDeviceToken(deviceToken, message, PushService.IOSENV_PROD);
        }
        /// <summary>
        /// Android overload driven by the model. The setup matches the string version, but the
        /// custom keys are the model's fields and no page-name key is added.
        /// </summary>
        public JObject PushAndroidSingleDeviceToken(string deviceToken, string title, string content, Model.Belrator_XGPushModel model)
        {
            Message message = new Message();
            message.setType(Message.TYPE_NOTIFICATION);
            Style style = new Style(Config.getPushMessageID());
            style = new Style(Config.getPushMessageID(), Config.getPusMessageLight(), Config.getPusMessageVibrate(),
                Config.getPusMessageClearable(), Config.getPusMessageRingRAW());
            message.setTitle(title);
            message.setContent(content);
            message.setStyle(style);
            TimeInterval timeInterval = new TimeInterval(Config.getPushTimeStartHour(), Config.getPushTimeStartMin(),
                Config.getPushTimeEndHour(), Config.getPushTimeEndMin());
            message.setAcceptTime(timeInterval);
            ClickAction action = new ClickAction();
            action.setActionType(ClickAction.TYPE_ACTIVITY);
            action.setActivity(PushActivityName.ActivityNameJPushActivity);
            message.setAction(action);
            Dictionary<string, Object> custom = new Dictionary<string, Object>();
            // Adds eleven keys, each read through its own Belrator_XGPushModelMethod getter, in
            // the same order as in the iOS model overload.
            custom.Add(PushActivityName.JPushDbName, Belrator_XGPushModelMethod.GetJPushDbName(model));
            custom.Add(PushActivityName.UserID, Belrator_XGPushModelMethod.GetJPushUserID(model));
            custom.Add(PushActivityName.AccoutingID, Belrator_XGPushModelMethod.GetJPushAccoutingID(model));
            custom.Add(PushActivityName.BillTypeID, Belrator_XGPushModelMethod.GetJPushBillTypeID(model));
            custom.Add(PushActivityName.Flow_BillType, Belrator_XGPushModelMethod.GetJPushFlow_BillType(model));
            custom.Add(PushActivityName.Flow_BillTypeID, Belrator_XGPushModelMethod.GetJPushFlow_BillTypeID(model));
            custom.Add(PushActivityName.Flow_StartTime, Belrator_XGPushModelMethod.GetJPushFlow_StartTime(model));
            custom.Add(PushActivityName.Flow_CompleteTime, Belrator_XGPushModelMethod.GetJPushFlow_CompleteTime(model));
            custom.Add(PushActivityName.Flow_SType, Belrator_XGPushModelMethod.GetJPushFlow_SType(model));
            custom.Add(PushActivityName.BTypeID, Belrator_XGPushModelMethod.GetJPushBTypeID(model));
            custom.Add(PushActivityName.Is_Complete, Belrator_XGPushModelMethod.GetJPushIs_Complete(model));
            message.setCustom(custom);
            return pushService.PushSingleDeviceToken(deviceToken, message);
        }

        /// <summary>
        /// iOS overload driven by the model. It chooses the alert from the model's bill type ID
        /// rather than from a page argument.
        /// </summary>
        public JObject PushIOSSingleDeviceToken(string deviceToken, string title, string content, Model.Belrator_XGPushModel model)
        {
            MessageIOS message = new MessageIOS();
            // The switch compares exact, case-sensitive strings. A null or unlisted bill type ID
            // matches no case and leaves the alert unset.
            string PageName = Belrator_XGPushModelMethod.GetJPushBillTypeID(model);
            switch (PageName)
            {
                // For example, a bill type ID of "OperateEmployeesTransferListForm" gives the
                // OperateEmployeesMyMsg alert with both title and content.
                case "OperateEmployeesTransferListForm":
                    message.setAlert(Message.generateIOSAlert(PushOperatePageViewName.OperateEmployeesMyMsg,
                        title, PushOperatePageViewName.OperateEmployeesMyMsg, content));
                    break;
                case "DbOperatePurchasePrepay":
                    message.setAlert(Message.generateIOSAlert(PushOperatePageViewName.OperateWorkOverView, content));
                    break;
                case "DbOperateProductOutput":
                    message.setAlert(Message.generateIOSAlert(PushOperatePageViewName.OperateWorkOverView, content));
                    break;
            }
            // These iOS settings and the accept window match the string-based iOS method.
            message.setBadge(PushOutType.Push_Out_Bage);
            message.setSound(PushOutType.Push_Out_Sound);
            message.setCategory(PushOutType.Push_Out_Category);
            TimeInterval timeInterval = new TimeInterval(Config.getPushTimeStartHour(), Config.getPushTimeStartMin(),
                Config.getPushTimeEndHour(), Config.getPushTimeEndMin());
            message.setAcceptTime(timeInterval);
            // The custom payload matches the Android model overload, so both platforms receive the
            // same keys for one model.
            Dictionary<string, Object> custom = new Dictionary<string, Object>();
            custom.Add(PushActivityName.JPushDbName, Belrator_XGPushModelMethod.GetJPushDbName(model));
            custom.Add(PushActivityName.UserID, Belrator_XGPushModelMethod.GetJPushUserID(model));
            custom.Add(PushActivityName.AccoutingID, Belrator_XGPushModelMethod.GetJPushAccoutingID(model));
            custom.Add(PushActivityName.BillTypeID, Belrator_XGPushModelMethod.GetJPushBillTypeID(model));
            custom.Add(PushActivityName.Flow_BillType, Belrator_XGPushModelMethod.GetJPushFlow_BillType(model));
            custom.Add(PushActivityName.Flow_BillTypeID, Belrator_XGPushModelMethod.GetJPushFlow_BillTypeID(model));
            custom.Add(PushActivityName.Flow_StartTime, Belrator_XGPushModelMethod.GetJPushFlow_StartTime(model));
            custom.Add(PushActivityName.Flow_CompleteTime, Belrator_XGPushModelMethod.GetJPushFlow_CompleteTime(model));
            custom.Add(PushActivityName.Flow_SType, Belrator_XGPushModelMethod.GetJPushFlow_SType(model));
            custom.Add(PushActivityName.BTypeID, Belrator_XGPushModelMethod.GetJPushBTypeID(model));
            custom.Add(PushActivityName.Is_Complete, Belrator_XGPushModelMethod.GetJPushIs_Complete(model));
            message.setCustom(custom);
            // The JSON passed here is built after the alert, badge and custom fields are set.
            IOS_BadgeNotificationHelper.CheckBadgeWorkNotification(message.toJson());
            // Sent to the production iOS environment, the same as the string-based iOS method.
            return pushService.PushSingleDeviceToken(deviceToken, message, PushService.IOSENV_PROD);
        }
    }
}
