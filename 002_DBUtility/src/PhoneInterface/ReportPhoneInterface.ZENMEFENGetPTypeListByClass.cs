/*
 * Builds and runs one paged product-type query for a company, returning a data table and reporting
 * a row count through the reference parameter. SQL fragments are assembled from lookup-table
 * templates in order: a class filter chosen by the request code, a field list whose length follows
 * a counted total, an optional configuration-driven filter, and a default-value clause chosen by
 * the Jvhao value. These fragments, the product-type code, the paging values and the company table
 * name then fill one final template. Every query runs through the company's database helper.
 */
using static Model.ShoppingClassModel;
using Support;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {

        public override DataTable ZENMEFENGetPTypeListByClass(GetPTypeListByClassModel model, ref int RowCount)
        {
            #region 常量字符变量定义

            // The company-specific table name is used only as the last argument of the final
            // template.
            string tin = GetTableName(model.CompanyCode);

            //每页显示数量
            int PageSize = IntConstants.GetInt(284596);

            string FSql = "";

            string FdList = "";

            // Starts with the same table entry that later comparisons test against, so it keeps
            // that value unless the lookup in the untagged branch returns a row.
            string ACode_ = StringTable.GetString(253293);

            string WCode = "";

            string defval = "";

            string defval_off = "";
            #endregion

            // The escaped class code is wrapped by one of two fragment pairs, depending on whether
            // the request code matches a looked-up value.
            if (model.Code_ == StringTable.GetString(913))
            {
                FSql += StringTable.GetString(5018557) + EscapeSqlText(model.ClassCode) + StringTable.GetString(7386);
            }
            else
            {
                FSql += StringTable.GetString(5018586) + EscapeSqlText(model.ClassCode) + StringTable.GetString(267125);
            }

            String dst;
            DataSet dst1;
            DataTable dt;
            if (string.IsNullOrEmpty(model.Tags))
            {
                // The template is formatted with an array of null arguments, so any placeholders
                // it holds become empty.
                String SqlTmp1 = string.Format(StringTable.GetString(5018627), new object[IntConstants.GetInt(284600)]);
                // The unboxing cast only succeeds if the scalar comes back as a boxed int; any
                // other type throws.
                int total = (int)GetDbHelper(model.CompanyCode).ExecuteScalar(SqlTmp1);
                // Dividing the integer total by a decimal keeps the fraction until Math.Floor
                // drops it, so loop_ is the whole number of steps.
                int loop_ = Convert.ToInt32(Math.Floor(Convert.ToDouble(total / IntConstants.GetDecimal(284604))));
                FdList += String.Format(StringTable.GetString(5018777), IntConstants.GetInt(284612));
                int i;
                // Each pass appends another fragment whose numeric argument is (i + offset) *
                // step, so the field list grows with the counted total.
                for (i = IntConstants.GetInt(284616); i < loop_; i += IntConstants.GetInt(284628))
                {
                    FdList += String.Format(StringTable.GetString(5019743), ((i + IntConstants.GetInt(284620)) * IntConstants.GetInt(284624)));
                }
                String SqlStr2 = String.Format(StringTable.GetString(5020731), new object[IntConstants.GetInt(284632)]);
                dt = GetDbHelper(model.CompanyCode).ExecuteDataSet(SqlStr2).Tables[IntConstants.GetInt(284636)];

                // With no rows, ACode_ keeps its initial value.
                if (dt.Rows.Count > IntConstants.GetInt(284640))
                {
                    ACode_ = dt.Rows[IntConstants.GetInt(284644)][StringTable.GetString(5020965)].ToString();
                }
            }
            else
            {
                // The tagged branch never looks up ACode_, so the later comparison sees its
                // initial value.
                String SqlStr = String.Format(StringTable.GetString(5020982) + EscapeSqlText(model.Tags) + StringTable.GetString(1928), new object[IntConstants.GetInt(284648)]);
                int total = (int)GetDbHelper(model.CompanyCode).ExecuteScalar(SqlStr);
                int loop_ = Convert.ToInt32(Math.Floor(Convert.ToDouble(total / IntConstants.GetDecimal(284652))));
                FdList += String.Format(StringTable.GetString(5021156), EscapeSqlText(model.Tags), IntConstants.GetInt(284660));
                for (int i = IntConstants.GetInt(284664); i < loop_; i += IntConstants.GetInt(284676))
                {
                    FdList += String.Format(StringTable.GetString(5022176), EscapeSqlText(model.Tags), ((i + IntConstants.GetInt(284668)) * IntConstants.GetInt(284672)));
                }
            }

            if (GetConfigValue(model.CompanyCode, StringTable.GetString(5023216)) == StringTable.GetString(253293))
            {
                FSql += StringTable.GetString(5023241);
            }

            if (model.Jvhao == StringTable.GetString(5023272))
            {
                // The escaped user code feeds the lookup for this user's default value.
                string SqlStr3 = String.Format(StringTable.GetString(4126828) + EscapeSqlText(model.UserCode) + StringTable.GetString(4127048), new object[IntConstants.GetInt(284680)]);
                dt = GetDbHelper(model.CompanyCode).ExecuteDataSet(SqlStr3).Tables[IntConstants.GetInt(284684)];
                // Fallback used when the lookup returns no rows.
                defval = StringTable.GetString(4366187);
                if (dt.Rows.Count > IntConstants.GetInt(284688))
                {
                    defval = dt.Rows[IntConstants.GetInt(284692)][StringTable.GetString(229531)].ToString();
                }
                defval_off += String.Format(StringTable.GetString(6159393), new object[IntConstants.GetInt(284696)]);
                // The WCode fragment uses defval only when ACode_ still equals the shared table
                // entry.
                if (ACode_ == StringTable.GetString(253293))
                {
                    WCode += String.Format(StringTable.GetString(6159639), defval);
                }
                else
                {
                    WCode += String.Format(StringTable.GetString(6159891), new object[IntConstants.GetInt(284700)]);
                }
            }
            else
            {
                // Outside the Jvhao case, the record id replaces the user default.
                defval_off += String.Format(StringTable.GetString(6160089), EscapeSqlText(Convert.ToString(model.Id)));
                WCode += String.Format(StringTable.GetString(6160471), new object[IntConstants.GetInt(284704)]);
            }

            #region 构建数据请求Sql Where子句
            // Each slot position comes from a constant, so the final template decides where every
            // fragment lands and every position must fall inside the array.
            object[] args = new object[IntConstants.GetInt(284708)];
            args[IntConstants.GetInt(284712)] = FSql;
            args[IntConstants.GetInt(284716)] = FdList;
            args[IntConstants.GetInt(284720)] = defval_off;
            args[IntConstants.GetInt(284724)] = EscapeSqlText(Convert.ToString(model.PTypeCode));
            args[IntConstants.GetInt(284728)] = WCode;
            args[IntConstants.GetInt(284732)] = PageSize;
            // Rows to skip for the requested page: CurrentPage minus a base value, times the page
            // size.
            args[IntConstants.GetInt(284736)] = (model.CurrentPage - IntConstants.GetInt(284740)) * PageSize;
            args[IntConstants.GetInt(284744)] = tin;
            dst = String.Format(StringTable.GetString(6160735), args);
            #endregion

            dst1 = GetDbHelper(model.CompanyCode).ExecuteDataSet(dst);
            DataTable dt_tmp = dst1.Tables[IntConstants.GetInt(284748)];
            if (dt_tmp.Rows.Count > IntConstants.GetInt(284752))
            {
                // RowCount is written only when this table has rows; otherwise the caller's value
                // stays unchanged.
                RowCount = (int)dt_tmp.Rows[IntConstants.GetInt(284756)][IntConstants.GetInt(284760)];
            }

            // The table returned is chosen by its own constant index, separate from the one that
            // supplied RowCount.
            return dst1.Tables[IntConstants.GetInt(284764)];
        }

    }
}
