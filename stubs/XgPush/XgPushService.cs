// Stand-in for the XG push service SDK (not served on NuGet): the message builders keep what is set on
// them, and PushService sends nothing; every push answers {"ret_code":-1,"err_msg":"push service not available"}.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Push.Xg
{
    public class PushService
    {
        public const int IOSENV_PROD = 1;
        public const int IOSENV_DEV = 2;

        public PushService(long accessId, string secretKey)
        {
        }

        public JObject PushSingleDeviceToken(string deviceToken, Message message)
        {
            return NotSent();
        }

        public JObject PushSingleDeviceToken(string deviceToken, MessageIOS message, int environment)
        {
            return NotSent();
        }

        private static JObject NotSent()
        {
            return new JObject { ["ret_code"] = -1, ["err_msg"] = "push service not available" };
        }
    }

    public class Message
    {
        public const int TYPE_NOTIFICATION = 1;
        public const int TYPE_MESSAGE = 2;

        public int Type { get; private set; }
        public string Title { get; private set; }
        public string Content { get; private set; }
        public Style Style { get; private set; }
        public TimeInterval AcceptTime { get; private set; }
        public ClickAction Action { get; private set; }
        public Dictionary<string, object> Custom { get; private set; }

        public void setType(int type) { Type = type; }
        public void setTitle(string title) { Title = title; }
        public void setContent(string content) { Content = content; }
        public void setStyle(Style style) { Style = style; }
        public void setAcceptTime(TimeInterval acceptTime) { AcceptTime = acceptTime; }
        public void setAction(ClickAction action) { Action = action; }
        public void setCustom(Dictionary<string, object> custom) { Custom = custom; }

        public static string generateIOSAlert(string viewName, string content)
        {
            return JsonConvert.SerializeObject(new { view = viewName, body = content });
        }

        public static string generateIOSAlert(string titleView, string title, string viewName, string content)
        {
            return JsonConvert.SerializeObject(new { titleView, title, view = viewName, body = content });
        }
    }

    public class MessageIOS
    {
        public string Alert { get; private set; }
        public int Badge { get; private set; }
        public string Sound { get; private set; }
        public string Category { get; private set; }
        public TimeInterval AcceptTime { get; private set; }
        public Dictionary<string, object> Custom { get; private set; }

        public void setAlert(string alert) { Alert = alert; }
        public void setBadge(int badge) { Badge = badge; }
        public void setSound(string sound) { Sound = sound; }
        public void setCategory(string category) { Category = category; }
        public void setAcceptTime(TimeInterval acceptTime) { AcceptTime = acceptTime; }
        public void setCustom(Dictionary<string, object> custom) { Custom = custom; }

        public string toJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class Style
    {
        public Style(int builderId) : this(builderId, 0, 0, 1, 0)
        {
        }

        public Style(int builderId, int light, int vibrate, int clearable, int ring)
        {
            BuilderId = builderId;
            Light = light;
            Vibrate = vibrate;
            Clearable = clearable;
            Ring = ring;
        }

        public int BuilderId { get; private set; }
        public int Light { get; private set; }
        public int Vibrate { get; private set; }
        public int Clearable { get; private set; }
        public int Ring { get; private set; }
    }

    public class TimeInterval
    {
        public TimeInterval(int startHour, int startMin, int endHour, int endMin)
        {
            StartHour = startHour;
            StartMin = startMin;
            EndHour = endHour;
            EndMin = endMin;
        }

        public int StartHour { get; private set; }
        public int StartMin { get; private set; }
        public int EndHour { get; private set; }
        public int EndMin { get; private set; }
    }

    public class ClickAction
    {
        public const int TYPE_ACTIVITY = 1;
        public const int TYPE_URL = 2;

        public int ActionType { get; private set; }
        public string Activity { get; private set; }

        public void setActionType(int actionType) { ActionType = actionType; }
        public void setActivity(string activity) { Activity = activity; }
    }
}
