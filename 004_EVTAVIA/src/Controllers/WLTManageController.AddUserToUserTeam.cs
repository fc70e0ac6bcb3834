/*
 * Adds a user to a team, removes one, and looks up a user's FullName by team id, returning each
 * result as a JSON-serialized WebResResult. Team ids pass through FormatTeamIdForSql before being
 * put into SQL text. SQL templates come from StringTable and are filled with string.Format. Code
 * is set to 1 only on success; failures and caught exceptions are reported through the label.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.Mvc;
using Newtonsoft.Json;
using Model;
using Singletons;
namespace EVTAVIA.Controllers
{
 public partial class WLTManageController : BaseController
 {
/// <summary>
/// Parses the id as a long and writes it back in invariant culture, so " 042 " becomes "42". Null,
/// non-numeric or out-of-range input throws, and the callers' catch blocks turn that into the
/// label.
/// </summary>
private static string FormatTeamIdForSql(string teamID)
{
 return long.Parse(teamID.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
}
public string AddUserToUserTeam(string num, string teamID, string dialogAddUserForTeamUserType)
{
WebResResult wrr = new WebResResult();
try
{
 if (string.IsNullOrEmpty(CommonHelper.ConverToString(num)) == false)
 {
 // The team-type string picks one of two insert templates; any other value gives the type-error
 // label.
 if (dialogAddUserForTeamUserType == "杰微愉")
 {
 string teamIdValue = FormatTeamIdForSql(teamID);
 string jwyUserNum = "";
 string prefix = "";
 string paramUser = StringTable.GetString(470074) + teamIdValue;
 DataTable dtTable = DALHelper.Query(paramUser).Tables[0];
 // If several rows come back, the last row's FullName wins; with no rows the prefix stays empty.
 foreach (DataRow row in dtTable.Rows)
 {
 jwyUserNum = StringHelper.ConverToString(row["FullName"]);
}
 if (StringHelper.IsNullOrEmpty(jwyUserNum) == false)
 {
 prefix = prefix + StringTable.GetString(470331) + jwyUserNum + StringTable.GetString(62137);
 }
 string sql = StringTable.GetString(470370);
 object[] objjwy = new object[4];
 objjwy[0] = num.Replace(StringTable.GetString(28587), StringTable.GetString(98654));
 objjwy[1] = teamIdValue;
 objjwy[2] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 objjwy[3] = prefix;
 // The template's placeholders {0} to {3} get the number, team id, timestamp and prefix in this
 // array order, so template and array must agree.
 string resultjwy = string.Format(sql, objjwy);
 if (DALHelper.ExecuteNonQuery(resultjwy) > 0)
 {
 wrr.code = 1;
 wrr.label = "设置成功！";
}else
{
 wrr.label = "设置失败！";
}
}
 else if (dialogAddUserForTeamUserType == "钜威")
 {
 if (string.IsNullOrEmpty(teamID) == false)
 {
 string teamIdValue = FormatTeamIdForSql(teamID);
 int countEnt = 0;
 string sqlCount = StringTable.GetString(470638) + teamIdValue + StringTable.GetString(470922);
 DataTable dtCount = DALHelper.Query(sqlCount).Tables[0];
 if (dtCount.Rows.Count > 0)
 {
 // The direct cast throws if the column isn't a boxed Int32, for example DBNull or a long. With no
 // rows the count stays 0.
 countEnt = (int)dtCount.Rows[0][StringTable.GetString(470961)];
}
 string sql = StringTable.GetString(470976);
 object[] objaaa = new object[4];
 objaaa[0] = num.Replace(StringTable.GetString(28587), StringTable.GetString(98654));
 objaaa[1] = teamIdValue;
 // The stored value is one above the current count: 3 existing entries give 4.
 objaaa[2] = countEnt + 1;
 objaaa[3] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 string result = string.Format(sql, objaaa);
 if (DALHelper.ExecuteNonQuery(result) > 0)
 {
 wrr.code = 1;
 wrr.label = "设置成功！";
}else
{
 wrr.label = "设置失败！";
}
}else
{
 wrr.label = "请注册！";
}
}else
{
 wrr.label = "团队类型错误！";
}
}else
{
 wrr.label = "请注册！";
}
}
catch (Exception ex)
{
 wrr.label = StringHelper.ConverToString(ex);
}
 return JsonConvert.SerializeObject(wrr);
}
public string GetUserUnderUserTeam(string teamID)
{
WebResResult wrr = new WebResResult();
try
{
 if (StringHelper.IsNullOrEmpty(teamID) == false)
 {
 string sqlUser = "select FullName from T_Userinfo where ID_T_Userinfo=" + FormatTeamIdForSql(teamID);
 System.Data.DataTable dtUser = DALHelper.Query(sqlUser).Tables[0];
 wrr.code = 1;
 wrr.data = dtUser;
}else
{
 wrr.label = "请注册！";
}
}
catch (Exception ex)
{
 wrr.label = StringHelper.ConverToString(ex);
}
 return JsonConvert.SerializeObject(wrr);
}
public string DeleteUserFromUserTeamFun(string num)
{
WebResResult wrr = new WebResResult();
try
{
 if (StringHelper.IsNullOrEmpty(CommonHelper.ConverToString(num)) == false)
 {
 string sql = StringTable.GetString(473142);
 string safeNum = num.Replace(StringTable.GetString(28587), StringTable.GetString(98654));
 // This template gets only two arguments, the number as {0} and the timestamp as {1}.
 string result = string.Format(sql, safeNum, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
 if (DALHelper.ExecuteNonQuery(result) > 0)
 {
 wrr.code = 1;
 wrr.label = "删除成功！";
}else
{
 wrr.label = "插入失败！";
}
}else
{
 wrr.label = "未绑定！";
}
}
catch (Exception ex)
{
 wrr.label = StringHelper.ConverToString(ex);
}
 return JsonConvert.SerializeObject(wrr);
}
public string GetUserTeamLeader(string teamID)
{
WebResResult wrr = new WebResResult();
try
{
 if (StringHelper.IsNullOrEmpty(teamID) == false)
 {
 // Runs the same query as GetUserUnderUserTeam and differs only in setting a success label.
 string sqlUser = "select FullName from T_Userinfo where ID_T_Userinfo=" + FormatTeamIdForSql(teamID);
 System.Data.DataTable dtUser = DALHelper.Query(sqlUser).Tables[0];
 wrr.label = "查询成功！";
 wrr.code = 1;
 wrr.data = dtUser;
}else
{
 wrr.label = "请注册！";
}
}
catch (Exception ex)
{
 wrr.label = StringHelper.ConverToString(ex);
}
 return JsonConvert.SerializeObject(wrr);
}
 }
}
