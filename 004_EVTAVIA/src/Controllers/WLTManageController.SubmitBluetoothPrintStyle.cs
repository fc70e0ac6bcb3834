/*
 * Saves, lists, fetches and deletes Bluetooth print styles and print teams held in
 * B_Top_BluetoothPrintStyle and B_Top_BluetoothPrintTeam, and returns each result as a JSON
 * string. Every action opens a DbHelperSQL on the connection string from GetDbString and builds
 * SQL text with each value passed through EscapeBluetoothSql. It then either serializes the
 * returned DataTable or sets a ResponseData code from the affected-row count. Saving a style first
 * counts rows with the same style name and runs its insert or update only when that count is zero.
 */
namespace EVTAVIA.Controllers
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using DBUtility;
    using Model;
    using Newtonsoft.Json;

    public partial class WLTManageController : BaseController
    {
        // 提交蓝牙单据打印 款式 保存和修改
        public string SubmitBluetoothPrintStyle(BluetoothPrintStyle printStyle)
        {
            // When printStyle is null, nothing else runs and the response still carries this
            // function id as its code.
            var responseData = new ResponseData();
            responseData.Code = (int)EFunctionID.WLT_ManageBlutoothStyle;
            if (printStyle != null)
            {
                string saveSQL = string.Empty;
                var dbHelper = new DbHelperSQL(this.GetDbString());
                // 款式 名称 这些需要是唯一的
                // 名称修改时 不能和已经存在的重复 名称不会重复 需要在保存的时候能更新款式名称
                var checkStyle =
                    string.Format(
                        @"select count(*) from B_Top_BluetoothPrintStyle where StyleName='{0}'",
                        EscapeBluetoothSql(printStyle.StyleName.Trim()));
                // In edit mode the style's own row is left out of the name count, so re-saving a
                // style under its current name passes. StyleName must not be null, since Trim is
                // called on it above.
                if (printStyle.OperateType == "edit")
                {
                    checkStyle += string.Format(@" and SysID<>'{0}'", EscapeBluetoothSql(printStyle.SysID));
                    // The update rewrites only the name, text and layout columns, so BillType,
                    // PaperID and OperateID keep the values written at insert.
                    saveSQL = string.Format(@"update B_Top_BluetoothPrintStyle set StyleName='{1}',StyleSpec='{2}',StyleTitle='{3}',StyleContent='{4}',MarginLeft='{5}',MarginTop='{6}',
                                            PaperWidth='{7}',PaperLength='{8}',IsShowReceiptNo='{9}'
                                        where SysID='{0}'",
                              EscapeBluetoothSql(printStyle.SysID),
                              EscapeBluetoothSql(printStyle.StyleName),
                              EscapeBluetoothSql(printStyle.StyleSpec),
                              EscapeBluetoothSql(printStyle.StyleTitle),
                              EscapeBluetoothSql(printStyle.StyleContent),
                              EscapeBluetoothSql(printStyle.MarginLeft),
                              EscapeBluetoothSql(printStyle.MarginTop),
                              EscapeBluetoothSql(printStyle.PaperWidth),
                              EscapeBluetoothSql(printStyle.PaperLength),
                              EscapeBluetoothSql(printStyle.IsShowReceiptNo));
                }
                else
                {
                    // 判断款式名称是否已经存在 如果存在 则不用插入
                    var newGuid = Guid.NewGuid();
                    // The "N" format gives 32 hex digits with no hyphens, and that string becomes
                    // the new row's SysID.
                    var newSysID = newGuid.ToString("N");
                    // OperateID is taken from the current operator through GetOperateID, not from
                    // the posted model.
                    saveSQL = string.Format(
                        @"insert into B_Top_BluetoothPrintStyle 
                                      (SysID,StyleName,BillType,PaperID,StyleSpec,StyleTitle,StyleContent,MarginLeft,MarginTop,PaperWidth,PaperLength,OperateID,IsShowReceiptNo)
                                   values 
                                      ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}')",
                        EscapeBluetoothSql(newSysID),
                        EscapeBluetoothSql(printStyle.StyleName),
                        EscapeBluetoothSql(printStyle.BillType),
                        EscapeBluetoothSql(printStyle.PaperID),
                        EscapeBluetoothSql(printStyle.StyleSpec),
                        EscapeBluetoothSql(printStyle.StyleTitle),
                        EscapeBluetoothSql(printStyle.StyleContent),
                        EscapeBluetoothSql(printStyle.MarginLeft),
                        EscapeBluetoothSql(printStyle.MarginTop),
                        EscapeBluetoothSql(printStyle.PaperWidth),
                        EscapeBluetoothSql(printStyle.PaperLength),
                        EscapeBluetoothSql(this.GetOperateID()),
                        EscapeBluetoothSql(printStyle.IsShowReceiptNo));
                }

                // The name check runs before the write, so a clash calls SetFailed("080202") and
                // neither saveSQL statement is executed.
                if (Convert.ToInt32(dbHelper.GetSingle(checkStyle)) > 0)
                {
                    responseData.SetFailed("080202");
                }
                else
                {
                    // A positive count from ExecuteNonQuery means Success and anything else means
                    // OperateFailed. For example, an edit whose SysID matches no row updates 0
                    // rows and reports OperateFailed.
                    responseData.Code = dbHelper.ExecuteNonQuery(saveSQL) > 0 ? ResCommon.Success : ResCommon.OperateFailed;
                }
            }

            return JsonConvert.SerializeObject(responseData);
        }

        // 获取蓝牙单据打印款式 指定单据类型及纸张类型
        public string GetBluetoothPrintStyleTab(string billType, string paperID)
        {
            // The escaped values are placed between the quote fragments and joined by Concat. For
            // billType "A" and paperID "B" this gives ...where BillType='A' and PaperID='B'.
            var temp =
                new[]
                    {
                        "select * from B_Top_BluetoothPrintStyle where BillType='",
                        EscapeBluetoothSql(billType),
                        "' and PaperID='",
                        EscapeBluetoothSql(paperID),
                        "'"
                    };

            var sql = string.Concat(temp);
            // Every column of each matching row is serialized. When no row matches, the result is
            // an empty table.
            return
                JsonConvert.SerializeObject(
                    new DbHelperSQL(this.GetDbString()).GetDataTable(sql));
        }

        // 删除蓝牙单据打印款式
        public string DeletedBluetoothPrintStyle(string sysID)
        {
            var responseData = new ResponseData();
            // This preset is overwritten in both branches below. An unknown SysID deletes 0 rows
            // and ends as DeleteFailed.
            responseData.Code = ResCommon.DeleteSuccess;

            if (
                new DbHelperSQL(this.GetDbString()).ExecuteNonQuery(
                    string.Format(@"delete from B_Top_BluetoothPrintStyle where SysID='{0}'", EscapeBluetoothSql(sysID))) <= 0)
            {
                responseData.Code = ResCommon.DeleteFailed;
            }
            else
            {
                responseData.Code = ResCommon.DeleteSuccess;
            }

            return JsonConvert.SerializeObject(responseData);
        }

        public string RestoreSystemBluetoothPrintStyle(string sysID)
        {
            // Only rows whose OperateID is nonzero can be removed. A SysID that names a row with
            // OperateID 0 deletes nothing and returns OperateFailed.
            var deleteSQL = string.Format(@"delete from B_Top_BluetoothPrintStyle where OperateID<>0 and SysID='{0}'", EscapeBluetoothSql(sysID));
            var responseData = new ResponseData();
            responseData.Code = ResCommon.Success;

            if (new DbHelperSQL(this.GetDbString()).ExecuteNonQuery(deleteSQL) <= 0)
            {
                responseData.Code = ResCommon.OperateFailed;
            }
            else
            {
                responseData.Code = ResCommon.Success;
            }

            return JsonConvert.SerializeObject(responseData);
        }

        // 根据款式ID获取蓝牙单据打印款式
        public string GetBluetoothPrintStyleOfSysID(string sysID)
        {
            var dbHelper = new DbHelperSQL(this.GetDbString());
            var temp = new StringBuilder();
            temp.Append("select * from B_Top_BluetoothPrintStyle where 1<>1");
            temp.Append(" union");
            temp.Append(" select * from B_Top_BluetoothPrintStyle where OperateID=0");
            temp.Append(" and IsDeleted=0");
            temp.Append(" and BillType<>''");
            temp.Append(" union");
            temp.Append(" select * from B_Top_BluetoothPrintStyle where IsCopy=1");
            temp.Append(" and IsDeleted=0");
            dbHelper.ExecuteNonQuery(temp.ToString());

            temp = new StringBuilder();
            temp.Append("select * from B_Top_BluetoothPrintStyle where OperateID=0 and BillType in (select BillType from B_Top_BluetoothPrintStyle)");
            temp.Append(" union select * from B_Top_BluetoothPrintStyle where OperateID<>0");
            dbHelper.ExecuteNonQuery(temp.ToString());

            // Only the rows whose SysID equals sysID are returned, serialized as JSON. The result
            // is empty when no row matches.
            var sql = string.Format("select * from B_Top_BluetoothPrintStyle where SysID='{0}'", EscapeBluetoothSql(sysID));
            return JsonConvert.SerializeObject(dbHelper.GetDataTable(sql));
        }

        // 根据款式ID获取蓝牙单据打印款式
        public string GetBluetoothPrintTeamTab(string teamName, string userID)
        {
            // Teams are limited to the current operator. A null or empty teamName becomes '%%',
            // which matches every team name of that operator.
            var sql = string.Format(
                @"select * from B_Top_BluetoothPrintTeam where OperateID={0} and TeamName like '%{1}%'", this.GetOperateID(),
                EscapeBluetoothSql(teamName));

            if (!string.IsNullOrEmpty(userID))
            {
                // Commas are wrapped around both sides so that only whole ids in the comma list
                // match. For UserIDs "3,15,27" the column becomes ",3,15,27,", so userID "15"
                // finds ",15," but userID "1" finds no ",1,".
                sql += string.Format(@" and charindex(',{0},' ,','+UserIDs+',')>0", EscapeBluetoothSql(userID));
            }

            return JsonConvert.SerializeObject(new DbHelperSQL(this.GetDbString()).GetDataTable(sql));
        }

        // 根据款式ID删除蓝牙单据打印款式
        public string DeleteBlutoothPrintTeam(string teamID)
        {
            // The team is deleted by its SysID. An unknown id affects 0 rows and gives
            // DeleteFailed.
            var deleteSQL = string.Format(@"delete B_Top_BluetoothPrintTeam where SysID='{0}'", EscapeBluetoothSql(teamID));
            var responseData = new ResponseData();
            responseData.Code = ResCommon.DeleteSuccess;

            if (new DbHelperSQL(this.GetDbString()).ExecuteNonQuery(deleteSQL) <= 0)
            {
                responseData.Code = ResCommon.DeleteFailed;
            }
            else
            {
                responseData.Code = ResCommon.DeleteSuccess;
            }

            return JsonConvert.SerializeObject(responseData);
        }

        // 获取蓝牙款分组组礼
        public string GetBluetoothPrintTeamStyle(string teamID)
        {
            // The rows of B_Top_BluetoothPrintTeam whose SysID equals teamID are returned as JSON.
            // The result is empty when no row matches.
            var sql = string.Format(@"select * from B_Top_BluetoothPrintTeam where SysID='{0}'", EscapeBluetoothSql(teamID));
            return JsonConvert.SerializeObject(new DbHelperSQL(this.GetDbString()).GetDataTable(sql));
        }


        // 获取蓝牙款分组组礼
        public string GetBluetoothPrintTeamUser(string teamID)
        {
            var dbHelper = new DbHelperSQL(this.GetDbString());
            var sql = string.Format(@"select UserID,UserName from Base_UserInfo");
            // The first table holds the id and name of every user in Base_UserInfo and the second
            // holds the matching team row. Both go out together in one JSON response.
            var teamUserInfo = new DataTablePair<DataTable, DataTable>(
                dbHelper.GetDataTable(sql),
                dbHelper.GetDataTable(string.Format(@"select * from B_Top_BluetoothPrintTeam where SysID='{0}'", EscapeBluetoothSql(teamID))));
            return JsonConvert.SerializeObject(teamUserInfo);
        }

        /// <summary>
        /// Every value spliced into the SQL in this controller goes through this helper before it
        /// sits inside single quotes.
        /// </summary>
        private static string EscapeBluetoothSql(object value)
        {
            // A null value becomes an empty string. Each quote is doubled, so "a'b" becomes "a''b"
            // and stays one literal inside the quoted SQL value.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
