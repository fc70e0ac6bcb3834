/*
 * Reads and writes alarm settings and personnel account rows. Each method builds one SQL text from
 * fixed fragments and values passed through EscapeSqlText, hands the pieces to
 * ClsPub.CombinSqlStr, resolves the connection from the DBName alias with InStyle.GetDBClr and
 * runs the text through SQLOperation. Writes return the ExeSqlDT_Update result, and queries return
 * the first table of ExeSqlDT_Query. The methods keep no shared state, so they can be called in
 * any order. IsHavePerson, SavePersonData and DelPersonData all work on tb_CustomUser rows keyed
 * by LoginID.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DBUtility;
namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// ERPA8二期
	/// </summary>
	partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 更新商品销售预警设置
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="fieldValue">预警量</param>
        /// <param name="fieldValue2">反馈距离</param>
        /// <param name="type">设置表格</param>
        /// <param name="billnumberid">商品编号</param>
        /// <param name="DBName">数据库别名称</param>
        /// <returns>返回大于0表示成功</returns>
        public override int UpdatePtypeAlarmSetValue(string btypeid, string fieldValue, string fieldValue2, string type, string billnumberid, string DBName)
        {
            // If type matches none of the three names below, Sql stays empty and that empty text
            // is still passed to ExeSqlDT_Update.
            string Sql = "";
            // The match is exact and case-sensitive, and a null type throws NullReferenceException
            // before any SQL is built.
            if (type.Equals("营销商品库存预警设置"))
            {
                // Fixed SQL fragments sit at even indexes and values at odd indexes. Only this
                // branch writes fieldValue2 (into AlarmDistacne). All values are quoted as text
                // literals, and AlarmDT comes from the server clock through GETDATE().
                string[] sqlHead = new string[] { "UPDATE tb_CusPtypeAlarmSet SET AlarmCount='", "", "',AlarmDistacne='", "", "',AlarmDT=GETDATE() WHERE BTypeID='", "", "' AND BillNumberID='", "", "' " };
                sqlHead[1] = EscapeSqlText(fieldValue);
                sqlHead[3] = EscapeSqlText(fieldValue2);
                sqlHead[5] = EscapeSqlText(btypeid);
                sqlHead[7] = EscapeSqlText(billnumberid);
                Sql = ClsPub.CombinSqlStr(sqlHead);
            }
            else if (type.Equals("商品经营预警设置"))
            {
                // Same shape as the branch above, but it targets tb_AlarmSet and has no distance
                // column, so fieldValue2 is ignored.
                string[] sqlHead = new string[] { "UPDATE tb_AlarmSet SET AlarmCount='", "", "',AlarmDT=GETDATE() WHERE BTypeID='", "", "' AND BillNumberID='", "", "' " };
                sqlHead[1] = EscapeSqlText(fieldValue);
                sqlHead[3] = EscapeSqlText(btypeid);
                sqlHead[5] = EscapeSqlText(billnumberid);
                Sql = ClsPub.CombinSqlStr(sqlHead);
            }
            else if (type.Equals("进销存商品预警设置"))
            {
                // Identical to the tb_AlarmSet branch except that it targets tb_StockAlarmSet.
                string[] sqlHead = new string[] { "UPDATE tb_StockAlarmSet SET AlarmCount='", "", "',AlarmDT=GETDATE() WHERE BTypeID='", "", "' AND BillNumberID='", "", "' " };
                sqlHead[1] = EscapeSqlText(fieldValue);
                sqlHead[3] = EscapeSqlText(btypeid);
                sqlHead[5] = EscapeSqlText(billnumberid);
                Sql = ClsPub.CombinSqlStr(sqlHead);
            }
            return SQLOperation.ExeSqlDT_Update(InStyle.GetDBClr(DBName), Sql);
        }
        /// <summary>
        /// 删除客户商品设置
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="billnumberid">商品编号</param>
        /// <param name="DBName">数据库别名称</param>
        /// <returns>返回true表示成功</returns>
        public override bool DelCusPtypeAlarmSet(string btypeid, string billnumberid, string DBName)
        {
            // In the same table, this delete matches on PTypeNum and CusID, not on the BTypeID and
            // BillNumberID columns that UpdatePtypeAlarmSetValue filters by.
            string[] sqlHead = new string[] { "DELETE FROM tb_CusPtypeAlarmSet WHERE PTypeNum='", "", "' and CusID='", "", "' " };
            // billnumberid fills the PTypeNum slot and btypeid fills the CusID slot.
            sqlHead[1] = EscapeSqlText(billnumberid); sqlHead[3] = EscapeSqlText(btypeid);
            string Sql = ClsPub.CombinSqlStr(sqlHead);
            // Deleting a pair that has no row returns false, the same result as any other zero
            // count.
            return SQLOperation.ExeSqlDT_Update(InStyle.GetDBClr(DBName), Sql) > 0;
        }
        /// <summary>
        /// 判断客户商品是否设置
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="DBName">数据库名称</param>
        public override DataTable CheckCusPtypeAlarmSet(string btypeid,string DBName)
        {
            // Returns every row for the customer; callers judge "already set" from the row count
            // of the returned table.
            string sqlstr=ClsPub.CombinSqlStr("Select * FROM tb_CusPtypeAlarmSet where CusID='",EscapeSqlText(btypeid),"'");

            DataTable dt = SQLOperation.ExeSqlDT_Query(InStyle.GetDBClr(DBName), sqlstr).Tables[0];
            return dt;
                    
        }
        /// <summary>
        /// 获取人员列表
        /// </summary>
        /// <param name="teamid">公司编号</param>
        public override DataTable GetPersonList(string teamid,string DBName)
        {
            // The kind conditions are grouped, so TF, fullname and EmployeeType limit all three
            // kinds 销售员, 工勤人员 and 保管员.
            string Sql = ClsPub.CombinSqlStr("select Loginname as '姓名',FunctionName as '职位标识' from tb_PersonnelGroupManager where TF='", EscapeSqlText(teamid),"' and fullname not in('超级管理员','大区经理','区域经理','部门超级管理员','省区经理','业务员') and EmployeeType=0 and (cKindName='销售员' or cKindName='工勤人员' or cKindName='保管员')");
            // Only the first table of the returned set is used.
            return SQLOperation.ExeSqlDT_Query(InStyle.GetDBClr(DBName), Sql).Tables[0];
        }
        /// <summary>
        /// 是否存在此人员
        /// </summary>
        /// <param name="LoginID">登录编号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回大于0表示存在，等于0表示不存在</returns>
        public override int IsHavePerson(string LoginID, string DBName)
        {
            string Sql = ClsPub.CombinSqlStr("select * from tb_CustomUser where LoginID='", EscapeSqlText(LoginID), "' ");
            DataTable dt=SQLOperation.ExeSqlDT_Query(InStyle.GetDBClr(DBName), Sql).Tables[0];
            // The row count is returned as-is, so a LoginID stored twice yields 2 rather than 1.
            return dt.Rows.Count;
        }
        /// <summary>
        /// 保存个人账号
        /// </summary>
        /// <param name="LoginID">登录编号数字</param>
        /// <param name="LoginName">姓名</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回大于0表示成功</returns>
        public override int SavePersonData(string[] LoginID, string[] LoginName, string DBName)
        {
            //先清空
            //然后添加
            System.Text.StringBuilder Sql=new System.Text.StringBuilder ();
            // LoginName is indexed with the same i, so it must be at least as long as LoginID or
            // an IndexOutOfRangeException is thrown. An empty LoginID array sends an empty batch.
            for(int i=0;i<LoginID.Length;i+=1)
            {
                // Deleting before inserting makes a repeated save replace the existing row for
                // that LoginID instead of adding a second one.
                Sql.Append(ClsPub.CombinSqlStr("DELETE tb_CustomUser WHERE  LoginID='", EscapeSqlText(LoginID[i]),"' "));
                // The server time is fetched again on each pass and written as text in yyyy-MM-dd
                // HH:mm:ss form.
                Sql.Append(ClsPub.CombinSqlStr("INSERT INTO tb_CustomUser(LoginID,LoginName,ModifyDT)VALUES('", EscapeSqlText(LoginID[i]), "','", EscapeSqlText(LoginName[i]), "','", SQLOperation.GetServerDT().ToString("yyyy-MM-dd HH:mm:ss"), "');"));
            }
            // Every DELETE/INSERT pair is sent as one batch in a single call.
            return SQLOperation.ExeSqlDT_Update(InStyle.GetDBClr(DBName), Sql.ToString());
        }
        /// <summary>
        /// 删除个人账号数据
        /// </summary>
        /// <param name="LoginID">登录编号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回大于0表示成功</returns>
        public override int DelPersonData(string LoginID,string DBName)
        {
            // Removes every row with this LoginID, not just one.
            string Sql = ClsPub.CombinSqlStr("DELETE tb_CustomUser WHERE  LoginID='", EscapeSqlText(LoginID), "'");
            return SQLOperation.ExeSqlDT_Update(InStyle.GetDBClr(DBName), Sql);
        }


    }
}
