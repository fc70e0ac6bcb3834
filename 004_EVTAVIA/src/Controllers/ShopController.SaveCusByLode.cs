/*
 * Reads a JSON array and a key from the request, builds one SQL batch out of StringTable
 * fragments, and runs it through SqlHelper. The batch holds the key once, then one fragment per
 * row with that row's two fields and its position. The action answers with plain text. Every value
 * put into the SQL passes through SqlText first.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Transactions;

using Model;
using BLL;
using Common;
using DBUtility;


using System.Data;
using Newtonsoft.Json;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;

using BaseHash;
using Singletons;


namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult SaveCusByLode()
        {
            try
            {
                dynamic rows = JsonConvert.DeserializeObject(Request[StringTable.GetString(137343)]);
                string strKey = Request[StringTable.GetString(152529)];

                StringBuilder strSql = new StringBuilder(StringTable.GetString(202490) + SqlText(strKey) + StringTable.GetString(95399));
                // An empty array sends only the opening fragment with the key. Positions are i +
                // 1, so a three-row array is numbered 1, 2, 3.
                for (int i = 0; i < rows.Count; i++)
                {
                    strSql.Append(StringTable.GetString(202626) + SqlText(rows[i][StringTable.GetString(202786)]) + StringTable.GetString(98654)
                        + SqlText(rows[i][StringTable.GetString(145098)]) + StringTable.GetString(202799) + (i + 1) + StringTable.GetString(101606));
                }

                // One of two fixed texts is returned, depending on whether the batch reports more
                // than zero affected rows.
                if (SqlHelper.ExecuteSql(strSql.ToString()) > 0)
                {
                    return Content(StringTable.GetString(98149));
                }
                return Content(StringTable.GetString(98160));
            }
            catch (Exception ex)
            {
                // Any failure while parsing, building or running the batch comes back as the
                // exception's text instead of being rethrown.
                return Content(ex.ToString());
            }

        }

        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string. Each single quote is doubled, so
            // O'Neil becomes O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }

    }
}
