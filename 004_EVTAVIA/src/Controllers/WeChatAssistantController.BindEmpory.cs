/*
 * Fills view data for the WeChat assistant pages and checks user details. GetData looks up a
 * record by WeChat user id and copies six columns of its first row into ViewData. BindEmpory
 * stores the employee select list in ViewData. isuserinfo checks a code, a full name and a phone
 * number and returns a message string for the case it finds. Each data method gets its own
 * database handle from getWEBEditionName and queries the database named by DBName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Text;
using System.Security.Cryptography;
using System.Web.UI;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Common;
using Model;
using DBUtility.WEBEditionName;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        /// <summary>
        /// 取数据
        /// </summary>
        private void GetData(string wxuserid)
        {
            // If the id is empty, nothing is queried and ViewData is left unchanged.
            if (!wxuserid.isEmpty())
            {
                BaseWEBEditionName Base = getWEBEditionName();

                // The query text is built by joining two table strings around the id, with each
                // single quote in the id doubled.
                DataTable dt1 = Base.getdatatable(DBName, !wxuserid.isEmpty() ? StringTable.GetString(260478) + wxuserid.Replace("'", "''") + StringTable.GetString(28575) : "");
                // Only the first row is read and any further rows are ignored; appending "" turns
                // a DBNull cell into an empty string.
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    ViewData[StringTable.GetString(259771)] = dt1.Rows[0][StringTable.GetString(76804)] + "";
                    ViewData[StringTable.GetString(260462)] = dt1.Rows[0][StringTable.GetString(259827)] + "";
                    ViewData[StringTable.GetString(97582)] = dt1.Rows[0][StringTable.GetString(97569)] + "";
                    ViewData[StringTable.GetString(138716)] = dt1.Rows[0][StringTable.GetString(188792)] + "";
                    ViewData[StringTable.GetString(61151)] = dt1.Rows[0][StringTable.GetString(68713)] + "";
                    ViewData[StringTable.GetString(260495)] = dt1.Rows[0][StringTable.GetString(108409)] + "";
                }
            }
        }
       

        /// <summary>
        /// 绑定业务员数据
        /// </summary>
        private void BindEmpory()
        {
            BaseWEBEditionName Base = getWEBEditionName();

            //绑定业务员数据
            ViewData[StringTable.GetString(260508)] = Base.GetEmployeeSelect(DBName);
        }
        
        /// <summary>
        /// 认证检查
        /// </summary>
        private string isuserinfo(string yzm, string fullname, string tel)
        {
            // The checks run in order: code, then name, then phone. The first empty field decides
            // the message, so the phone is only tested when the code and name are both present.
            if (yzm.isEmpty())
                return StringTable.GetString(260525);
            else if (fullname.isEmpty())
                return StringTable.GetString(260218);
            else
            {
                // Joining tel with "" turns a null phone into an empty string before lowercasing,
                // so it is matched as "" instead of throwing.
                var match = Regex.Match((tel + "").ToLower(), StringTable.GetString(260534));
                if (match.Success)
                    return StringTable.GetString(260595);
                else
                    return StringTable.GetString(8417);
            }
        }

        /// <summary>
        /// 设置成空值
        /// </summary>
        private void tonull()
        {
        }
    }
}
