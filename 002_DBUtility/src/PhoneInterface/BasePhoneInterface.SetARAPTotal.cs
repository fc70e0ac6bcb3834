/*
 * Works out a bill's totals for printing, and runs a credit-control query chosen by database name.
 * The static helper runs a string-table SQL text on the named database and returns its result as a
 * string. SetARAPTotal picks sum and count fields by order code and folds the adjustment sums in
 * with signs that depend on that code. For order "4056" it returns the totals in a cloud print
 * object; for any other code it writes them to the database against the bill number and returns a
 * boolean.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 移动接口基类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 先授信模块
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public static string brandarcontrollineofcredit(string DbName)
        {
            // Convert.ToString turns a null query result into an empty string rather than null.
            string sql = Support.StringTable.GetString(5218361);
            return Convert.ToString(LoginDao.sqlsh(new LoginDao().GetInfo(DbName), sql));
        }
        /// <summary>
        /// 设置应收应付 打印对象属性
        /// </summary>
        /// <returns></returns>
        public object SetARAPTotal(Model.PrintARAP pr)
        {
            // The totals stay zero for any order code the switch does not list, including "4056".
            // So that branch always returns "0" strings.
            decimal total = 0;
            decimal totalbox = 0;
            decimal totalpiece = 0;
            switch (pr.order)
            {
                case "4010":
                case "4078":
                case "4156":
                case "4438":
                    // Example: chg_sum 100, ex_sum 10, extra_sum 5, tax_sum 3 gives 100 - 10 + 5 +
                    // 3 = 98. The piece total is taken from the sum field, not from a count.
                    total = Convert.ToDecimal(pr.chg_sum) - Convert.ToDecimal(pr.ex_sum) + Convert.ToDecimal(pr.extra_sum) + Convert.ToDecimal(pr.tax_sum);
                    totalbox = Convert.ToDecimal(pr.chg_count);
                    totalpiece = Convert.ToDecimal(pr.chg_sum);
                    break;
                case "4132":
                    // The signs are reversed here: the same inputs give 100 + 10 - 5 - 3 = 102.
                    total = Convert.ToDecimal(pr.chg_sum) + Convert.ToDecimal(pr.ex_sum) - Convert.ToDecimal(pr.extra_sum) - Convert.ToDecimal(pr.tax_sum);
                    totalbox = Convert.ToDecimal(pr.chg_count);
                    totalpiece = Convert.ToDecimal(pr.chg_sum);
                    break;
                case "4058":
                case "4102":
                    // These are the pay-side forms of the charge cases above; "4112" below flips
                    // the signs in the same way.
                    total = Convert.ToDecimal(pr.pay_sum) - Convert.ToDecimal(pr.ex_sum) + Convert.ToDecimal(pr.extra_sum) + Convert.ToDecimal(pr.tax_sum);
                    totalbox = Convert.ToDecimal(pr.pay_count);
                    totalpiece = Convert.ToDecimal(pr.pay_sum);
                    break;
                case "4112":
                    total = Convert.ToDecimal(pr.pay_sum) + Convert.ToDecimal(pr.ex_sum) - Convert.ToDecimal(pr.extra_sum) - Convert.ToDecimal(pr.tax_sum);
                    totalbox = Convert.ToDecimal(pr.pay_count);
                    totalpiece = Convert.ToDecimal(pr.pay_sum);
                    break;
                case "4348":
                    // extra_sum plays no part in these two codes, and both adjustments are added.
                    total = Convert.ToDecimal(pr.chg_sum) + Convert.ToDecimal(pr.ex_sum) + Convert.ToDecimal(pr.tax_sum);
                    totalbox = Convert.ToDecimal(pr.chg_count);
                    totalpiece = Convert.ToDecimal(pr.chg_sum);
                    break;
                case "4382":
                    total = Convert.ToDecimal(pr.pay_sum) + Convert.ToDecimal(pr.ex_sum) + Convert.ToDecimal(pr.tax_sum);
                    totalbox = Convert.ToDecimal(pr.pay_count);
                    totalpiece = Convert.ToDecimal(pr.pay_sum);
                    break;
            }
            // This code returns before any SQL is built, so nothing is written to the database.
            if (pr.order == "4056")
            {
                Model.CloudPrintARAP a = new Model.CloudPrintARAP();
                a.pay_count = totalbox.ToString();
                a.pay_count2 = totalpiece.ToString();
                a.total = total.ToString();
                return a;
            }
            else
            {
                // Doubling single quotes keeps the bill number inside its SQL literal. A null bill
                // number stays null, and string.Concat adds it as empty text.
                string billno = pr.pay_billno == null ? null : pr.pay_billno.Replace("'", "''");
                string sql = string.Concat(new string[]
                {
                    Support.StringTable.GetString(5218517),
                    totalbox.ToString(),
                    Support.StringTable.GetString(5218600),
                    totalpiece.ToString(),
                    Support.StringTable.GetString(5218639),
                    total.ToString(),
                    Support.StringTable.GetString(2983985),
                    billno,
                    Support.StringTable.GetString(7386)
                });
                // The caller gets a boxed bool here but a CloudPrintARAP above. It is true only
                // when ExecuteSql returns a count above zero.
                return LoginDao.ExecuteSql(new LoginDao().GetInfo(pr.DbName), sql) > 0;
            }
        }

    }
}
