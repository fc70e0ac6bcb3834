/*
 * Runs one SQL command built from request fields, then replies with one of two StringTable texts,
 * chosen by whether any rows were affected. A non-empty batch field selects a path that joins one
 * value from each JSON array item; otherwise a single request value is used.
 */
using System;
using System.Web.Mvc;
using Newtonsoft.Json;
using Singletons;
using BLL;
using Model;
using DBUtility;



namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 删除操作
        /// </summary>
        /// <returns></returns>
        public ActionResult DelOperation()
        {

            try
            {
                if (!string.IsNullOrEmpty(Request[StringTable.GetString(6362)]))
                {
                    dynamic list = JsonConvert.DeserializeObject(Request[StringTable.GetString(84074)]);
                    string after = Request[StringTable.GetString(140535)];
                    string strCom = "";
                    // Adds the separator after every item but the last, so items a and b give a,
                    // separator, b; an empty array leaves strCom empty.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i == list.Count - 1)
                        {
                            strCom = strCom + ("" + EscapeSql(list[i][StringTable.GetString(192175)].ToString()) + "");
                        }
                        else
                        {
                            strCom = strCom + ("" + EscapeSql(list[i][StringTable.GetString(192175)].ToString()) + "" + StringTable.GetString(28587));
                        }
                    }

                    // The joined values fill the first format placeholder and the escaped after
                    // value the second.
                    if (DbHelperSQL.ExecuteSql(DBName, string.Format(StringTable.GetString(202132), strCom, EscapeSql(after))) > 0)
                    {
                        return Content(StringTable.GetString(98883));
                    }
                    return Content(StringTable.GetString(95938));
                }

                // Here the second placeholder gets an empty string.
                if (DbHelperSQL.ExecuteSql(DBName, string.Format(StringTable.GetString(202132), EscapeSql(Request[StringTable.GetString(192175)]), "")) > 0)
                {
                    return Content(StringTable.GetString(98883));
                }
                return Content(StringTable.GetString(95938));
            }
            catch (Exception ex)
            {
                // A missing or malformed JSON field also lands here.
                return Content(ex.Message);
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote, as SQL string literals expect; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }

}
