/*
 * Runs a caller-supplied SQL template against the named database after filling its placeholders
 * with account-code filters and a bill-date condition. It reads the first Part_Person row's
 * PK_Code and splits its prefix into quoted codes. Each of nine default account codes is kept only
 * if it appears among those codes. JoinAccountCodes performs that membership check for each slot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override DataTable GetAccountList(string sql, string beginDate, string endDate, string DBName)
        {
            // Built only when both dates are non-blank, otherwise slot {9} gets an empty string;
            // single quotes are doubled so the dates stay inside their SQL literals.
            string where = string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate) ? "" :
                string.Concat(new[] { "b.SK_BillDate >= '", beginDate.Replace("'", "''"), "' and b.SK_BillDate <= '", endDate.Replace("'", "''"), "'" });
            //获取帐套下Person数据 以便查询出只属于该帐套的数据
            var table = DbHelperSQL.Create(DBName).Query("select * from Part_Person  with(nolock)").Tables[0];
            var str = "";
            var PersonCodeAccount = "'Person(0):1::3'";
            var CustomerCodeAccount = "'Customer(0):1::3'";
            var FactoryCodeAccount = "'Factory(0):1::3'";
            var DepartCodeAccount = "'Depart(0):1::3'";
            var SettleCodeAccount = "'PayType(0):1::3'";
            var AreaCodeAccount = "'Area(0):1::3'";
            var BrandCodeAccount = "'Brand(0):1::3'";
            var DefInput1Account = "'DefInput1(0):1::3'";
            var DefInput2Account = "'DefInput2(0):1::3'";
            if (table.Rows.Count > int.Parse("0"))
            {
                // Keeps the text before the first '^'; a PK_Code without '^' gives IndexOf -1 and
                // Substring throws. For example "A-B^x" gives "A-B", which becomes 'A' and 'B'.
                str = table.Rows[0]["PK_Code"].ToString().Substring(0, table.Rows[0]["PK_Code"].ToString().IndexOf("^", StringComparison.Ordinal));
                var arr = str.Split(new[] { '-' }).ToList();
                for (var i = 0; i < arr.Count; i++)
                {
                    arr[i] = "'" + arr[i] + "'";
                }
                // An empty prefix leaves all nine defaults as they are.
                if (arr.Count > 0 && !string.IsNullOrWhiteSpace(str))
                {
                    PersonCodeAccount = JoinAccountCodes(arr, PersonCodeAccount);
                    CustomerCodeAccount = JoinAccountCodes(arr, CustomerCodeAccount);
                    FactoryCodeAccount = JoinAccountCodes(arr, FactoryCodeAccount);
                    DepartCodeAccount = JoinAccountCodes(arr, DepartCodeAccount);
                    SettleCodeAccount = JoinAccountCodes(arr, SettleCodeAccount);
                    AreaCodeAccount = JoinAccountCodes(arr, AreaCodeAccount);
                    BrandCodeAccount = JoinAccountCodes(arr, BrandCodeAccount);
                    DefInput1Account = JoinAccountCodes(arr, DefInput1Account);
                    DefInput2Account = JoinAccountCodes(arr, DefInput2Account);
                }
            }
            // The template's placeholders map to {0}–{8} for the nine account slots and {9} for
            // the date condition.
            return DbHelperSQL.Create(DBName).Query(string.Format(@sql, PersonCodeAccount, CustomerCodeAccount, FactoryCodeAccount, DepartCodeAccount, SettleCodeAccount, AreaCodeAccount, BrandCodeAccount, DefInput1Account, DefInput2Account, where)).Tables[0];
        }

        private static string JoinAccountCodes(List<string> codes, string accountCodes)
        {
            // The default strings hold no comma, so the split yields one item and the result is
            // either that default or the empty literal "''".
            var matched = codes.Intersect(accountCodes.Split(new[] { ',' }).ToList()).ToList();
            return string.Join(",", matched) == "" ? "''" : string.Join(",", matched);
        }
    }
}
