/*
 * Prepares the field service configuration page for the organisation held in the session. It reads
 * a name/value table of order settings and a list of provided services. It picks selected settings
 * out of the table, rewriting some values in place, and builds one string that lists every
 * service. It puts the results, the table itself, the supply stations, the current user and the
 * session ID into ViewData for the view. The session must already contain orgCode and orgName,
 * since calling ToString on a missing entry throws.
 */
using System;
using System.Data;
using System.Web.Mvc;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        //现场服务配置
        public ActionResult FieldServiceConfiguration()
        {
            // dt is read as name/value pairs through the two column names fetched below; dt1 holds
            // one service per row.
            DataTable dt = purchase_order.GetOrderProduceInfo(Session["orgCode"].ToString(), Session["orgName"].ToString(), StringTable.GetString(349860));
            DataTable dt1 = order_supply_station.GetProvideService(Session["orgCode"].ToString(), Session["orgName"].ToString());
            string aa = StringTable.GetString(40408);
            string jj = "";
            string bb = "";
            string cc = "";
            string kk = "";
            string strCode = "";
            string nameField = StringTable.GetString(76832);
            string valueField = StringTable.GetString(66265);
            // Each setting is assigned on every matching row, so if a name appears more than once,
            // the last row's value is the one kept.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row[nameField].ToString() == StringTable.GetString(347365))
                {
                    strCode = row[valueField].ToString();
                }
                if (row[nameField].ToString() == StringTable.GetString(347523))
                {
                    // These checks run one after another on the current value, so a value that has
                    // just been replaced is tested again by the checks that follow. The rewrite
                    // changes dt itself, and that changed table is later handed to the view.
                    if (row[valueField].ToString() == StringTable.GetString(285266))
                    {
                        row[valueField] = StringTable.GetString(347556);
                    }
                    if (row[valueField].ToString() == StringTable.GetString(297850))
                    {
                        row[valueField] = StringTable.GetString(347561);
                    }
                    if (row[valueField].ToString() == StringTable.GetString(297869))
                    {
                        row[valueField] = StringTable.GetString(347566);
                    }
                    bb = row[valueField].ToString();
                }
                if (row[nameField].ToString() == StringTable.GetString(347575))
                {
                    cc = row[valueField].ToString();
                }
                if (row[nameField].ToString() == StringTable.GetString(347596))
                {
                    // The same in-place mapping applies here, and kk takes the value as it stands
                    // after both checks.
                    if (row[valueField].ToString() == StringTable.GetString(347633))
                    {
                        row[valueField] = StringTable.GetString(347688);
                    }
                    if (row[valueField].ToString() == StringTable.GetString(347707))
                    {
                        row[valueField] = StringTable.GetString(347758);
                    }
                    kk = row[valueField].ToString();
                }
                if (row[nameField].ToString() == StringTable.GetString(347865))
                {
                    jj = row[valueField].ToString();
                }
            }
            string serviceField = StringTable.GetString(138716);
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // Each service value is written twice between fixed fragments. The last row takes
                // a different closing fragment from the others, and with no service rows aa is
                // just the opening and closing strings.
                if (i == dt1.Rows.Count - 1)
                {
                    aa = aa + StringTable.GetString(348384) + dt1.Rows[i][serviceField] + StringTable.GetString(348405) + dt1.Rows[i][serviceField] + StringTable.GetString(62592);
                }
                else
                {
                    aa = aa + StringTable.GetString(348384) + dt1.Rows[i][serviceField] + StringTable.GetString(348405) + dt1.Rows[i][serviceField] + StringTable.GetString(67200);
                }
            }

            aa = string.Concat(aa, StringTable.GetString(40411));
            // These three keys are set to empty strings before any parsed value is considered.
            ViewData[StringTable.GetString(348426)] = "";
            ViewData[StringTable.GetString(348437)] = "";
            ViewData[StringTable.GetString(348448)] = "";
            if (!string.IsNullOrEmpty(strCode))
            {
                // Only a value with at least two parts is used, and only its first two parts:
                // "A|B|C" yields A and B, while "A" sets nothing.
                string[] aMId = strCode.Split(new char[] { '|' });
                for (int k = 0; k < aMId.Length; k++)
                {
                    if (aMId.Length > 1)
                    {
                        if (k == 0)
                        {
                            ViewData[StringTable.GetString(108375)] = aMId[0];
                        }
                        if (k == 1)
                        {
                            ViewData[StringTable.GetString(108394)] = aMId[1];
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(aa))
            {
                ViewData[StringTable.GetString(40187)] = aa;
            }
            // An empty setting leaves its key unset rather than storing an empty string.
            if (!string.IsNullOrEmpty(jj))
            {
                ViewData[StringTable.GetString(348459)] = jj;
            }
            if (!string.IsNullOrEmpty(bb))
            {
                ViewData[StringTable.GetString(348491)] = bb;
            }
            if (!string.IsNullOrEmpty(cc))
            {
                ViewData[StringTable.GetString(348504)] = cc;
            }
            if (!string.IsNullOrEmpty(kk))
            {
                ViewData[StringTable.GetString(348519)] = kk;
            }
            // Supply stations come from a separate query and are not taken from dt1.
            ViewData[StringTable.GetString(349873)] = order_supply_station.GetSupplyStation(Session["orgCode"].ToString(), Session["orgName"].ToString());
            ViewData[StringTable.GetString(138775)] = dt;
            ViewData[StringTable.GetString(162356)] = CurrentUser;
            ViewData[StringTable.GetString(68269)] = Session.SessionID;
            return View();
        }
    }
}
