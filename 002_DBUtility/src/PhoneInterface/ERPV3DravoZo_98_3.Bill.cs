/*
 * Builds the text of one bill query from twelve column lists made of string-table fragments. Each
 * list goes through Option.GetSelectSQLCommon with the caller's filters, and the results are
 * chained with Union in a fixed order. A per-database service value, read first, picks a marker
 * string that is spliced between fragments, and usebtype is spliced into every list. Four of the
 * twelve selects also take one extra filter argument. The method only returns the text and does
 * not run it.
 */
using Model;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Web.Util;
using System.Web;
using ClassLibraryMD;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns the combined query text. usebtype is inserted as-is into every column list, and
        /// where and kwhere are passed unchanged to all twelve selects.
        /// </summary>
        internal string Bill(string usebtype, string DbName, string where, string kwhere,
            string whereatype1, string whereatype2, string whereatype3, string whereatype4,
            string whereatype5, string whereatype6, string whereatype7)
        {
           
            string times = string.Empty;
            // The service value comes from the per-user configuration for DbName, and here it only
            // decides the value of times.
            string service = this.pro_GetPuserSConfig(DbName);
            // Only an exact match on one of the two listed host strings gives an empty times. Any
            // other value, including an empty one, falls to the default case.
            switch (service)
            {
                case "data.britelor.cn":
                    times = "";
                    break;
                case "pt.britelor.cn":
                    times = "";
                    break;
                default:
                    // For example, a service string that is not in the cases sets times to "--",
                    // so every fragment pair joined by times in the later lists gets "--" placed
                    // between them.
                    times = "--";
                    break;
            }

            // Each list alternates fixed fragments with usebtype or times. string.Concat joins
            // them with no separator, so any spacing must come from the fragments themselves.
            string[] colunmnaes1 = new string[] {
                StringTable.GetString(4807384), usebtype,
                StringTable.GetString(4807584), usebtype,
                StringTable.GetString(14143) };
            // The first select starts the chain. Each later select is appended to sql, so the
            // order of the blocks below is the order of the parts in the returned text.
            string sql = Option.GetSelectSQLCommon(string.Concat(colunmnaes1), @where, kwhere);

            // Lists two through twelve insert times between their inner fragments. Lists one and
            // nine are the only ones that contain the closing fragment 14143.
            string[] colunmnaes2 = new string[] {
                StringTable.GetString(4809402), usebtype,
                StringTable.GetString(4809624), times,
                StringTable.GetString(4810438), times,
                StringTable.GetString(4811464), times,
                StringTable.GetString(4812830), times,
                StringTable.GetString(4813914), usebtype,
                StringTable.GetString(14143) };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes2), @where, kwhere));

            string[] colunmnaes3 = new string[] {
                StringTable.GetString(4814342), usebtype,
                StringTable.GetString(4814542), times,
                StringTable.GetString(4815400), times,
                StringTable.GetString(4816768), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes3), @where, kwhere));

            string[] colunmnaes4 = new string[] {
                StringTable.GetString(4817234), usebtype,
                StringTable.GetString(4817498), times,
                StringTable.GetString(4818632), times,
                StringTable.GetString(4820010), usebtype };
            // Here whereatype1 is passed as an added filter. The same four-argument form is used
            // with whereatype7 for list five and with whereatype3 for list eight.
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes4), @where, kwhere, whereatype1));

            string[] colunmnaes5 = new string[] {
                StringTable.GetString(4820638), usebtype,
                StringTable.GetString(4820922), times,
                StringTable.GetString(4822604), times,
                StringTable.GetString(4824564), times,
                StringTable.GetString(4826522), times,
                StringTable.GetString(4828480), times,
                StringTable.GetString(7221006), times,
                StringTable.GetString(4832398), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes5), @where, kwhere, whereatype7));

            string[] colunmnaes6 = new string[] {
                StringTable.GetString(4832856), usebtype,
                StringTable.GetString(4833034), times,
                StringTable.GetString(4833944), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes6), @where, kwhere));

            string[] colunmnaes7 = new string[] {
                StringTable.GetString(4834478), usebtype,
                StringTable.GetString(4834632), times,
                StringTable.GetString(4835524), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes7), @where, kwhere));

            string[] colunmnaes8 = new string[] {
                StringTable.GetString(4836008), usebtype,
                StringTable.GetString(7222966), times,
                StringTable.GetString(4839710), times,
                StringTable.GetString(7226502), times,
                StringTable.GetString(4843472), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes8), @where, kwhere, whereatype3));

            string[] colunmnaes9 = new string[] {
                StringTable.GetString(4843970), usebtype,
                StringTable.GetString(4844150), times,
                StringTable.GetString(4845096), times,
                StringTable.GetString(4846312), usebtype,
                StringTable.GetString(14143) };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes9), @where, kwhere));

            // List ten is the longest and places times nine times, so a non-empty times affects it
            // most.
            string[] colunmnaes10 = new string[] {
                StringTable.GetString(7228348), usebtype,
                StringTable.GetString(4847080), times,
                StringTable.GetString(4847956), times,
                StringTable.GetString(4849096), times,
                StringTable.GetString(4850238), times,
                StringTable.GetString(4851374), times,
                StringTable.GetString(4852516), times,
                StringTable.GetString(4853688), times,
                StringTable.GetString(4854832), times,
                StringTable.GetString(4856002), times,
                StringTable.GetString(4857178), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes10), @where, kwhere));

            string[] colunmnaes11 = new string[] {
                StringTable.GetString(4857694), usebtype,
                StringTable.GetString(4857860), times,
                StringTable.GetString(4858800), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes11), @where, kwhere));

            string[] colunmnaes12 = new string[] {
                StringTable.GetString(4859286), usebtype,
                StringTable.GetString(4859446), times,
                StringTable.GetString(4860344), usebtype };
            sql = sql.Union(Option.GetSelectSQLCommon(string.Concat(colunmnaes12), @where, kwhere));

            // Only the text is returned. The caller must execute it against the database named by
            // DbName.
            return sql;
        }
    }
}
