/*
 * Builds and checks grid column settings for two screens, reading saved settings through the
 * stored procedure SP_ExecuteDG_SqlString against the database named by DBName. Each method first
 * calls the procedure in mode '0' to see whether saved settings exist and otherwise falls back to
 * the inherited result. If settings exist, it calls mode '1' with a CTE query that orders columns
 * by GridPrintSort. The login-screen method then joins the rows into one column string, which only
 * feeds a duplicate-name check and a 4000-column limit.
 */
using ClassLibraryMD;
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class HHERP_12_8 : IxreDex_12_8
    {
        public HHERP_12_8()
        {

        }



        /// <summary>
        /// 只有从数据库获取的对象名称与类的不一样时重写此方法
        /// </summary>
        /// <param name="type">单据类型</param>
        /// <param name="DBName">当前登录的数据库</param>
        public override DataTable GetAllGraspFieldByBillType(string type, string DBName)
        {
            string strTmp = "";

            strTmp = String.Format("exec SP_ExecuteDG_SqlString '0','SYSdGridviewFields'");

            // The first table of the returned DataSet holds the mode '0' answer for the
            // SYSdGridviewFields key.
            DataTable oDataTable = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strTmp).Tables[0];
            // The cell must hold a boxed int for this cast to succeed, and an empty result table
            // makes Rows[0] throw.
            if ((int)oDataTable.Rows[0][0] == 0)
            {
                return base.GetAllGraspFieldByBillType(type, DBName);
            }
            string strColumnName = this.GetAllGraspFieldColumns(type, DBName);
            // Wraps the column list in a CTE, aliasing its last part GridPrintSortName, so the
            // procedure's rows come back ordered by GridPrintSort.
            string cSql = "with cte as(" + strColumnName + " as GridPrintSortName) select * from cte order by GridPrintSort";
            // Only placeholders {1} and {2} occur, so the column list reaches the procedure solely
            // inside cSql; single quotes in type are doubled to keep it one SQL literal, and a
            // null type becomes empty.
            strTmp = String.Format("exec SP_ExecuteDG_SqlString '1','SYSdGridviewFields','{1}','{2}'", strColumnName, (type ?? "").Replace("'", "''"), cSql);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strTmp).Tables[0];
        }

        public override string GetDifBillUserField(string DBName)
        {
            string strTmp = "";

            // Mode '0' for the "Login" key returns a JSON string; a null scalar would make
            // ToString throw.
            strTmp = SqlHelper.ExecuteScalar(DBName, "SP_ExecuteDG_SqlString", "0", "SYSdGridviewFields", "Login").ToString();

            DataTable oDataTable = DataConvert.JsonStrToDatatable(strTmp);
            // An empty JSON table means no saved layout, so the parameterless overload supplies
            // the result.
            if (oDataTable.Rows.Count <= 0)
            {
                return this.GetDifBillUserField();
            }
            // One null placeholder column per login-record field.
            string strColumnName = "Select null 帐套,null 登陆日期,null 登录IP,null 登陆类别,null 机器码,null 操作用户,null SYSID";
            string cSql = String.Format(@"
                                                                    with cte as(    	
	                                                                   {1}  as {0}
	                                                                )
	                                                                 select * from cte order by GridPrintSort
                                                        ", "GridPrintSortName", strColumnName);
            DataTable oTable = SqlHelper.ExecuteDataTable(DBName, "SP_ExecuteDG_SqlString", "1", "SYSdGridviewFields", "Login", cSql);
            string strColumn = "";
            if (oTable.Rows.Count > 0)
            {
                foreach (DataRow dr in oTable.Rows)
                {
                    // Changes only the in-memory row; for example, a width of "0" becomes "60"
                    // before it is appended.
                    if (Convert.ToString(dr["GridPrintWidth"]) == "0")
                    {
                        dr["GridPrintWidth"] = "60";
                    }
                    // For example, a column named ID with caption 编号 at width 60 appends "," +
                    // ConvertToNString("ID 编号") + "'60'".
                    if (Convert.ToInt32(dr["GridPrintStatus"]) == 1)
                    {
                        strColumn = strColumn + "," + Common.ConvertToNString(String.Format("{0} {1}", dr["GridPrintColumnName"], dr["GridPrintCaption"])) + ("'" + dr["GridPrintWidth"] + "'");
                    }
                    else
                    {
                        string strStyle = "";
                        // A column is styled as hidden when GeneralCheckBox is empty.
                        if (String.IsNullOrEmpty(Convert.ToString(dr["GeneralCheckBox"])))
                        {
                            strStyle = "style=\"display : none;\"";
                        }
                        string strTmp1 = strColumn;
                        string strFormat = "," + Common.ConvertToNString(String.Format("{0} {1}", "", "隐藏列"));
                        object[] oArgs = {
                                             String.Format("{0} {1}",dr["GridPrintCaption"],strStyle),//输出列
                                             String.Format("{0} {1}",dr["GridPrintColumnName"],strStyle),//数据类型
                                             String.Format("{0} {1}",dr["GridPrintWidth"],strStyle),//宽度
                                             String.Format("{0} {1}",dr["GridPrintColumnName"],strStyle),//名字
                                             DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") //更新时间
                                         };

                        strColumn = strTmp1 + String.Format(strFormat, oArgs);
                    }
                }
            }
            else
            {
                // Saved settings existed, but mode '1' returned no rows, so the fallback applies
                // here too.
                return this.GetDifBillUserField();
            }
            // Returns an empty string on success; otherwise it returns a message naming the
            // problem, never the built column string.
            if (Common.CheckColumnsIsExit(strColumn))
            {
                if (Common.GetWordCount(strColumn, ",") > 4000)
                {
                    return "展示数据库中字段大于4000个,超出列的最大限制";
                }
                else
                {
                    return "";
                }

            }
            else
            {
                return "此界面记录中有多个列有相同的英文列名字，请检查配置是否有误";
            }
        }
    }

    /// <summary>
    /// Adds nothing and inherits both overrides unchanged.
    /// </summary>
    class HHERP_13_0 : HHERP_12_8
    {
        public HHERP_13_0()
        { }
    }

    /// <summary>
    /// Inherits the same behaviour through HHERP_13_0.
    /// </summary>
    class HHERPH5_13_1 : HHERP_13_0
    {

        public HHERPH5_13_1()
        { }


    }
}
