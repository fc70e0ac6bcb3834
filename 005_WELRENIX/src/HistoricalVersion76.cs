/*
 * Upgrades an existing SQL Server database in place by running batches of ALTER, UPDATE and DROP
 * statements against tables named with the SqlDbs prefix followed by "_dbo.". The single method
 * TableData runs every batch in a fixed order through DBHelperSQL on DBCon.ConnectionStringed.
 * Some batches run on every call, some only when version is at most 8.1, some only when it is
 * below 8.3, and a few statements only when SerVer is "标准版". It then hands off to
 * HistoricalVersion74 and HistoricalVersion91.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DBUtility;
using ClassLibraryMD;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace WELRENIX
{
    public class HistoricalVersion76
    {
        /// <summary>
        /// Shared Install instance; its RetrySqlStr supplies the SQL text, chosen by a code string
        /// or built from parts, that the count and table queries below run.
        /// </summary>
        Install ins = new Install();
        public HistoricalVersion76()
        { }
        /// <summary>
        /// 更改数据
        /// </summary>
        public bool TableData(string SqlDbs, string EditionName, string SerVer, string SerEdition, bool CopyRightShow,double version)
        {
            // Gets the SQL text stored under code "0" and runs it through GetCountD before any
            // schema change, so whatever it does happens first.
            string _strSql = ins.RetrySqlStr(DBCon.ConnectionStringed, "0");
            int _ManuIndexCnt = DBHelperSQL.GetCountD(_strSql);
            string _strSql2 = "";
            // Thresholds traced for each input: at version 8.1 every gated block runs; at 8.2 only
            // the blocks below 8.3 plus the ungated ones run; at 8.3 or above only the ungated
            // ones run.
            if (version <= 8.1)
            {
                _strSql2 = ins.RetrySqlStr(DBCon.ConnectionStringed, "1");
                int _ManuIndexCnt2 = DBHelperSQL.GetCountD(_strSql2);
            }
            StringBuilder strSql = new StringBuilder();
            #region
            //修改回访日期
            strSql.Remove(0, strSql.Length);
            // This runs for every version. The date columns become date and are left
            // nullable.
            strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW08_CRM_客户档案 Alter COLUMN 回访日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW08_CRM_客户档案 Alter COLUMN 限价到期日 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW303_ZLJH_摄影师安排明细 Alter COLUMN 实收款日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW303_ZLJH_摄影师安排明细 Alter COLUMN 创建日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW303_ZLJH_摄影师安排明细 Alter COLUMN 修改日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 实收款日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 执行日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 创建日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 修改日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 Alter COLUMN 确认日 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 Alter COLUMN 交片时间 date NULL;

Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 Alter COLUMN 创建日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 Alter COLUMN 修改日期 date NULL;
");
            // The whole multi-statement batch goes to the server in one DoSQL call.
            DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            #endregion
            #region
            //修改类型
            strSql.Remove(0, strSql.Length);
            // Only for version 8.1 or lower, the same statements run a second time.
            if (version <= 8.1)
            {
                strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW08_CRM_客户档案 Alter COLUMN 回访日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW08_CRM_客户档案 Alter COLUMN 限价到期日 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW303_ZLJH_摄影师安排明细 Alter COLUMN 实收款日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW303_ZLJH_摄影师安排明细 Alter COLUMN 创建日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW303_ZLJH_摄影师安排明细 Alter COLUMN 修改日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 实收款日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 执行日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 创建日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW304_ZLJH_执行费用 Alter COLUMN 修改日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 Alter COLUMN 确认日 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 Alter COLUMN 交片时间 date NULL;

Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 Alter COLUMN 创建日期 date NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 Alter COLUMN 修改日期 date NULL;
");
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            }
            #endregion 
            #region 备注
            if (version <= 8.1)
            {
                strSql.Remove(0, strSql.Length);
                // Adding a NOT NULL column needs a default so that existing rows get a value, here
                // the empty string.
                strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW312_XS_销售订单明细表 ADD 备注 NVARCHAR(200) DEFAULT('') NOT NULL;
");
                // Only the "标准版" edition gets the extra column on YW700_桌面首页; any other SerVer
                // value, including null, skips it.
                if (SerVer == "标准版")
                {
                    strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW700_桌面首页 ADD 备注 NVARCHAR(260) DEFAULT('') NOT NULL;
");
                }
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            }
            #endregion
            #region 报检次数判断是否有此列
            // Code "9" returns a table with TABLE_NAME and COLUMN_NAME columns, one row per column
            // to widen.
            string strMuM = ins.RetrySqlStr(DBCon.ConnectionStringed, "9");
            DataTable _dt = DBHelperSQL.GetDataTableD(strMuM, new SqlParameter[] { });
            string column = "";
            // With an empty result no column is altered and code "10" is never run.
            if (_dt.Rows.Count > 0)
            {
                for (int i = 0; i < _dt.Rows.Count; i += 1)
                {
                    // The statement is passed in as parts. Each listed column becomes
                    // NVARCHAR(200) and nullable.
                    string[] retrySql ={ "Alter TABLE ", SqlDbs, "_dbo.", _dt.Rows[i]["TABLE_NAME"].ToString(), " ALTER COLUMN " + _dt.Rows[i]["COLUMN_NAME"].ToString() + " NVARCHAR(200)   NULL;" };
                    // RetrySqlStr joins the parts into one statement; for a row naming table T and
                    // column C the text becomes "Alter TABLE <SqlDbs>_dbo.T ALTER COLUMN C
                    // NVARCHAR(200)   NULL;".
                    strMuM = ins.RetrySqlStr(DBCon.ConnectionStringed, retrySql);
                    _ManuIndexCnt = DBHelperSQL.GetCountD(strMuM);
                    // The SQL for code "10" is fetched and run again on every pass, once per row
                    // of the result.
                    column = ins.RetrySqlStr(DBCon.ConnectionStringed, "10");
                    int _ManuIndexCnt2 = DBHelperSQL.GetCountD(column);
                }
            }
            #endregion 
            #region PH3成品资料IsVisible ,PH3印前检查 ,PH3印后检查  改为int
            if (version <= 8.1)
            {
                strSql.Remove(0, strSql.Length);
                // SQL Server will not change the type of a column that a default constraint
                // depends on, so each named default is dropped before its column becomes INT.
                strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 DROP CONSTRAINT DF_YW310_ZLJH_后期明细_PH3印前检查;
Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 ALTER COLUMN PH3印前检查 [INT] NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 DROP CONSTRAINT DF_YW310_ZLJH_后期明细_PH3印后检查;
Alter TABLE " + SqlDbs + @"_dbo.YW310_ZLJH_后期明细 ALTER COLUMN PH3印后检查 [INT] NULL;
");
                // As above, the IsVisible change on YW500_CPZL applies only when SerVer is "标准版".
                if (SerVer == "标准版")
                {
                    strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW500_CPZL ALTER COLUMN IsVisible [INT] NULL;
");
                }
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            }
            #endregion
            #region 客户风格描述,拍摄风格,客户年龄段,拍摄客片类型,拍摄数量 改为NVARCHAR(400) 
            strSql = new StringBuilder();
            // Each group is wrapped in an exists check on sysobjects with xtype 'U', so a user
            // table that is absent is skipped instead of failing the batch.
            strSql.Append(@"if exists(select * from sysobjects where name='YW354_ZLJH_故事分享方案' and xtype='U')
begin
  Alter TABLE " + SqlDbs + @"_dbo.YW354_ZLJH_故事分享方案 ALTER COLUMN
客户风格描述 NVARCHAR(400) NULL;
end
if exists(select * from sysobjects where name='YW362_ZLJH_故事分成品资料' and xtype='U')
begin
  Alter TABLE " + SqlDbs + @"_dbo.YW362_ZLJH_故事分成品资料 ALTER COLUMN 
故事分成品描述 NVARCHAR(400) NULL;
end
if exists(select * from sysobjects where name='YW364_ZLJH_沟通播放方案' and xtype='U')
begin
  Alter TABLE " + SqlDbs + @"_dbo.YW364_ZLJH_沟通播放方案 ALTER COLUMN 
之前拍摄了之前拍摄了客片类型描述 NVARCHAR(400) NULL;
end
if exists(select * from sysobjects where name='YW356_ZLJH_客片类型' and xtype='U')
begin
Alter TABLE " + SqlDbs + @"_dbo.YW356_ZLJH_客片类型 ALTER COLUMN 拍摄风格 NVARCHAR(400) NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW356_ZLJH_客片类型 ALTER COLUMN 客户年龄段 NVARCHAR(400) NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW356_ZLJH_客片类型 ALTER COLUMN 拍摄客片类型 NVARCHAR(400) NULL;
Alter TABLE " + SqlDbs + @"_dbo.YW356_ZLJH_客片类型 ALTER COLUMN 拍摄数量 NVARCHAR(400) NULL;
end");
            DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            #endregion
            #region 订单确认状态 ,确认方式,订单状态 修改为int
            strSql = new StringBuilder();
            // The default on 订单状态 is dropped first for the same dependency reason; the other two
            // columns are altered without a constraint drop.
            strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 DROP CONSTRAINT DF_YW313_DDJH_客户订单_订单状态;
Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 ALTER COLUMN 订单状态 int;
Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 ALTER COLUMN 订单确认状态 int;
Alter TABLE " + SqlDbs + @"_dbo.YW313_DDJH_客户订单 ALTER COLUMN 确认方式 int;");
            DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            #endregion
            #region 删除 客户反馈的窗口中的是否使用, 删除标识, 审核不适用
            strSql = new StringBuilder();
            // A column cannot be dropped while a default constraint still references it, so both
            // constraints are removed before the DROP COLUMN.
            strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW314_DDJH_销售订单明细表 DROP CONSTRAINT DF_YW312_XS_销售订单明细表_客户反馈的窗口中的是否使用;
Alter TABLE " + SqlDbs + @"_dbo.YW314_DDJH_销售订单明细表 DROP CONSTRAINT DF_YW312_XS_销售订单明细表_删除标识;
Alter TABLE " + SqlDbs + @"_dbo.YW314_DDJH_销售订单明细表 DROP COLUMN 客户反馈的窗口中的是否使用, 删除标识, 审核不适用;
");
            DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            #endregion
            #region 接收人类型 删除默认约束
            strSql = new StringBuilder();
            strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW26_ZY_个性化栏目 DROP CONSTRAINT DF_YW26_ZY_个性化栏目_接收人类型;
");
            DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            #endregion
            #region 银行相关字段 修改类型及默认值
            if (version < 8.3)
            {
                strSql = new StringBuilder();
                // The updates first set each bank column to an empty string, so that the later
                // change to NOT NULL finds no NULLs. With xact_abort on, a runtime error in any of
                // them rolls back all five updates and stops the batch. Each statement is built in
                // @s and run with exec; inside the literal, four quote marks give two, so the
                // first @s reads "update <SqlDbs>_dbo.YW117_SYS_银行资料 set 排序=''".
                strSql.Append(@"declare @s nvarchar(4000);
set xact_abort on;
begin tran;
set @s='update ' + '" + SqlDbs + @"_dbo.YW117_SYS_银行资料 set 排序=''''';
exec(@s);
set @s='update ' + '" + SqlDbs + @"_dbo.YW16_CW_应收定金 set 汇款银行=''''';
exec(@s);
set @s='update ' + '" + SqlDbs + @"_dbo.YW17_CW_应收款项 set 汇款银行=''''';
exec(@s);
set @s='update ' + '" + SqlDbs + @"_dbo.YW20_CW_账户结存 set 账户开户行=''''';
exec(@s);
set @s='update '  + '" + SqlDbs + @"_dbo.YW30_CW_付款申请单 set 汇出银行=''''';
exec(@s);
commit tran;
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.YW17_CW_应收款项 DROP CONSTRAINT DF_YW17_CW_应收款项_排序;';
exec(@s);
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.[YW46_WZSC_外在输出(PHOTOSHOP)] ALTER COLUMN 摄影主题 [NVARCHAR](150) NULL;';
exec(@s);
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.[YW46_WZSC_外在输出(PHOTOSHOP)] ALTER COLUMN 摄影师 [NVARCHAR](150) NULL;';
exec(@s);
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.YW117_SYS_银行资料 ALTER COLUMN 排序 [NVARCHAR](150) NOT NULL;';
exec(@s);
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.YW117_SYS_银行资料 ADD DEFAULT(''其他'') FOR 排序;';
exec(@s);
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.YW16_CW_应收定金 ALTER COLUMN 汇款银行 VARCHAR(150) NOT NULL;';
exec(@s);
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.YW17_CW_应收款项 Add DEFAULT('''') for 汇款银行';
exec(@s);
set @s='Alter TABLE '  + '" + SqlDbs + @"_dbo.YW17_CW_应收款项 ALTER COLUMN 汇款银行 VARCHAR(150) NOT NULL;';
exec(@s);
set @s='Alter TABLE '   + '" + SqlDbs + @"_dbo.YW20_CW_账户结存 ALTER COLUMN 账户开户行 VARCHAR(150) NOT NULL;';
exec(@s);
set @s='Alter TABLE '   + '" + SqlDbs + @"_dbo.YW30_CW_付款申请单 ALTER COLUMN 汇出银行 VARCHAR(150) NOT NULL;';
exec(@s);");
                // The ALTER statements after commit tran run outside the transaction, so an
                // earlier ALTER stays applied if a later one fails.
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            }
            #endregion
            #region 删除不用表
            if (version < 8.3)
            {
                strSql = new StringBuilder();
                // The first DROP is commented out inside the SQL with "--", so YW55_ZLJH_电商模板子表 is
                // kept. DROP TABLE IF EXISTS needs SQL Server 2016 or later and makes a missing
                // table a no-op.
                strSql.Append(@"--DROP TABLE " + SqlDbs + @"_dbo.YW55_ZLJH_电商模板子表;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW37_FXGL_出版商方案__子表;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW39_FXGL_出版商FTP及支付宝;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW40_FXGL_外发客户打印展示设置;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW53_ZLJH_电商客户FTP;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW54_ZLJH_电商账户绑定;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW58_ZY_电商客户FTP;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW59_ZY_电商账户绑定;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW63_ZY_电商对账单__子表;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW64_ZY_出版商方案__子表;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW65_FXGL_教育网站注册;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW67_XXCJ_客户信息分享;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW69_YXSC_行销文案;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW69_ZLKPT_淘宝花瓣图;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW74_SYS_电商软件;
DROP TABLE IF EXISTS " + SqlDbs + @"_dbo.YW85_SYS_默认首页;");
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            }


            #endregion
            // This step sits after the table drops and before the 规格 change. That change targets
            // YW69_ZLKPT_淘宝花瓣图, which is in the drop list above when version is below 8.3, so
            // moving this call changes which tables exist at each step.
            HistoricalVersion74 Obj = new HistoricalVersion74();
            Obj.SynTemplateYW69(SqlDbs);
            #region 规格 改为int
            if (version <= 8.1)
            {
                #region 
                strSql = new StringBuilder();
                // For version 8.1 or lower, 规格 on YW69_ZLKPT_淘宝花瓣图 becomes a nullable INT.
                strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW69_ZLKPT_淘宝花瓣图 ALTER COLUMN 规格 [INT] NULL;");
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
                #endregion
            }
            #endregion
            #region 客户化 商品URL 默认值
            strSql = new StringBuilder();
            // An unnamed default is added, so SQL Server generates the constraint name; this runs
            // on every call regardless of version.
            strSql.Append(@"Alter TABLE " + SqlDbs + @"_dbo.YW202_ZLJH_客户化 Add DEFAULT('') for 商品URL");
            DBHelperSQL.DoSQL(DBCon.ConnectionStringed, strSql.ToString());
            #endregion

            // RefreshDate on HistoricalVersion91 is the final step, after all schema changes
            // above.
            HistoricalVersion91 obj = new HistoricalVersion91();
            obj.RefreshDate();

            // Returns true whenever execution reaches here; nothing in this method returns false.
            return true;
        }
    }
}
