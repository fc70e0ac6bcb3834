/*
 * Part of ERPV3DravoZo_98_3 that saves system settings and runs a few quotation, seal-image and
 * price-priority queries against a named database. Each method gets SQL text from
 * LanguageHelper.GetSystemSetName by numeric key and fills its placeholders with string.Format,
 * escaping caller text with EscapeSqlValue. It then hands the SQL to SQLHelp. SaveSetting first
 * rewrites the incoming value into its stored form, then builds one or more statements in a
 * StringBuilder and runs them together. Write methods count as successful when the affected-row
 * count is above zero, and read methods return the first table of the result set.
 */
using System;
using System.Linq;
using System.Text;
using DBUtility;
using System.Data;
using Model;
using System.Data.SqlClient;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 系统设置



        public override bool SaveSetting(string DBName, string TypeName, string TypeValues)
        {
            // Each branch compares the setting name and value with localized text and replaces
            // TypeValues before it is written. Because this is an else-if chain, at most one
            // branch runs.
            if (TypeName.Equals(LanguageHelper.GetSystemSetName(11139)))
            {
                // Two-way mapping: a value equal to the first text becomes one stored text, and
                // any other value, including one that matches neither, becomes the other.
                TypeValues = TypeValues.Equals(LanguageHelper.GetSystemSetName(11170)) ? LanguageHelper.GetSystemSetName(1163) : LanguageHelper.GetSystemSetName(1231);
            }
            else if (TypeName.Equals(LanguageHelper.GetSystemSetName(11063)))
            {
                TypeValues = TypeValues.Equals(LanguageHelper.GetSystemSetName(11188)) ? LanguageHelper.GetSystemSetName(11258) : LanguageHelper.GetSystemSetName(11207);
            }
            else if (TypeName.Equals(LanguageHelper.GetSystemSetName(11571)))
            {
                // Maps three display values to the codes "1", "3" and "4"; any other value is
                // stored unchanged.
                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11604)))
                {
                    TypeValues = "1";
                }
                else if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11609)))
                {
                    TypeValues = "3";
                }
                else if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11614)))
                {
                    TypeValues = "4";
                }
            }
            else if (TypeName.Equals(LanguageHelper.GetSystemSetName(11313)))
            {
                // Only two values are mapped here; any other value passes through as given.
                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11344)))
                {
                    TypeValues = LanguageHelper.GetSystemSetName(32851);
                }
                else if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11614)))
                {
                    TypeValues = LanguageHelper.GetSystemSetName(67667);
                }
            }
            else if (TypeName.Equals(LanguageHelper.GetSystemSetName(11623)))
            {
                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11650)))
                {
                    TypeValues = LanguageHelper.GetSystemSetName(11665);
                }
                else if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11686)))
                {
                    TypeValues = LanguageHelper.GetSystemSetName(11703);
                }
            }
            else if (TypeName.Equals(LanguageHelper.GetSystemSetName(11806)))
            {
                // These are three separate ifs, not an else-if chain, so a value rewritten by one
                // test is checked again by the tests after it.
                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11863)))
                {
                    TypeValues = LanguageHelper.GetSystemSetName(11870);
                }

                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11889)))
                {
                    TypeValues = LanguageHelper.GetSystemSetName(11908);
                }

                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(11955)))
                {
                    TypeValues = LanguageHelper.GetSystemSetName(11974);
                }
            }

            // Collects every statement for this save so that they all reach the database in a
            // single ExecCmd call.
            StringBuilder strExec = new StringBuilder();
            if (TypeName.Equals(LanguageHelper.GetSystemSetName(12013)))
            {
                // Stays empty when TypeValues matches none of the four texts below, so the
                // template then gets an empty third argument.
                string tmevalue = string.Empty;
                if (TypeName.Equals(LanguageHelper.GetSystemSetName(12013)))
                {
                    if (TypeValues.Equals(LanguageHelper.GetSystemSetName(12046)))
                    {
                        tmevalue = LanguageHelper.GetSystemSetName(12077);
                    }
                    else if (TypeValues.Equals(LanguageHelper.GetSystemSetName(12168)))
                    {
                        tmevalue = LanguageHelper.GetSystemSetName(12203);
                    }
                    else if (TypeValues.Equals(LanguageHelper.GetSystemSetName(12250)))
                    {
                        tmevalue = LanguageHelper.GetSystemSetName(12273);
                    }
                    else if (TypeValues.Equals(LanguageHelper.GetSystemSetName(12350)))
                    {
                        tmevalue = LanguageHelper.GetSystemSetName(12373);
                    }
                }

                // This setting's template takes four arguments: the escaped value, the escaped
                // name, the derived tmevalue and today's date in yyyyMMdd form.
                strExec.Append(string.Format(LanguageHelper.GetSystemSetName(12428), EscapeSqlValue(TypeValues), EscapeSqlValue(TypeName), tmevalue, DateTime.Now.ToString("yyyyMMdd")));

            }
            else {

                // Every other setting uses a template that takes only the escaped value and name.
                strExec.Append(string.Format(LanguageHelper.GetSystemSetName(1663935), EscapeSqlValue(TypeValues), EscapeSqlValue(TypeName)));

            }







            // For two specific settings, extra statements are added after the main update, with
            // the current user's number as a parameter.
            if (TypeName.Equals(LanguageHelper.GetSystemSetName(11571)))
            {
                strExec.Append(string.Format(LanguageHelper.GetSystemSetName(12485), UserInfo.GetUserNumber()));
            }

            if (TypeName.Equals(LanguageHelper.GetSystemSetName(12642)))
            {
                strExec.Append(string.Format(LanguageHelper.GetSystemSetName(12661), UserInfo.GetUserNumber()));

                // Further statements depend on the newly saved value; the second of them is
                // stamped with today's date in yyyyMMdd form.
                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(12678)))
                {
                    strExec.Append(string.Format(LanguageHelper.GetSystemSetName(13516), UserInfo.GetUserNumber()));
                }

                if (TypeValues.Equals(LanguageHelper.GetSystemSetName(17410)))
                {
                    strExec.Append(string.Format(LanguageHelper.GetSystemSetName(17434), System.DateTime.Now.ToString("yyyyMMdd")));
                }
            }

            // Success means ExecCmd returned a count above zero for the whole batch; a batch that
            // changes no rows reports false.
            if (SQLHelp.ExecCmd(DBName, strExec.ToString()) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion




        /// <summary>
        /// 报价管理-默认价格体系
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override DataTable GetDefPriceID(string DbName)
        {
            // The query text has no placeholders; the first table of the returned DataSet is the
            // result.
            string cmdText = LanguageHelper.GetSystemSetName(17471);
            return SQLHelp.GetDataSet(DbName, cmdText).Tables[0];
        }

        /// <summary>
        /// 生产部管理-印模借入登记-上传图片
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool UploadImageSeals(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // First the statement built with the user number runs with the image bytes through
            // ExecOfTransactionByte. Only when that reports a positive count does the second
            // statement, holding the escaped image path, run in a separate ExecCmd call. Otherwise
            // false is returned and the second statement never runs.
            string strSql = string.Format(LanguageHelper.GetSystemSetName(490808), UserInfo.GetUserNumber());

            if (SQLHelp.ExecOfTransactionByte(DBName, strSql, imgimageBytes) > 0)
            {
                strSql = string.Format(LanguageHelper.GetSystemSetName(490854), EscapeSqlValue(imgsrc));
                return SQLHelp.ExecCmd(DBName, strSql) > 0;
            }
            else
                return false;
        }

        /// <summary>
        /// 生产部管理-印模借入登记-归还
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool UploadImageSealsGy(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // Runs one statement keyed by the escaped image path and returns true when it affects
            // at least one row.
            string strSql = string.Format(LanguageHelper.GetSystemSetName(491099), EscapeSqlValue(imgsrc));

            if (SQLHelp.ExecCmd(DBName, strSql) > 0)
            {
                return true;
            }
            else return false;
        }


        /// <summary>
        /// 生产部管理-印模借入登记-删除已归还印模文件
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool DelImageSealsGy(string DBName)
        {

            // The statement is scoped to the current user's number; false is returned when no row
            // was affected.
            string strSql = string.Format(LanguageHelper.GetSystemSetName(1008355), UserInfo.GetUserNumber());
            if (SQLHelp.ExecCmd(DBName, strSql) > 0)
                return true;
            else return false;
        }
        /// <summary>
        /// 价格优先级设置
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPricePriority(string DBName)
        {
            // Parameterless query; the first result table holds the priority rows.
            string cmdText = LanguageHelper.GetSystemSetName(492649);
            return SQLHelp.GetDataSet(DBName, cmdText).Tables[0];
        }
        public override bool PricePrioritySetMove(string Pricekey, string Sort, string Pricekeyon, string Sorton, string DBName)
        {
            // All four arguments must be non-empty, or false is returned with no database call.
            // Sort and Sorton must also parse as Int32, or Int32.Parse throws, for example on a
            // blank " ".
            if (!string.IsNullOrEmpty(Sort) && !string.IsNullOrEmpty(Pricekey) && !string.IsNullOrEmpty(Sorton) && !string.IsNullOrEmpty(Pricekeyon))
            {
                // The same template is filled twice: Pricekey gets Sort minus one and Pricekeyon
                // gets Sorton plus one. For Sort "3" and Sorton "2", the statements get 2 with
                // Pricekey and 3 with Pricekeyon.
                var strSql = string.Format(LanguageHelper.GetSystemSetName(492805), Int32.Parse(Sort) - 1, EscapeSqlValue(Pricekey));
                // combinSqlStr joins the two statements so that a single ExecCmd call runs both,
                // and its count decides the result.
                strSql = SQLHelp.combinSqlStr(strSql, string.Format(LanguageHelper.GetSystemSetName(492805), Int32.Parse(Sorton) + 1, EscapeSqlValue(Pricekeyon)));
                return (SQLHelp.ExecCmd(DBName, strSql) > 0) ? true : false;
            }
            else return false;
        }


    }
}
