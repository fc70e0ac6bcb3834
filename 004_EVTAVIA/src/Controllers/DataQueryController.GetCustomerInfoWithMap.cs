/*
 * Builds one enriched record for the requested btypeid and returns it. A row set is fetched for
 * btypeid, and one column of one of its rows becomes the key for further queries: a detail lookup,
 * a same-place lookup with a count query nested under it, and a daily totals lookup. Values from
 * each result are written back into cells of that same row set, so every step edits shared state.
 * The final step converts the whole table and returns it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using System.Data;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public ActionResult GetCustomerInfoWithMap(string btypeid)
        {
            // Every later step indexes a row of this table without checking its row count, so at
            // least that row must exist or the row indexer throws.
            DataTable theBType = SingletonHolder0503.Invoke(StaticHolder1042.Invoke(this)).GetBTypeByUserSelect(btypeid, this.DBName);

            // The query text is built by putting the key column's value between two fixed string
            // fragments, and the table at the given index is taken from the returned set.
            DataTable btypeinfo = Holder008.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName), string.Concat(StringTable.GetString(145493), theBType.Rows[IntConstants.GetInt(70716)][StringTable.GetString(145098)].ToString(), StringTable.GetString(145875))).Tables[IntConstants.GetInt(70720)];
            if (btypeinfo.Rows.Count > IntConstants.GetInt(70724))
            {
                // The whole detail table is converted into one value and stored in a single cell,
                // not merged in row by row.
                theBType.Rows[IntConstants.GetInt(70728)][StringTable.GetString(145938)] = SingletonHolder0643.Invoke(btypeinfo);
            }

            DataTable SamePlaceData = Holder008.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName), string.Concat(StringTable.GetString(145959), theBType.Rows[IntConstants.GetInt(70732)][StringTable.GetString(145098)].ToString(), StringTable.GetString(146211))).Tables[IntConstants.GetInt(70736)];

            if (SamePlaceData.Rows.Count > IntConstants.GetInt(70740))
            {
                // These five cells are copied only when the guard above passes, so without a
                // same-place match the cells keep their earlier values.
                theBType.Rows[IntConstants.GetInt(70744)][StringTable.GetString(146290)] = SamePlaceData.Rows[IntConstants.GetInt(70748)][StringTable.GetString(146313)].ToString();
                theBType.Rows[IntConstants.GetInt(70752)][StringTable.GetString(146330)] = SamePlaceData.Rows[IntConstants.GetInt(70756)][StringTable.GetString(146349)].ToString();
                theBType.Rows[IntConstants.GetInt(70760)][StringTable.GetString(146372)] = SamePlaceData.Rows[IntConstants.GetInt(70764)][StringTable.GetString(146399)].ToString();
                theBType.Rows[IntConstants.GetInt(70768)][StringTable.GetString(146422)] = SamePlaceData.Rows[IntConstants.GetInt(70772)][StringTable.GetString(146422)].ToString();
                theBType.Rows[IntConstants.GetInt(70776)][StringTable.GetString(146437)] = SamePlaceData.Rows[IntConstants.GetInt(70780)][StringTable.GetString(138530)].ToString();

                // Doubling every single quote in btypeid keeps the value inside a quoted literal
                // in the query text, for example O'Hare becomes O''Hare.
                DataTable SamePlaceCountData = Holder008.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName), string.Concat(StringTable.GetString(146460), btypeid.Replace("'", "''"), StringTable.GetString(147006))).Tables[IntConstants.GetInt(70784)];
                if (SamePlaceCountData.Rows.Count > IntConstants.GetInt(70788))
                {
                    theBType.Rows[IntConstants.GetInt(70792)][StringTable.GetString(147061)] = SingletonHolder0643.Invoke(SamePlaceCountData);
                }
            }

            DataTable dt = SingletonHolder0503.Invoke(StaticHolder1042.Invoke(this)).GetTodayBillTotalWithMap(theBType.Rows[IntConstants.GetInt(70796)][StringTable.GetString(145098)].ToString(), this.DBName);

            // No row count is checked here, so the totals lookup must return the indexed row.
            theBType.Rows[IntConstants.GetInt(70800)][StringTable.GetString(147082)] = dt.Rows[IntConstants.GetInt(70804)][StringTable.GetString(147082)].ToString();
            theBType.Rows[IntConstants.GetInt(70808)][StringTable.GetString(147105)] = dt.Rows[IntConstants.GetInt(70812)][StringTable.GetString(147105)].ToString();
            theBType.Rows[IntConstants.GetInt(70816)][StringTable.GetString(147130)] = dt.Rows[IntConstants.GetInt(70820)][StringTable.GetString(147130)].ToString();

            // The converted table is passed along with the controller to build the action result.
            return EmberCatalog.Invoke(this, SingletonHolder0643.Invoke(theBType));
        }
    }
}
