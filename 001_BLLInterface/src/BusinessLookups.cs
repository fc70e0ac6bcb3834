using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    internal static class DataComFunc
    {
        /// <summary>
        /// 对象转表：一列一个公共属性，一行属性值
        /// </summary>
        public static DataTable ObjectToDataTable(object model)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] props = model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            DataRow row = dt.NewRow();
            foreach (PropertyInfo p in props)
            {
                if (p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                dt.Columns.Add(p.Name, typeof(object));
                row[p.Name] = p.GetValue(model, null) ?? DBNull.Value;
            }
            dt.Rows.Add(row);
            return dt;
        }
    }

    internal static class RALMEVELApproveSetting_SPR2
    {
        public static DataTable AddApproveRecordList(BasePhoneInterface bpi, string DbName, DataTable record, string p0, int p1)
        {
            // what this reads or writes is not in the repository: empty answer
            DataTable dt = new DataTable();
            dt.Columns.Add("Result");
            dt.Rows.Add("");
            return dt;
        }
    }

    internal static class SaveGW
    {
        public static ReturnList VisitPlan_Save(BasePhoneInterface bpi, string DbName, string EditionName, string begindate, string enddate, string BillDate, string BillNumberID, string UserID, string UserName, List<AddBTypeVisitLisit> Visitplan, string IsHighModle, string Name)
        {
            // what this reads or writes is not in the repository: empty answer
            return new ReturnList();
        }
    }

    internal static class BaseUploadImage
    {
        public static string GetAmounts(BasePhoneInterface bpi, string DbName, string bdate, string edate, string userid, string loginid)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }

    internal static class ReportBLL
    {
        public static string GetReportRight(GetBossOneReport model, int reportId)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        /// <summary>
        /// "1" when the rights where-clause is empty (no right found)
        /// </summary>
        public static string CheckRightBackNull(string rightSql)
        {
            return string.IsNullOrEmpty(rightSql) ? "1" : "0";
        }
    }

    internal static class DBHelp
    {
        /// <summary>
        /// The statement kept in the named SQL file; the files are not in the repository, so the default is given.
        /// </summary>
        public static string GetStringSqlDefaultValue(string fileName, string defaultValue)
        {
            return defaultValue;
        }
    }

    internal static class CheckBillCodeRuleBLL
    {
        public static string checkBillCodeFromGrasp(string BillType, string DbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
