/*
 * Builds the SQL for three staff and customer report queries and returns the first table of each
 * result. Each method turns the request model into SQL text fragments and puts them into a
 * template from QueryStr.Get with string.Format. It then runs the text through SqlHelper.Query
 * against the database helper that GetDbHelper picks for the model's SmallAreaList. The delivery
 * report calls GetMenuUser, which fills the instance fields PNum through ENum by reference before
 * SNum is tested. LossCustomerReport reads BNum and SNum as they already stand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// Top_98_3的数据接口
    /// </summary>
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        //人员销售统计报表-出车
        public override DataTable GetStatsBoardOfETypeVistReport(GetStatsBoardOfETypeVistReportObject model, string BeginTime, string EndTime)
        {
            // With an empty model.EType the fragment stays empty, so the template's {0} is
            // replaced by nothing.
            string EType = "";
            if (!string.IsNullOrEmpty(model.EType))
            {
                // The fragment joins the literal names and the two time strings with no
                // separators; BeginTime "a" and EndTime "b" give "@InvSQLb@SQLa@TypeCode".
                string[] parms = new string[5];
                parms[0] = "@InvSQL";
                parms[1] = EndTime;
                parms[2] = "@SQL";
                parms[3] = BeginTime;
                parms[4] = "@TypeCode";
                EType = string.Concat(parms);
            }
            var strSQL = string.Format(QueryStr.Get(), EType);
            return SqlHelper.Query(GetDbHelper(model.SmallAreaList), strSQL).Tables[0];
        }

        //人员销售统计报表-送货
        public override DataTable GetStatsBoardOfETypeSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string EType = "";
            string SendCar = "";
            var arendC = model.ARENDTYPE;
            var array = (arendC ?? "").Split(';');
            // This call must come before the SNum test below, because SNum is set here through its
            // ref argument.
            GetMenuUser(model.SmallAreaList, model.KHGROUP, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            if (!string.IsNullOrEmpty(model.EType))
            {
                string[] parms = new string[5];
                parms[0] = "@InvSQL";
                parms[1] = EndTime;
                parms[2] = "@SQL";
                parms[3] = BeginTime;
                parms[4] = "@TypeCode";
                EType = string.Concat(parms);
            }
            // The INV_SEND join is added only when the send-unit field resolves to ysd.SendUnitId;
            // model.KHGROUP is appended directly after xsd.SGCODE in the join text.
            if (SNum == "ysd.SendUnitId")
            {
                SendCar = string.Concat(" join INV_SEND ysd ON ysd.SendCode = xsd.SGCODE", model.KHGROUP, " ");
            }
            // Each ';'-separated value becomes a quoted list item with single quotes doubled.
            // TrimEnd then drops the trailing comma, so "A;B'" gives " and k{0}.ARENDTYPE in
            // ('A','B''')". An empty segment produces ''.
            if (!string.IsNullOrEmpty(model.ARENDTYPE))
            {
                EType = EType + " and k{0}.ARENDTYPE in (";
                string[] t = array;
                for (int it = 0; it < t.Length; it++)
                {
                    var s = t[it];
                    EType = string.Concat(EType, "'", s.Replace("'", "''"), "',");
                }
                var i = EType;
                var cArray = new char[2];
                cArray[0] = ',';
                cArray[1] = ' ';
                EType = i.TrimEnd(cArray);
                EType = EType + ")";
            }
            // The template takes {0} for the optional join and {1} for the filters.
            var strSQL = string.Format(QueryStr.Get(), SendCar, EType);
            return SqlHelper.Query(GetDbHelper(model.SmallAreaList), strSQL).Tables[0];
        }

        /// <summary>
        /// 客户流失报表
        /// </summary>
        public override DataTable LossCustomerReport(LossCustomerReportObject m)
        {
            string strSQL = string.Empty;
            string kcode = string.Empty;
            string SendType = string.Empty;
            string BField = string.Empty;
            string SField = "";
            string Deptid = string.Empty;

            StringBuilder strWhere = new StringBuilder();
            string[] KcodeList = new string[0];
            // All four parameters are always sent. Each IN list below refers to one parameter, so
            // it compares against that single whole value.
            var strSql = new SqlParameter[] { new SqlParameter("@SQL", m.Sql), new SqlParameter("@BeginTime", m.BeginTime), new SqlParameter("@EndTime", m.EndTime), new SqlParameter("@KCODE", m.KCODE) };
            if (!string.IsNullOrEmpty(m.Sql))
            {
                strWhere.Append(" and k{0}.KHAREA in (@SQL)");
            }
            #region 加入业务员搜索条件
            // A salesperson filter also sets Deptid, which later fills placeholder {3} with
            // tid.Deptid.
            if (!string.IsNullOrEmpty(m.BeginTime))
            {
                Deptid = @"tid.Deptid";
                strWhere.Append(" and k{0}.PTYPE in (@BeginTime)");
            }

            #endregion
            #region 加入订货分类条件
            string IsSendPost;
            string rs = m.SNum;
            IsSendPost = rs;
            // SNum "1" and "2" both restrict to IsSendPost=1 and skip the grade and category
            // filters. Any other value applies those filters and, when either one is present,
            // restricts to IsSendPost=0.
            if (IsSendPost == "2")
            {
                strWhere.Append(" and gd.IsSendPost=1");
            }
            else if (IsSendPost == "1")
            {
                strWhere.Append(" and gd.IsSendPost=1");
            }
            else
            {
                #region 加入客户等级搜索条件
                if (!string.IsNullOrEmpty(m.EndTime))
                {
                    strWhere.Append(" and k{0}.KHGROUP in (@EndTime)");
                }
                #endregion
                #region 加入大类类型搜索条件
                if (!string.IsNullOrEmpty(m.KCODE))
                {
                    strWhere.Append(" and gd.GoodsId in (select GoodsID from Crm_GoodsType where TYPEID in (@KCODE))");
                }
                #endregion
                if (!string.IsNullOrEmpty(m.KCODE) || !string.IsNullOrEmpty(m.EndTime))
                {
                    strWhere.Append(" and gd.IsSendPost=0");
                }
            }
            #endregion
            string CustomerType;
            string ct = m.CustomerType;
            CustomerType = ct;
            // Only CustomerType "0" selects Sendtype=0; other values, including null, select 1.
            // Only Sendtype "1" appends 1. For example, "0" and "1" give " and k{0}.Sendtype=0 and
            // gd.IsSendPost=1".
            if (CustomerType == "0")
            {
                SendType = " and k{0}.Sendtype=0 and gd.IsSendPost=";
            }
            else
            {
                SendType = " and k{0}.Sendtype=1 and gd.IsSendPost=";
            }
            SendType = SendType + (m.Sendtype == "1" ? "1" : "0");
            // The grouping fields are filled only when KHGROUP is "1". Otherwise they stay empty
            // and the template parts join directly.
            if (m.KHGROUP == "1")
            {
                ReportLogger(m.SmallAreaList, m.KHGROUP);
                BField = GetGroupField(BNum, "BTypeName", "btype.FullName", m.KHGROUP);
                SField = GetGroupField(SNum, "SendUnitName", "SendUnit", m.KHGROUP);
            }
            // The comma-separated codes become an ARENDTYPE list, so "01,02" gives " and
            // k{0}.ARENDTYPE in ('01','02')".
            if (!string.IsNullOrEmpty(m.Customercode))
            {
                string codes = m.Customercode;
                char[] separator = new char[1];
                separator[0] = ',';
                KcodeList = codes.Split(separator);
                string[] list = KcodeList;
                for (int it = 0; it < list.Length; it++)
                {
                    string code = list[it];
                    kcode = string.Concat(kcode, "'", code.Replace("'", "''"), "',");
                }
                string prefix = " and k{0}.ARENDTYPE in (";
                string joined = kcode;
                char[] trimChars = new char[2];
                trimChars[0] = ',';
                trimChars[1] = ' ';
                kcode = string.Concat(prefix, joined.TrimEnd(trimChars), ")");
            }
            // SField and BField sit between the three named templates and become part of the
            // format string itself. Any braces in them are therefore read by string.Format.
            string[] sqlParts = new string[5];
            sqlParts[0] = QueryStr.Get("Top_98_3_1");
            sqlParts[1] = SField;
            sqlParts[2] = QueryStr.Get("Top_98_3_2");
            sqlParts[3] = BField;
            sqlParts[4] = QueryStr.Get("Top_98_3_3");
            string format = string.Concat(sqlParts);
            // Placeholders {0} to {3} receive the code list, the where clauses, the send-type
            // clause and the department field, in that order.
            object[] args = new object[4];
            args[0] = kcode;
            args[1] = strWhere.ToString();
            args[2] = SendType;
            args[3] = Deptid;
            strSQL = string.Format(format, args);
            return SqlHelper.Query(GetDbHelper(m.SmallAreaList), strSQL, strSql).Tables[0];
        }
    }
}
