/*
 * Builds SQL text by filling format templates from StringTable with values passed through
 * EscapeSqlLiteral, then runs it on the helper that DbHelperFactory returns for the request's
 * DBName. GetOneUserSignData runs a scalar count and then a row query, both built from the same
 * filter values. GetAllCustomerGps wraps an optional GetBillSql fragment in fixed text.
 * UpdateOldBtype reads the database twice to gather values, then sends all its statements as one
 * batch. Preprice maps an input value to an output string through a chain of equality checks.
 */
using System.Collections.Generic;
using System.Data;
using Support;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// CMBV_17
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 获取手机上传单据
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="SignCounts">查询出来的总记录数</param>
        /// <returns></returns>
        public override DataTable GetOneUserSignData(GetOneUserSignDataObject model, ref string SignCounts)
        {
            // strType is a filter fragment shared by both queries: a fixed fragment when _Type
            // equals the table entry, otherwise the escaped _Type placed between two table
            // fragments.
            string strType = "";
            if (model._Type == StringTable.GetString(71442))
            {
                strType = StringTable.GetString(735638);
            }
            else 
            {
                strType = StringTable.GetString(4637010) + EscapeSqlLiteral(model._Type) + StringTable.GetString(1928);
            }

            // The count and data templates receive the same three arguments in the same order
            // (user id, type fragment, date), so both filter on identical inputs.
            string strSql = string.Format(StringTable.GetString(4637051), EscapeSqlLiteral(model._UserId), strType, EscapeSqlLiteral(model._DateValue));
            //保存返回值,总数
            SignCounts = DbHelperFactory.GetDbHelper(model.DBName).ExecuteScalar(strSql).ToString();

            //第二步：执行查询并返回数据集
            strSql = string.Format(StringTable.GetString(4637449), EscapeSqlLiteral(model._UserId), strType, EscapeSqlLiteral(model._DateValue));

            // The dictionary is empty because every value is already embedded in the SQL text.
            return DbHelperFactory.GetDbHelper(model.DBName).ExecuteDataTable(strSql, new Dictionary<string, object>());
        }

        /// <summary>
        /// 获取客户gps坐标
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public override DataTable GetAllCustomerGps(PubInterModel model)
        {
            // strSql stays empty unless FCustomerId equals the table entry; in that case the fixed
            // wrapper runs with nothing between its two halves.
            string strSql = "";
            if (model.FCustomerId == StringTable.GetString(139170))
            {
                strSql = strSql + GetBillSql(BNum, StringTable.GetString(3813691), StringTable.GetString(4638837), model.FCustomerId);
            }

            // string.Format with no arguments returns the text with doubled braces collapsed, and
            // throws FormatException if the combined text holds a placeholder such as {0}.
            string strSql1 = string.Format(StringTable.GetString(4638858) + strSql + StringTable.GetString(5939310), new object[0]);
            return DbHelperFactory.GetDbHelper(model.DBName).ExecuteDataTable(strSql1, new Dictionary<string, object>());
        }

        /// <summary>
        /// 是否可以修改原面单号
        /// </summary>
        /// <param name="cus">客户单据信息</param>
        /// <returns></returns>
        public override bool UpdateOldBtype(BelratorUpdateCustomerObject cus)
        {
            // The waybill number is escaped once here and reused in every statement and query
            // below.
            string waybillNo = EscapeSqlLiteral(cus.WAYBILL_NO);
            // strSql collects several statements that are executed together at the end, so their
            // order here is their execution order.
            string strSql = string.Format(StringTable.GetString(5939656), waybillNo);
            string strCheckSql = string.Format(StringTable.GetString(5940734), waybillNo);

            // Tables[0] requires the check query to return at least one result set; otherwise
            // indexing throws.
            DataTable DT = DbHelperFactory.GetDbHelper(cus.DBName).ExecuteDataSet(strCheckSql).Tables[0];
            // Only the first matching row is used: its column value, the same table key that
            // Preprice tests, and this instance are passed to EntityHelp.GetBatchno.
            if (DT.Rows.Count > 0)
            {
                string strBNum = EntityHelp.GetBatchno(this, StringTable.GetString(4640844), DT.Rows[0][StringTable.GetString(1426088)].ToString());
                strSql = strSql + string.Format(StringTable.GetString(4640851), strBNum, waybillNo);
            }

            strSql = strSql + string.Format(StringTable.GetString(4641001), waybillNo);

            // With no rows from this query, strNumbers stays empty and the last statement is
            // formatted with an empty list.
            string strNumbers = "";
            string strQuerySql = string.Format(StringTable.GetString(4641731), waybillNo);
            DataTable DT1 = DbHelperFactory.GetDbHelper(cus.DBName).ExecuteDataSet(strQuerySql).Tables[0];
            if (DT1.Rows.Count > 0)
            {
                for (int i = 0; i < DT1.Rows.Count; i++)
                {
                    // Each value is prefixed with the separator string, so rows A and B with
                    // separator s give sAsB.
                    strNumbers = strNumbers + StringTable.GetString(248) + DT1.Rows[i][StringTable.GetString(4641909)].ToString();
                }
                // TrimEnd removes every trailing occurrence of the character from IntConstants,
                // not just one.
                strNumbers = strNumbers.TrimEnd(new char[] { (char)IntConstants.GetInt(281908) });
            }

            strSql = strSql + string.Format(StringTable.GetString(4641922), strNumbers, waybillNo);

            // Returns true only when ExecuteNonQuery reports more than zero affected rows for the
            // whole batch.
            return DbHelperFactory.GetDbHelper(cus.DBName).ExecuteNonQuery(strSql) > 0;
        }

        /// <summary>
        /// 计算运费 按传入的类型和价格重算运费
        /// </summary>
        /// <param name="type">业务类型</param>
        ///  <param name="value">原运费</param>
        /// <returns></returns>
        public string Preprice(string type,string value)
        {
            // The result stays empty unless type equals the table key; a value that matches none
            // of the branches also yields an empty string.
            string strValue = "";
            if (type == StringTable.GetString(4640844))
            {
                // String == is an ordinal, case-sensitive comparison, and the first matching
                // branch decides the result.
                if (value == StringTable.GetString(71442))
                {
                    strValue = StringTable.GetString(139170);
                }
                else if (value == StringTable.GetString(498496))
                {
                    strValue = StringTable.GetString(230685);
                }
                else if (value == StringTable.GetString(4345))
                {
                    strValue = StringTable.GetString(1425920);
                }
                else if (value == StringTable.GetString(498601))
                {
                    strValue = StringTable.GetString(1425931);
                }
                else if (value == StringTable.GetString(4109))
                {
                    strValue = StringTable.GetString(1425942);
                }
                else if (value == StringTable.GetString(1425964))
                {
                    strValue = StringTable.GetString(1425953);
                }
                else if (value == StringTable.GetString(614128))
                {
                    strValue = StringTable.GetString(1425967);
                }
                else if (value == StringTable.GetString(4005))
                {
                    strValue = StringTable.GetString(1425978);
                }
                else if (value == StringTable.GetString(4433))
                {
                    strValue = StringTable.GetString(1425989);
                }
                else if (value == StringTable.GetString(614133))
                {
                    strValue = StringTable.GetString(1426000);
                }
                else if (value == StringTable.GetString(614138))
                {
                    strValue = StringTable.GetString(1426011);
                }
                else if (value == StringTable.GetString(614143))
                {
                    strValue = StringTable.GetString(1426022);
                }
                else if (value == StringTable.GetString(4397))
                {
                    strValue = StringTable.GetString(1426033);
                }
                else if (value == StringTable.GetString(4185))
                {
                    strValue = StringTable.GetString(1426044);
                }
                else if (value == StringTable.GetString(614148))
                {
                    strValue = StringTable.GetString(1426055);
                }
                else if (value == StringTable.GetString(614153))
                {
                    strValue = StringTable.GetString(1426066);
                }
                else if(value == StringTable.GetString(4055))
                {
                    strValue = StringTable.GetString(1426077);
                }
                else
                {
                    strValue = "";
                }
            }
            // Callers receive an empty string, never null, for an unrecognized type or value.
            return strValue;
        }

    }
}
