/*
 * Reads and writes attendance settings, a stored coordinate and promotion rule records in the
 * database named by DBName. Each statement is built as SQL text with user values passed through
 * EscapeSql, then handed to SQLHelper through Tools.MakeURLSql. The attendance and coordinate
 * savers first count existing rows: they insert when the table is empty and otherwise run an
 * UPDATE with no WHERE clause, which changes every row alike. CreatePromoBtype creates
 * T_XZRuleType only when sysobjects has no object of that name, and GetPromoRule filters and pages
 * through that table.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess:BaseWEBEditionName
    {
        

        

        #region 考勤
         /// <summary>
        /// 保存考勤考勤记录
        /// </summary>
        /// <param name="KaoqinWeeks">考勤周数</param>
        /// <param name="KaoqinBeginTime">上班时间</param>
        /// <param name="KaoqinEndTime">上班截止时间</param>
        /// <param name="KaoqinLAteTime">下班时间</param>
        /// <param name="KaoqinLAteTime2">下班截止时间</param>
        /// <param name="KaoqinoverTime">延时时间1</param>
        /// <param name="KaoqinoverTime2">延时时间2</param>
        /// <param name="Kaoqincompanyaddress">公司地址</param>
        /// <param name="kaoqincompanylat">公司坐标</param>
        /// <param name="Kaoqinrange">考勤范围</param>
        /// <returns></returns>
        public override bool SaveAttendanceData(string KaoqinWeeks, string KaoqinBeginTime, string KaoqinEndTime, string KaoqinLAteTime, string KaoqinLAteTime2, string KaoqinoverTime, string KaoqinoverTime2, 
            string Kaoqincompanyaddress, string kaoqincompanylat, string Kaoqinrange,string ifPhoto,string DBName)
        {
            // Holds the result and stays false unless the statement that runs reports at least one
            // affected row.
            bool i = false;
            string sql = "select count(*) from T_AttendanceSetting";

            DataTable dt_ue = SQLHelper.GetDataTable(Tools.MakeURLSql(DBName,sql), CommandType.Text);
            // A count(*) query always returns exactly one row, so Rows[0][0] holds the count. "0"
            // means no settings row exists yet and an insert is needed; any other count takes the
            // update path.
            if (dt_ue.Rows[0][0].ToString() == "0")
            {
                // Each value is wrapped in its own single quotes. SatSun and Remark are fixed at
                // '0', and BeginTime gets the current local time formatted as yyyy-MM-dd HH:mm:ss.
                string[] arr1 = new string[] { "Insert Into T_AttendanceSetting(SatSun,KaoqinWeeks,KaoqinBeginTime,KaoqinBeginTimeEnd,KaoqinLAteTime,KaoqinLAteTimeEnd,KaoqinoverTime,KaoqinoverTimeEnd,companyaddress,",
                    "companylat,BeginTime,Kaoqinrange,ifPhoto,Remark)values(", "'", "0", "'", ",", "'", EscapeSql(KaoqinWeeks), "'", ",", "'", EscapeSql(KaoqinEndTime), "'", ",",
                    "'", EscapeSql(KaoqinLAteTime), "'", ",", "'", EscapeSql(KaoqinLAteTime2), "'", ",", "'", EscapeSql(KaoqinoverTime), "'", ",", "'", EscapeSql(KaoqinoverTime2), "'", ",", "'", EscapeSql(Kaoqincompanyaddress), "'", 
                    ",", "'", EscapeSql(kaoqincompanylat), "'", ",", "'", EscapeSql(KaoqinBeginTime), "'", ",", "'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "'", ",", "'", EscapeSql(Kaoqinrange), "'", ",", "'", EscapeSql(ifPhoto), "'", ",",
                    "'", "0", "'", ")"
                };
                string sql3 = string.Concat(arr1);
                // ExecuteDB's row count is turned into the bool result, so zero affected rows
                // returns false.
                i = SQLHelper.ExecuteDB(Tools.MakeURLSql(DBName,sql3), CommandType.Text, null) > 0 ? true : false;
            }
            else
            {
                // Without a WHERE clause this overwrites every row of T_AttendanceSetting with the
                // same values. Remark is written here as an unquoted 0.
                string[] arr = new string[] { "Update ", "T_AttendanceSetting", " Set SatSun=", "'", "0", "'", ",KaoqinWeeks=", "'", EscapeSql(KaoqinWeeks), "'", ",KaoqinBeginTime=", "'", EscapeSql(KaoqinEndTime),
                    "'", ",KaoqinBeginTimeEnd=", "'", EscapeSql(KaoqinLAteTime), "'", ",KaoqinLAteTime=", "'", EscapeSql(KaoqinLAteTime2), "'", ",KaoqinLAteTimeEnd=", "'", EscapeSql(KaoqinoverTime), "'", ",KaoqinoverTime=",
                    "'", EscapeSql(KaoqinoverTime2), "'", ",KaoqinoverTimeEnd=", "'", EscapeSql(Kaoqincompanyaddress), "'", ",companyaddress=", "'", EscapeSql(kaoqincompanylat), "'", ",companylat=", "'", EscapeSql(KaoqinBeginTime),
                    "'", ",BeginTime=", "'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "'", ",Kaoqinrange=", "'", EscapeSql(Kaoqinrange),
                    "'", ",ifPhoto=", "'", EscapeSql(ifPhoto), "'", ",Remark=", "0"
                };
                string sql2 = string.Concat(arr);
                i = SQLHelper.ExecuteDB(Tools.MakeURLSql(DBName,sql2), CommandType.Text, null) > 0 ? true : false;
            }
            return i;
        }
        #endregion 考勤
        /// <summary>
        /// 修改坐标
        /// </summary>
        /// <param name="lonLat"></param>
        /// <returns></returns>
        public override bool UpdateLatitudeLongitude(string DBName, string lonLat)
        {
            string sql = "select count(*) from ERP_UserExtended";
            string sql1 = "";
            // The scalar is converted with ToString and then int.Parse, so any count above zero
            // chooses the update path.
            if (int.Parse(SQLHelper.ExecuteScalar(Tools.MakeURLSql(DBName, sql), CommandType.Text, null).ToString()) > 0)
            {
                // No WHERE clause, so Latitude is set to lonLat on every row of ERP_UserExtended.
                // The whole lonLat string is stored in that single column.
                sql1 = string.Format("update ERP_UserExtended Set Latitude='{0}'", EscapeSql(lonLat));
            }
            else
            {
                // Only Latitude and CreateTime are filled in, and CreateTime is the current local
                // time.
                string[] arr = new string[] { "Insert Into ERP_UserExtended(Latitude,CreateTime)values(", "'", EscapeSql(lonLat), "'", ",", "'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "'", ")" };
                sql1 = string.Concat(arr);
            }
            // Returns true when at least one row was inserted or updated.
            return SQLHelper.ExecuteDB(Tools.MakeURLSql(DBName,sql1), CommandType.Text, null) > 0;
        }
        public override DataTable GetAttendanceSetting(string DBName)
        {
            // Returns every column of every row; if nothing has been saved yet, the table has no
            // rows.
            string sql = string.Format("select * from T_AttendanceSetting");
            return SQLHelper.GetDataTable(Tools.MakeURLSql(DBName,sql), CommandType.Text);
        }

        #region 促销规则表
        /// <summary>
        /// 创建促销规则表
        /// </summary>
        /// <returns></returns>
        public bool CreatePromoBtype(string DBName)
        {
            StringBuilder sb = new StringBuilder();
            string strSql = "";
            // Counts sysobjects entries with this exact name; "0" means the table has to be
            // created.
            string strSql2 = "Select Count(*) From sysobjects Where [name] = N'T_XZRuleType'";
            strSql = SQLHelper.ExecuteScalar(Tools.MakeURLSql(DBName,strSql2), CommandType.Text, null).ToString();
            if (strSql.Equals("0"))
            {
                sb = new StringBuilder();
                // The SET options are sent in the same batch as CREATE TABLE, and ANSI_PADDING is
                // switched off again at the end of that batch.
                sb.Append(" SET ANSI_NULLS ON  ");
                sb.Append(" SET QUOTED_IDENTIFIER ON  ");
                sb.Append(" CREATE TABLE [dbo].[T_XZRuleType]( ");
                // BIG_ID is an identity starting at 1 and is the clustered primary key.
                // GetPromoRule orders pages by it in descending order.
                sb.Append(" [BIG_ID] [int] IDENTITY(1,1) NOT NULL, ");
                // nchar(10) is fixed width, so shorter codes are stored padded with spaces to 10
                // characters.
                sb.Append(" [BIG_Code] [nchar](10) NOT NULL, ");
                sb.Append(" [BIG_Name] [nvarchar](100) NOT NULL, ");
                sb.Append(" [BIG_Desc] [nvarchar](255) NULL, ");
                sb.Append(" [BIG_Datesource] [tinyint] NULL, ");
                sb.Append(" [IsSys] [tinyint] NULL, ");
                sb.Append(" [CreateOn] [datetime] NULL, ");
                sb.Append(" [CreateBy] [int] NULL, ");
                sb.Append(" [UpdateOn] [datetime] NULL, ");
                sb.Append(" [UpdateBy] [int] NULL, ");
                sb.Append(" [State] [tinyint] NULL, ");
                sb.Append(" CONSTRAINT [PK_T_XZRuleType] PRIMARY KEY CLUSTERED ");
                sb.Append(" ( ");
                sb.Append(" 	[BIG_ID] ASC ");
                sb.Append(" )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ");
                sb.Append(" ) ON [PRIMARY];  ");
                sb.Append(" SET ANSI_PADDING OFF;  ");
                int num = SQLHelper.ExecuteDB(Tools.MakeURLSql(DBName,sb.ToString()), CommandType.Text, null);

                // Both branches return true, so the result doesn't show whether the table was just
                // created or already existed.
                return true;

            }
            else
            {
                return true;
            }
        }
        #endregion 创建促销规则表

        #region 返利规则设置
        public override DataTable GetPromoRule(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string name, int pageSize, int page, ref int counts,string DBName)
        {
            // Each filter appends a condition that starts with AND after "WHERE 1=1", so any
            // combination of filters, including none, still gives valid SQL.
            string where = "";
            // A filter is added only when IsValueEmpty returns false for its argument.
            if (ptypeId.IsValueEmpty() == false)
            {


                where += string.Format("AND BIG_Code= '{0}'", EscapeSql(ptypeId));
            }
            // The LD dates bound CreateOn and the CX dates bound UpdateOn. Both bounds are
            // inclusive.
            if (strDateLD.IsValueEmpty() == false)
            {
                where += string.Format(@"and CreateOn >= '{0}'", EscapeSql(strDateLD));
            }
            if (endDateLD.IsValueEmpty() == false)
            {
                where += string.Format(@"and CreateOn <= '{0}'", EscapeSql(endDateLD));
            }
            if (strDateCX.IsValueEmpty() == false)
            {
                where += string.Format(@"and UpdateOn >= '{0}'", EscapeSql(strDateCX));
            }
            if (endDateCX.IsValueEmpty() == false)
            {
                where += string.Format(@"and UpdateOn <= '{0}'", EscapeSql(endDateCX));
            }
            // The name matches as a substring anywhere in BIG_Name through LIKE '%name%'.
            if (name.IsValueEmpty() == false)
            {
                where += string.Format(@"and BIG_Name like '%{0}%'", EscapeSql(name));
            }
            // page is used as a zero-based row offset, not a page number. For example, page=20 and
            // pageSize=10 select RowNumber 21 to 30, and page=0 selects rows 1 to pageSize, newest
            // BIG_ID first.
            string strSql = string.Format("SELECT * FROM( SELECT *,ROW_NUMBER() OVER(ORDER BY [BIG_ID] desc) RowNumber FROM [T_XZRuleType] WHERE 1=1 {0})  t  WHERE RowNumber BETWEEN {1} AND {2}", where, page + 1, page + pageSize);
            // Uses the same where text, so counts is the total number of matching rows regardless
            // of paging.
            string sqlCount = string.Format(@"select count(*) from [T_XZRuleType] where 1=1 {0}", where);
            // The count query runs first and sets the ref counts before the page itself is
            // fetched.
            counts = (int)SQLHelper.ExecuteScalar(Tools.MakeURLSql(DBName,sqlCount), CommandType.Text, null);
            return SQLHelper.GetDataTable(Tools.MakeURLSql(DBName,strSql), CommandType.Text);
        }
	#endregion 返利规则设置

    }
}
