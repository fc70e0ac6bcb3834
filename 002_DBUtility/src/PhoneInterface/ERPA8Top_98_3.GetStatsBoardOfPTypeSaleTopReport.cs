/*
 * Builds the sale-top report query from the request's comma-separated codes, fills in the
 * subsystem and time range, and runs it on the database helper chosen by the request's DType. The
 * result is the first table.
 */
using System;
using System.Data;
using Model.JsonClass;
namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3:BasePhoneInterface
    {
        public override DataTable GetStatsBoardOfPTypeSaleTopReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string ERPConnectionStr = "";
            string dstcsubsystem = "";
            string str = model.GYSRowsMaterial;
            string[] strArr = str.Split(new char[] { ',' });
            base.GetERPBaseInfo(model.DType, model.RPRowsMaterial, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            if (SNum != "ERPA8Top_98_4")
            {
                // When SNum is "ERPA8Top_98_4", this fragment stays empty.
                ERPConnectionStr = "dstcnsubsystem=" + model.RPRowsMaterial;
            }
            // Blank input adds no code filter. Splitting an empty string would yield one empty
            // item.
            if (str.Trim() != "")
            {
                dstcsubsystem = dstcsubsystem + " AND (";
                string[] arrString = strArr;
                for (int i = 0; i < arrString.Length; i++)
                {
                    string item = arrString[i];
                    // Doubling single quotes keeps each code inside its N'...' literal.
                    dstcsubsystem += string.Format(" dbo.Inventory.InvCode LIKE N'%{0}%' OR", item.Replace("'", "''"));
                }
                // Strips the last "OR". Codes "A,B" give " AND ( ...LIKE N'%A%' OR ...LIKE N'%B%'
                // )".
                dstcsubsystem = dstcsubsystem.TrimEnd(new char[] { 'O', 'R' });
                dstcsubsystem = dstcsubsystem + ")";
            }
            string sqlStr = "Str_GetStatsBoardOfPTypeSaleTopReport";
            // string.Format maps these in order to {0}..{3}.
            object[] Arrstr = { ERPConnectionStr, EndTime, BeginTime, dstcsubsystem };
            string sql = string.Format(sqlStr, Arrstr);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DType), sql).Tables[0];
        }
    }
}
