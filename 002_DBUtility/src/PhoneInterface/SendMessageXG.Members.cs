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
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GetApprovalUserListByTeamID(string teamID, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GetRejectFormNoAndRemark(string billID, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string GetSubmitUserCHNameByUserID(string submitUserID, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public void SendMessage(string listID, string authorizername, string wLUserID, string p0, string p1, string dBCon, string phoneType, string p2)
        {
        }

        public void SendMessage(DataTable targets, string authorizername, string wLUserID, int p0, string p1, string dBCon, int phoneType, string p2)
        {
        }
    }
}
