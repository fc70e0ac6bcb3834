// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0810
    {
        public static void Send(DBUtility.PhoneInterface.SendMessageXG sender, DataTable table, int first, int second, int third, int fourth, string billId, string receivers, string userNo, string tag, string extra) => DBUtility.MDataService.SetSendMessageXG(sender, table, first, second, third, fourth, billId, receivers, userNo, tag, extra);
        public static void SendMessages(DBUtility.PhoneInterface.SendMessageXG sender, DataTable table, int first, int second, int third, int fourth, string billId, string receivers, string userNo, string tag, string extra) => DBUtility.MDataService.SetSendMessageXG(sender, table, first, second, third, fourth, billId, receivers, userNo, tag, extra);
    }
}
