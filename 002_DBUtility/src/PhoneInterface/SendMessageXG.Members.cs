using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class SendMessageXG
    {
        public void CreateRepealSendMessage(object id, string p0, string p1, object type, string p2, string p3, object dBName, object userName, string p4)
        {
        }

        internal static DataTable GetAllApprovalFormNoToXG(string billID, string p0, string dBName)
        {
            return DbHelperSQL.Query(dBName, p0).Tables[0];
        }

        internal static DataTable GetApprovalUserListByTeamID(string teamID, string dBName)
        {
            return DbHelperSQL.Query(dBName, teamID).Tables[0];
        }

        internal static DataTable GetRejectFormNoAndRemark(string billID, string dBName)
        {
            return DbHelperSQL.Query(dBName, billID).Tables[0];
        }

        internal static string GetSubmitUserCHNameByUserID(string submitUserID, string dBName)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, submitUserID));
        }

        public void SendMessage(object listID, string authorizername, object wLUserID, object p0, string p1, object dBCon, object phoneType, string p2)
        {
        }
    }
}
