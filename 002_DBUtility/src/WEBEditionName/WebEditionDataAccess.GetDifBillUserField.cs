/*
 * Adds user-defined fields and looks up bill type IDs by running SQL prefixed with the text from
 * GetGZWZXXBase. GetDifBillUserField reads column definitions for table T_Sys_AddItemInput. It
 * turns each row into either an ALTER TABLE that adds an nvarchar(50) column to d_bill or an
 * insert into d_billuserfield, then runs them as one batch. Values are spliced into SQL text after
 * EscapeLiteral or QuoteIdentifier.
 */
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override string GetDifBillUserField(string DBName)
        {
            #region 获取自添字段数组
            string sqlField = "select d.name, d.ColNer, d.DesFormat, tabinf.TabName from cmbdata17_0.d_coldefine as d , cmbdata17_0.d_tabinf as tabinf where d.ColOrder = 1 and d.TableID = tabinf.ID  and  d.DesFormat <> '' and tabinf.TabName = '{0}' and d.ColNer in ({1})";
            // The inner Format fills {0} with the table name and {1} with the six ColNer codes.
            DataTable dt = Query(string.Format(GetGZWZXXBase(DBName) + string.Format(sqlField, "T_Sys_AddItemInput", "'20008','20009','D0052','-1','1249','156'")));
            #endregion

            #region 获取自添字段 列名
            string fieldColName = "";
            // With fewer than six rows nothing is generated, so the method returns an empty
            // string.
            if (dt.Rows.Count >= 6)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Rows with DesFormat "1" become column additions named after the row's name.
                    if (row["DesFormat"].ToString() == "1")
                    {
                        //单据表头添加自定义项
                        string QueryStr = "alter table cmbdata17_0.d_bill add column  ";
                        fieldColName += string.Format(QueryStr + QuoteIdentifier(row["name"]?.ToString()) + "  nvarchar(50) NULL;");
                    }
                    else
                    {
                        string remark = "";
                        if (row["ColNer"].ToString() == "-1")
                        {
                            remark = "单据表身";
                        }
                        string QueryStrBody = "insert into cmbdata17_0.d_billuserfield (Name, TabName, ColNer, CreateTime, Remark) values ('{0}', '{1}', '{2}', '{3}', '{4}');";
                        // CreateTime is the local clock at build time, formatted like 2024-01-31
                        // 13:05:09.
                        fieldColName += string.Format(QueryStrBody, EscapeLiteral(row["name"]), EscapeLiteral(row["TabName"]), EscapeLiteral(row["ColNer"]), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeLiteral(remark));
                    }
                }
            }
            // An empty batch returns the same empty string as success, without touching the
            // database.
            if (fieldColName.Trim().Length == 0)
            {
                return "";
            }

            // Success means ExecuteSql reports more than zero; the non-empty return is the failure
            // message.
            if (ExecuteSql(GetGZWZXXBase(DBName) + fieldColName) > 0)
            {
                return "";
            }
            return "添加自添字段失败";

            #endregion
        }

        private static string EscapeLiteral(object value)
        {
            string text = value == null ? "" : value.ToString();
            // Backslashes double first, then quotes, so it's becomes it''s.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        private static string QuoteIdentifier(string name)
        {
            // a`b becomes `a``b`; null yields an empty quoted name.
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        #region 内部使用--类型
        public override string GetBillTypeID(string billType, string DBName)
        {
            // 81212 stays when billType is empty or no row matches.
            string BillType = "81212";
            string name = "";

            if (!string.IsNullOrEmpty(billType))
            {
                name = "select ID from b_settlesysformat where SSID in  (81200,81201,81210) and Name = '" + EscapeLiteral(billType) + "'";
            }
            if (name.Trim().Length > 0)
            {
                DataTable dtBillType = Query(GetGZWZXXBase(DBName) +  name );
                if (dtBillType.Rows.Count > 0)
                {
                    // If several rows match, the first one's ID wins.
                    BillType = dtBillType.Rows[0]["ID"].ToString();
                }
            }            
            return BillType;
        } 
        #endregion
    }
}
