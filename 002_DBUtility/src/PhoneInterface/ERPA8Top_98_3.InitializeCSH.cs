/*
 * Initializes a phone-interface database and serves lookup lists for it. InitializeCSH runs a
 * fixed chain of SQL steps against the connection for DbName and stops with false at the first
 * step whose result, read as an integer, is below 1. The last step is handed to
 * InitializeBaseData1. The list methods mostly load a SQL text file through
 * AppConfig.GetPhoneSqlFile, splice a WHERE fragment and an ORDER BY into it, and return the first
 * table of the query result. When the caller's filter is empty, a default filter is used in its
 * place.
 */
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 电话接口。
    /// </summary>
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// InitializeCSH
        /// </summary>
        public bool InitializeCSH(string DbName, string typeid, string xiwamaxnumber)
        {
            // strSqlState collects the main statement across loop passes, and strStateString
            // collects a suffix that is appended after it once the loop ends.
            string strSql = String.Empty;
            string strSqlState = string.Empty;
            string strStateString = string.Empty;

            // The key check runs first, so no initialization SQL reaches a database that fails it.
            strSql = AppConfig.GetPhoneSqlFile("Common_CheckSoftKey_New.txt");
            if (Convert.ToInt32(SqlHelper.ExecuteSqlCommand(DataConn.GetCon(DbName), strSql)) < 1)
            {
                return false;
            }

            // i takes the values 5, 9, 13 and 17, so there are four passes. Pass i reads the
            // numbered strings i through i+3: 5–8, 9–12, 13–16 and 17–20.
            for (int i = 5; i < 20; i += 4)
            {
                // The first element is the text built so far. Each pass therefore appends a new
                // fragment instead of replacing the earlier ones.
                string[] sCSHInput = {
                                         strSqlState,
                                         DataConn.GetStringByNum(i, 4),
                                         typeid,
                                         "null",
                                         "0",
                                         "null",
                                         "0",
                                         "null",
                                         "0",
                                         "null",
                                         "0",
                                         "null",
                                         "0",
                                         "null",
                                         DataConn.GetStringByNum(i + 1, 4),
                                         "null",
                                         "'1','1','1','4','0','0','0','0','0','1','0','1','1'",
                                         "getdate()",
                                         "null",
                                         "null",
                                         "null",
                                         "1",
                                         DataConn.GetStringByNum(i + 2, 4),
                                         DataConn.GetStringByNum(i + 3, 4)
                                     };
                strSqlState = string.Concat(sCSHInput);
                // Only the passes with i = 5, 9 and 13 reach this block. The suffix therefore
                // holds three copies of string 3 followed by xiwamaxnumber.
                if (i < 17)
                {
                    string[] sCSHInput0 = { strStateString, DataConn.GetStringByNum(3, 4), xiwamaxnumber };

                    strStateString = string.Concat(sCSHInput0);
                }
            }
            // The four accumulated fragments and the three suffix copies go to the database as one
            // command.
            strSql = strSqlState + strStateString;
            if (Convert.ToInt32(SqlHelper.ExecuteSqlCommand(DataConn.GetCon(DbName), strSql)) < 1)
            {
                return false;
            }
            else
            {
                // The steps after this run only when the previous command's result is at least 1.
                // Each later step follows the same pattern.
                strSql = AppConfig.GetPhoneSqlFile("Common_JZCanUpdate.txt");
                if (Convert.ToInt32(SqlHelper.ExecuteSqlCommand(DataConn.GetCon(DbName), strSql)) < 1)
                {
                    return false;
                }
                else
                {
                    strSql = AppConfig.GetPhoneSqlFile("Common_ClearGuidaVersion.txt");
                    if (Convert.ToInt32(SqlHelper.ExecuteSqlCommand(DataConn.GetCon(DbName), strSql)) < 1)
                    {
                        return false;
                    }
                    else
                    {
                        // This stamps every CXUS row, since there is no WHERE clause. It writes
                        // fixed link and mail values and the current local time as text.
                        string sUpdate = "UPDATE CXUS SET SHELL_http='www.baidu.com', SHELL_Email='contact@mail.example', SHELL_Date='" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "'";
                        int flag = Convert.ToInt32(
                            SqlHelper.ExecuteSqlCommand(DataConn.GetCon(DbName), sUpdate));
                        if (flag < 1)
                        {
                            return false;
                        }
                        // The final result comes from this call alone. It receives this interface,
                        // the same database name and a fixed key.
                        InitializeBaseData1 i1 = new InitializeBaseData1();
                        return i1.Action(this, DbName, "kckshcs");
                    }
                }
            }
        }

        #region 库位号

        /// <summary>
        /// See Base Class
        /// </summary>

        public override DataTable GetKWTypeCYList(string DbName, string strWhere)
        {
            // Returns a table with no columns and no rows, so callers get an empty list rather
            // than null.
            return new DataTable();
        }
        #endregion

        #region 存货

        #region 入库－>采购类存货表

        /// <summary>
        /// See Base Class
        /// </summary>
        public override DataTable GetPTypeKWTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }
        #endregion
        #region 入库－>采购类存货表,选择某货位和仓库下的存货,这个时候该存货的库存必须大于0
        /// <summary>
        /// strWhere must not be null, because its Length is read. A non-empty filter replaces the
        /// default condition, so the positive-stock condition applies only when no filter is given.
        /// </summary>
        public override DataTable GetPTypeDefaultStockCargoCYList(string DbName, string strWhere)
        {
            if (strWhere.Length != 0)
            {
                strWhere = StrHelper.SqlAnd("and", strWhere);
            }
            else
            {
                // Converts t3.ST_SUM_1 to int and keeps only rows where it is greater than 0.
                strWhere = "and Convert(int,t3.ST_SUM_1)>0";
            }
            string FindBase_Type_Count = AppConfig.GetPhoneSqlFile("Other_PType.txt", strWhere, " order by t1.T_BH_1 ");
            // The item query built above is spliced into the Common_FindUpdate text at its UNION
            // marker. The combined text is what gets executed.
            string strSql = StrHelper.SplitString(AppConfig.GetPhoneSqlFile("Common_FindUpdate.txt"), "UNION", FindBase_Type_Count, "");
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];
        }
        #endregion

        #region 入库－>采购类存货表

        /// <summary>
        /// See Base Class
        /// </summary>
        public override DataTable GetPTypeCYList(string DbName, string IxverixMaxNumber)
        {
            string sWhere = string.Empty;
            // When StrCompare on the argument is false, the argument is merged into the filter.
            // Otherwise GetSALLFalse supplies the filter.
            if (!StrHelper.StrCompare(IxverixMaxNumber))
            {
                sWhere = StrHelper.Combination(sWhere, IxverixMaxNumber);
            }
            else
            {
                sWhere = StrHelper.GetSALLFalse(sWhere);
            }
            string strSql = AppConfig.GetPhoneSqlFile("PTypePandian_PType.txt", sWhere);
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];

        }
        #endregion

        #region 存货组存货查询
        /// <summary>
        /// See Base Class
        /// </summary>
        public DataTable GetGroupSalePTypeCYList(string DbName, string strWhere)
        {
            // When StrCompare is true, GetSALLFalse replaces the filter. A filter that fails the
            // test is passed through to the SQL file unchanged.
            if (StrHelper.StrCompare(strWhere))
            {
                strWhere = StrHelper.GetSALLFalse(strWhere);
            }
            string strSql = AppConfig.GetPhoneSqlFile("GroupSalePType_GroupSalePTypeCY.txt", strWhere);
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];
        }
        public DataTable GetGroupSalePTypeDetailCYList(string DbName, string strWhere)
        {
            // The detail query text is loaded with no filter or ordering arguments.
            string strSql = AppConfig.GetPhoneSqlFile("GroupSalePTypeDetail_GroupSalePTypeDetailCY.txt");
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];
        }
        #endregion
        #endregion

        #region 费用
        /// <summary>
        /// 费用
        /// </summary>
        public override DataTable GetFeiYongCYList(string DbName, string strWhere)
        {
            // As in the other list methods, a supplied filter is prefixed with "and". The default
            // FeiYongType=1 is used only when the filter is empty.
            if (strWhere.Length != 0)
            {
                strWhere = StrHelper.SqlAnd("and", strWhere);
            }
            else
            {
                strWhere = " and t1.FeiYongType=1 ";
            }
            string strSql = AppConfig.GetPhoneSqlFile("Other_FeiYongCY.txt", strWhere, " ORDER BY t1.ID desc ");
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];
        }
        #endregion

        #region 费用类别
        /// <summary>
        /// 费用类别
        /// </summary>
        public override DataTable GetATypeCYList(string DbName, string strWhere)
        {
            // Same filter rule as the expense list: a supplied filter replaces the FeiYongType=1
            // default. The result is ordered by T_BH_1.
            if (strWhere.Length != 0)
            {
                strWhere = StrHelper.SqlAnd("and", strWhere);
            }
            else
            {
                strWhere = " and t1.FeiYongType=1 ";
            }
            string strSql = AppConfig.GetPhoneSqlFile("Other_ATypeCY.txt", strWhere, " order by t1.T_BH_1 ");
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];
        }
        #endregion

        #region 收入
        /// <summary>
        /// 收入
        /// </summary>
        public override DataTable GetIncomeCYList(string DbName, string strWhere)
        {
            // The income list shares the same default, t1.FeiYongType=1, when no filter is
            // supplied.
            if (strWhere.Length != 0)
            {
                strWhere = StrHelper.SqlAnd("and", strWhere);
            }
            else
            {
                strWhere = " and t1.FeiYongType=1 ";
            }
            string strSql = AppConfig.GetPhoneSqlFile("Other_IncomeCY.txt", strWhere, " order by t1.T_BH_1 ");
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];
        }
        #endregion

        #region 业务员
        /// <summary>
        /// 人员
        /// </summary>
        
        public override DataTable GetSTypeCYList(string DbName, string strWhere)
        {
            // Unlike the other lists, this fragment must start with "where". The filter is joined
            // with an empty prefix, and the default carries its own WHERE keyword. The default
            // keeps rows with T_GS_1=0 and T_Rstarts_1=1.
            if (strWhere.Length != 0)
                strWhere = StrHelper.SqlAnd("", strWhere);
            else
                strWhere = "where T_GS_1=0 and T_Rstarts_1=1 ";

            // The resulting fragment, followed by ordering on T_BH_1, is placed into the
            // Other_STypeCY.txt text.
            string strSql = AppConfig.GetPhoneSqlFile("Other_STypeCY.txt", strWhere, " order by t1.T_BH_1 ");
            return SqlHelper.Query(DataConn.GetCon(DbName), strSql).Tables[0];
        }
        #endregion

        #region 转凡暂时

        /// <summary>
        /// See Base Class
        /// </summary>
        public override DataTable GetPTypeUnitCYList(string DbName, string IxverixMaxNumber)
        {
            // The unit list is built by ERPA8Top9_11_2.PTypeUnitCY, which gets this interface, the
            // database name, the caller's number argument and a fixed 0.
            return InterfaceCH.ERPA8Top9_11_2.PTypeUnitCY(this, DbName, IxverixMaxNumber, 0);
        }

        #endregion

    }
}
