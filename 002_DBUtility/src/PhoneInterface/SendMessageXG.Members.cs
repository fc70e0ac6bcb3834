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
        public void CreateRepealSendMessage(string id, string p0, string p1, string type, string p2, string p3, string dBName, string userName, string p4)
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

        public void SendMessage(string listID, string authorizername, string wLUserID, string p0, string p1, string dBCon, string phoneType, string p2)
        {
        }
    }
}
