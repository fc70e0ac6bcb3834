/*
 * Turns bill-type codes into bill identifiers for one of three editions, and reads bill data from
 * the msgc_filedefine table. Every literal comes from StringTable.GetString by index, so the file
 * itself holds only index numbers. GetBillType picks an identifier through an if/else chain chosen
 * by edition name. Many of its results are also keys of the static WLTConvertToBillName
 * dictionary, which maps an identifier to a further string. GetBIllId and GetBillTypeName instead
 * query the database through a DbHelperSQL created per call for the given database name, and both
 * fall back to an empty string. Apart from the dictionary the class holds no state, so its methods
 * can be called in any order.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Support;
namespace DBUtility
{
    /// <summary>
    /// Only static members, so the class is used without creating an instance.
    /// </summary>
    public class Billtype
    {
        /// <summary>
        /// Built once, when the type is first used, and then shared by every caller in the process.
        /// The collection initializer calls Add for each pair, so an entry whose key string equals
        /// an existing key throws ArgumentException. That surfaces as a
        /// TypeInitializationException, which makes every member of Billtype unusable, not just
        /// this field. Lookups use the default comparer: ordinal and case-sensitive. Most key
        /// indices are values GetBillType can return, but not all of them. For example, 4768 is a
        /// key here yet no branch returns it, and 4542 is returned by two branches yet is not a key
        /// index here.
        /// </summary>
        public static Dictionary<string, string> WLTConvertToBillName = new Dictionary<string, string>
        {
            { StringTable.GetString(4058), StringTable.GetString(5271) },
            { StringTable.GetString(4078), StringTable.GetString(5280) },
            { StringTable.GetString(4102), StringTable.GetString(5289) },
            { StringTable.GetString(4112), StringTable.GetString(5298) },
            { StringTable.GetString(4895), StringTable.GetString(5307) },
            { StringTable.GetString(4458), StringTable.GetString(5314) },
            { StringTable.GetString(4506), StringTable.GetString(5327) },
            { StringTable.GetString(5338), StringTable.GetString(5359) },
            { StringTable.GetString(4010), StringTable.GetString(5368) },
            { StringTable.GetString(4132), StringTable.GetString(5377) },
            { StringTable.GetString(4156), StringTable.GetString(5386) },
            { StringTable.GetString(5254), StringTable.GetString(5395) },
            { StringTable.GetString(4438), StringTable.GetString(5402) },
            { StringTable.GetString(5409), StringTable.GetString(5428) },
            { StringTable.GetString(5441), StringTable.GetString(5462) },
            { StringTable.GetString(4402), StringTable.GetString(5475) },
            { StringTable.GetString(4665), StringTable.GetString(5482) },
            { StringTable.GetString(4190), StringTable.GetString(5489) },
            { StringTable.GetString(4212), StringTable.GetString(5498) },
            { StringTable.GetString(5507), StringTable.GetString(5528) },
            { StringTable.GetString(5537), StringTable.GetString(5558) },
            { StringTable.GetString(5032), StringTable.GetString(5567) },
            { StringTable.GetString(5576), StringTable.GetString(5605) },
            { StringTable.GetString(4290), StringTable.GetString(5616) },
            { StringTable.GetString(4320), StringTable.GetString(5625) },
            { StringTable.GetString(5634), StringTable.GetString(5651) },
            { StringTable.GetString(5664), StringTable.GetString(5689) },
            { StringTable.GetString(5702), StringTable.GetString(5727) },
            { StringTable.GetString(5740), StringTable.GetString(5773) },
            { StringTable.GetString(5786), StringTable.GetString(5809) },
            { StringTable.GetString(5818), StringTable.GetString(5847) },
            { StringTable.GetString(5860), StringTable.GetString(5887) },
            { StringTable.GetString(5900), StringTable.GetString(5919) },
            { StringTable.GetString(5930), StringTable.GetString(5957) },
            { StringTable.GetString(5970), StringTable.GetString(5987) },
            { StringTable.GetString(5998), StringTable.GetString(6023) },
            { StringTable.GetString(6036), StringTable.GetString(6063) },
            { StringTable.GetString(6076), StringTable.GetString(6111) },
            { StringTable.GetString(4348), StringTable.GetString(6124) },
            { StringTable.GetString(4382), StringTable.GetString(6131) },
            { StringTable.GetString(4242), StringTable.GetString(6138) },
            { StringTable.GetString(4266), StringTable.GetString(6147) },
            { StringTable.GetString(6156), StringTable.GetString(6181) },
            { StringTable.GetString(4974), StringTable.GetString(6190) },
            { StringTable.GetString(4024), StringTable.GetString(6199) },
            { StringTable.GetString(4729), StringTable.GetString(6208) },
            { StringTable.GetString(4768), StringTable.GetString(6217) },
            { StringTable.GetString(5000), StringTable.GetString(6226) },
            { StringTable.GetString(5077), StringTable.GetString(6237) },
            { StringTable.GetString(6246), StringTable.GetString(6273) },
            { StringTable.GetString(6282), StringTable.GetString(6297) },
            { StringTable.GetString(6308), StringTable.GetString(6325) },
            { StringTable.GetString(6336), StringTable.GetString(6365) }
        };

        /// <summary>
        /// Argument order is bill type first, then database name, the reverse of GetBillTypeName.
        /// Swapping them compiles without error but queries the wrong database with the wrong
        /// filter.
        /// </summary>
        public static string GetBIllId(string BIllType, string DbName)
        {
            // Stays empty when anything below throws, so callers get "" rather than an exception.
            string BIllId = "";
            try
            {
                 // A null BIllType is treated as an empty string. Each single quote is doubled so
                 // the value stays inside the SQL string literal: O'Brien becomes O''Brien. "limit
                 // 1" keeps the query to one row when several rows share the same BillType. The
                 // helper is created per call from DbName, so nothing is cached between calls.
                 // Whatever ExecuteSql returns is turned into text with ToString.
                 BIllId = new DBUtility.DbHelperSQL(DbName).ExecuteSql("select id from msgc_filedefine where BillType='" + (BIllType ?? "").Replace("'", "''") + "' limit 1").ToString();
                 
            }
            catch (Exception e)
            {
                
            }
            // Returns either the text produced above, or "" if constructing the helper, running
            // the query or calling ToString threw. The exception is discarded, so callers cannot
            // tell a failure from an empty result.
            return BIllId;
        }

        /// <summary>
        /// Same query pattern as GetBIllId but selects BillName, and takes the database name first.
        /// </summary>
        public static string GetBillTypeName(string DbName, string BIllType)
        {
            string BIllName = "";
            try
            {
                // Quotes are doubled the same way, and a null BIllType becomes an empty string.
                // Any exception here, including one from ToString, is swallowed by the catch
                // below.
                BIllName = new DBUtility.DbHelperSQL(DbName).ExecuteSql("select BillName from msgc_filedefine where BillType='" + (BIllType ?? "").Replace("'", "''") + "' limit 1").ToString();

            }
            catch (Exception e)
            {

            }
            // "" on any failure, as in GetBIllId.
            return BIllName;
        }

        /// <summary>
        /// Maps an edition plus a bill-type code to an identifier index. EditionName is compared
        /// with ==, which is ordinal string equality. BillType is compared with Equals, so a null
        /// BillType throws NullReferenceException, but only when EditionName matches one of the
        /// three editions. An unknown edition or an unmatched code returns "".
        /// </summary>
        public static string GetBillType(string EditionName, string BillType)
        {
            // Default result when no edition or no code matches.
            string BillId = "";
            // Each edition branch is a chain of else-if tests, so only the first matching code
            // sets the result. Adding a code that equals an earlier test in the same chain has no
            // effect.
            if (EditionName == StringTable.GetString(4000))
            {
                // Several input indices recur across editions (4005, 4097, 4109, 4127, 4237, 4345,
                // 4377) and map to the same result in each. Others differ per edition: in this
                // branch 4207 gives 4212.
                if (BillType.Equals(StringTable.GetString(4005)))
                {
                    BillId = StringTable.GetString(4010);
                }
                else if (BillType.Equals(StringTable.GetString(4019)))
                {
                    BillId = StringTable.GetString(4024);
                }
                else if (BillType.Equals(StringTable.GetString(4055)))
                {
                    BillId = StringTable.GetString(4058);
                }
                else if (BillType.Equals(StringTable.GetString(4075)))
                {
                    BillId = StringTable.GetString(4078);
                }
                else if (BillType.Equals(StringTable.GetString(4097)))
                {
                    BillId = StringTable.GetString(4102);
                }
                else if (BillType.Equals(StringTable.GetString(4109)))
                {
                    BillId = StringTable.GetString(4112);
                }
                else if (BillType.Equals(StringTable.GetString(4127)))
                {
                    BillId = StringTable.GetString(4132);
                }
                else if (BillType.Equals(StringTable.GetString(4149)))
                {
                    BillId = StringTable.GetString(4156);
                }
                else if (BillType.Equals(StringTable.GetString(4185)))
                {
                    BillId = StringTable.GetString(4190);
                }
                else if (BillType.Equals(StringTable.GetString(4207)))
                {
                    BillId = StringTable.GetString(4212);
                }
                else if (BillType.Equals(StringTable.GetString(4237)))
                {
                    BillId = StringTable.GetString(4242);
                }
                else if (BillType.Equals(StringTable.GetString(4261)))
                {
                    BillId = StringTable.GetString(4266);
                }
                else if (BillType.Equals(StringTable.GetString(4283)))
                {
                    BillId = StringTable.GetString(4290);
                }
                else if (BillType.Equals(StringTable.GetString(4313)))
                {
                    BillId = StringTable.GetString(4320);
                }
                else if (BillType.Equals(StringTable.GetString(4345)))
                {
                    BillId = StringTable.GetString(4348);
                }
                else if (BillType.Equals(StringTable.GetString(4377)))
                {
                    BillId = StringTable.GetString(4382);
                }
                else if (BillType.Equals(StringTable.GetString(4397)))
                {
                    BillId = StringTable.GetString(4402);
                }
                else if (BillType.Equals(StringTable.GetString(4433)))
                {
                    BillId = StringTable.GetString(4438);
                }
                else if (BillType.Equals(StringTable.GetString(4451)))
                {
                    BillId = StringTable.GetString(4458);
                }
                else if (BillType.Equals(StringTable.GetString(4499)))
                {
                    BillId = StringTable.GetString(4506);
                }
                else if (BillType.Equals(StringTable.GetString(4537)))
                {
                    BillId = StringTable.GetString(4542);
                }
                else if (BillType.Equals(StringTable.GetString(4563)))
                {
                    BillId = StringTable.GetString(4568);
                }
                else if (BillType.Equals(StringTable.GetString(4593)))
                {
                    BillId = StringTable.GetString(4598);
                }
                else if (BillType.Equals(StringTable.GetString(4615)))
                {
                    BillId = StringTable.GetString(4620);
                }
                else if (BillType.Equals(StringTable.GetString(4641)))
                {
                    BillId = StringTable.GetString(4646);
                }
                else if (BillType.Equals(StringTable.GetString(913)))
                {
                    // Index 913 sits outside the 4000-range used by every other test in this file.
                    BillId = StringTable.GetString(4665);
                }
            }
            else if (EditionName == StringTable.GetString(4694))
            {
                // The second edition reuses some first-edition codes but routes others to
                // different results, so the edition must be checked before the code.
                if (BillType.Equals(StringTable.GetString(4005)))
                {
                    BillId = StringTable.GetString(4010);
                }
                else if (BillType.Equals(StringTable.GetString(4701)))
                {
                    // Input 4701 here gives 4058, which the first edition reaches from 4055, so
                    // different editions can converge on one identifier.
                    BillId = StringTable.GetString(4058);
                }
                else if (BillType.Equals(StringTable.GetString(4708)))
                {
                    BillId = StringTable.GetString(4078);
                }
                else if (BillType.Equals(StringTable.GetString(4097)))
                {
                    BillId = StringTable.GetString(4102);
                }
                else if (BillType.Equals(StringTable.GetString(4109)))
                {
                    BillId = StringTable.GetString(4112);
                }
                else if (BillType.Equals(StringTable.GetString(4127)))
                {
                    BillId = StringTable.GetString(4132);
                }
                else if (BillType.Equals(StringTable.GetString(4207)))
                {
                    // Example trace: EditionName equal to string 4694 and BillType equal to string
                    // 4207 returns string 4190, whereas the first and third editions map 4207 to
                    // 4212.
                    BillId = StringTable.GetString(4190);
                }
                else if (BillType.Equals(StringTable.GetString(4237)))
                {
                    BillId = StringTable.GetString(4242);
                }
                else if (BillType.Equals(StringTable.GetString(4261)))
                {
                    BillId = StringTable.GetString(4266);
                }
                else if (BillType.Equals(StringTable.GetString(4715)))
                {
                    BillId = StringTable.GetString(4290);
                }
                else if (BillType.Equals(StringTable.GetString(4722)))
                {
                    BillId = StringTable.GetString(4320);
                }
                else if (BillType.Equals(StringTable.GetString(4345)))
                {
                    BillId = StringTable.GetString(4348);
                }
                else if (BillType.Equals(StringTable.GetString(4377)))
                {
                    BillId = StringTable.GetString(4382);
                }
                else if (BillType.Equals(StringTable.GetString(4019)))
                {
                    // Code 4019 gives 4729 in this edition but 4024 in the first and third.
                    BillId = StringTable.GetString(4729);
                }
                else if (BillType.Equals(StringTable.GetString(4793)))
                {
                    BillId = StringTable.GetString(4798);
                }
                else if (BillType.Equals(StringTable.GetString(4823)))
                {
                    BillId = StringTable.GetString(4830);
                }
                else if (BillType.Equals(StringTable.GetString(4857)))
                {
                    BillId = StringTable.GetString(4864);
                }
                else if (BillType.Equals(StringTable.GetString(4149)))
                {
                    // Code 4149 gives 4895 here, while the first edition maps it to 4156.
                    BillId = StringTable.GetString(4895);
                }
                else if (BillType.Equals(StringTable.GetString(4918)))
                {
                    // Last test of this edition; any other code leaves the result "".
                    BillId = StringTable.GetString(4665);
                }
            }
            else if (EditionName == StringTable.GetString(4925))
            {
                // Largest chain, covering the most codes of the three editions.
                if (BillType.Equals(StringTable.GetString(4005)))
                {
                    BillId = StringTable.GetString(4010);
                }
                else if (BillType.Equals(StringTable.GetString(4433)))
                {
                    // Code 4433 gives 4506 here, whereas the first edition maps it to 4438. Result
                    // 4438 is reached in this edition from 5063 instead.
                    BillId = StringTable.GetString(4506);
                }
                else if (BillType.Equals(StringTable.GetString(4019)))
                {
                    BillId = StringTable.GetString(4024);
                }
                else if (BillType.Equals(StringTable.GetString(4932)))
                {
                    BillId = StringTable.GetString(4058);
                }
                else if (BillType.Equals(StringTable.GetString(4939)))
                {
                    BillId = StringTable.GetString(4078);
                }
                else if (BillType.Equals(StringTable.GetString(4097)))
                {
                    BillId = StringTable.GetString(4102);
                }
                else if (BillType.Equals(StringTable.GetString(4109)))
                {
                    BillId = StringTable.GetString(4112);
                }
                else if (BillType.Equals(StringTable.GetString(4127)))
                {
                    BillId = StringTable.GetString(4132);
                }
                else if (BillType.Equals(StringTable.GetString(4451)))
                {
                    // Input 4451 gives 4156 here, while the first edition maps 4451 to 4458. In
                    // this edition 4458 comes from 5226.
                    BillId = StringTable.GetString(4156);
                }
                else if (BillType.Equals(StringTable.GetString(4185)))
                {
                    BillId = StringTable.GetString(4190);
                }
                else if (BillType.Equals(StringTable.GetString(4207)))
                {
                    BillId = StringTable.GetString(4212);
                }
                else if (BillType.Equals(StringTable.GetString(4237)))
                {
                    BillId = StringTable.GetString(4242);
                }
                else if (BillType.Equals(StringTable.GetString(4946)))
                {
                    BillId = StringTable.GetString(4266);
                }
                else if (BillType.Equals(StringTable.GetString(4953)))
                {
                    BillId = StringTable.GetString(4290);
                }
                else if (BillType.Equals(StringTable.GetString(4960)))
                {
                    BillId = StringTable.GetString(4320);
                }
                else if (BillType.Equals(StringTable.GetString(4345)))
                {
                    BillId = StringTable.GetString(4348);
                }
                else if (BillType.Equals(StringTable.GetString(4377)))
                {
                    BillId = StringTable.GetString(4382);
                }
                else if (BillType.Equals(StringTable.GetString(4967)))
                {
                    BillId = StringTable.GetString(4974);
                }
                else if (BillType.Equals(StringTable.GetString(4993)))
                {
                    BillId = StringTable.GetString(5000);
                }
                else if (BillType.Equals(StringTable.GetString(5025)))
                {
                    BillId = StringTable.GetString(5032);
                }
                else if (BillType.Equals(StringTable.GetString(5063)))
                {
                    BillId = StringTable.GetString(4438);
                }
                else if (BillType.Equals(StringTable.GetString(5070)))
                {
                    BillId = StringTable.GetString(5077);
                }
                else if (BillType.Equals(StringTable.GetString(5110)))
                {
                    BillId = StringTable.GetString(5117);
                }
                else if (BillType.Equals(StringTable.GetString(5146)))
                {
                    BillId = StringTable.GetString(4895);
                }
                else if (BillType.Equals(StringTable.GetString(5153)))
                {
                    BillId = StringTable.GetString(4665);
                }
                else if (BillType.Equals(StringTable.GetString(5160)))
                {
                    BillId = StringTable.GetString(5165);
                }
                else if (BillType.Equals(StringTable.GetString(5192)))
                {
                    BillId = StringTable.GetString(5199);
                }
                else if (BillType.Equals(StringTable.GetString(4537)))
                {
                    BillId = StringTable.GetString(4542);
                }
                else if (BillType.Equals(StringTable.GetString(4563)))
                {
                    BillId = StringTable.GetString(4568);
                }
                else if (BillType.Equals(StringTable.GetString(4593)))
                {
                    BillId = StringTable.GetString(4598);
                }
                else if (BillType.Equals(StringTable.GetString(4615)))
                {
                    BillId = StringTable.GetString(4620);
                }
                else if (BillType.Equals(StringTable.GetString(5226)))
                {
                    BillId = StringTable.GetString(4458);
                }
                else if (BillType.Equals(StringTable.GetString(4641)))
                {
                    BillId = StringTable.GetString(4646);
                }
                else if (BillType.Equals(StringTable.GetString(4283)))
                {
                    // Codes 4283 and 4313, which the other two editions map to 4290 and 4320, give
                    // 5233 and 5254 here.
                    BillId = StringTable.GetString(5233);
                }
                else if (BillType.Equals(StringTable.GetString(4313)))
                {
                    BillId = StringTable.GetString(5254);
                }
            }
            // The result is the text of a StringTable entry, or "" when nothing matched.
            return BillId;
        }
    }

}
