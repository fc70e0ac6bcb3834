/*
 * Builds and runs one SQL query that returns a product list, picking query fragments by the
 * request's type code, a configuration value, the BIsRepetion flag and the search text, and also
 * runs the mini-program login stored procedure. Request text is passed through EscapeSqlText
 * before it goes into SQL, and all fragments meet in one string.Format whose placeholders take the
 * condition, WHCode, filter and row limit.
 */
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.IO;
using System.IO.Compression;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// HH、2I、Top接口取值 2I适配 12.0前的版本 HH适配11.6及以下的版本
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region 获取商品列表 根据条件参数和查询字符串
        public override DataTable ZENMEFENGetPTypeListBySearch(ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            #region 参数收集
            string WHCode = LoginUserAllInfo(Model.DBName);
            // search starts as the quoted literal '1'. Later branches append conditions to it, and
            // it becomes format argument {0}.
            string search = "\'1\'";
            string FilterSql = "";
            string FilterJoin = "";
            string pTypeID = EscapeSqlText(Model.PTypeID);
            // TypeCode "1" appends one condition on pTypeID. "2" appends one that uses pTypeID
            // three times. Any other code leaves search as '1', and a null TypeCode throws.
            if (Model.TypeCode.Equals("1"))
            {
                search = search + StringTable.GetString(8663017) + pTypeID + StringTable.GetString(4221903);
            }
            else if (Model.TypeCode.Equals("2"))
            {
                search = search + StringTable.GetString(8663227) + pTypeID + StringTable.GetString(8663276) + pTypeID + StringTable.GetString(8663323) + pTypeID + StringTable.GetString(5076366);
            }
            if (GetSysConfigValue(Model.DBName, StringTable.GetString(5023216)) == StringTable.GetString(253293))
            {
                search = search + StringTable.GetString(5076379);
            }
            #endregion
            #region SQL语句
            // The flag picks between a filter on the single KTypeID and one built from the
            // KTypeIDs list. Each branch also sets the matching join text.
            if (Model.BIsRepetion.Equals(StringTable.GetString(5043482)))
            {
                FilterSql = string.Format(StringTable.GetString(8655915), EscapeSqlText(Model.KTypeID));
                FilterJoin = StringTable.GetString(8656213);
            }
            else
            {
                string kTypeIDs = EscapeSqlText(Model.KTypeIDs);
                string KTypeSql = string.Format(StringTable.GetString(8046722) + kTypeIDs.Replace(StringTable.GetString(139170), StringTable.GetString(8047130)) + "'");
                // The first row of the lookup supplies the value that is spliced into the filter,
                // so a lookup that returns no rows makes Rows[0] throw.
                string dbValue = DBContext.Create(Model.DBName).GetTable(KTypeSql).Rows[0][StringTable.GetString(4127147)].ToString();
                FilterSql = string.Format(StringTable.GetString(8656312) + dbValue + StringTable.GetString(8656460));
                FilterJoin = StringTable.GetString(8656600);
            }
            string SearchJoin = "";
            string SearchSql = "";
            // A null or empty SearchStr uses fixed search SQL. Otherwise the escaped text is
            // inserted twice.
            if (string.IsNullOrEmpty(Model.SearchStr))
            {
                SearchSql = string.Format(StringTable.GetString(5076696));
                SearchJoin = StringTable.GetString(8663539);
            }
            else
            {
                string searchStr = EscapeSqlText(Model.SearchStr);
                SearchSql = string.Format(StringTable.GetString(5078102) + searchStr + StringTable.GetString(5078728) + searchStr + StringTable.GetString(190322));
                SearchJoin = StringTable.GetString(8663681);
            }
            int top = Convert.ToInt32(Model.Top);
            // The join fragments are concatenated into the format template itself. search, WHCode,
            // FilterSql and top fill its placeholders.
            string LSql = SearchSql + string.Format(StringTable.GetString(8663835) + FilterJoin + StringTable.GetString(8664299) + SearchJoin + StringTable.GetString(8665407), search, WHCode, FilterSql, top);
            #endregion
            #region 执行操作
            var result = DBContext.Create(Model.DBName).GetTable(LSql);
            #endregion
            return result;
        }
        #endregion
        #region 微信小程序登录
        public override DataTable WeChatLoginGetInfo(PubInterModel model)
        {
            // The whole request model is serialized to JSON and sent as the single @principal
            // parameter.
            SqlParameter[] parameters =
                {
                    new SqlParameter("@principal", Model.JsonUtil.ToJson(model))
                };
            string LSql = string.Format("[wechat_mini].[usp_Login]");
            var result = DBContext.Create(model.DBName).GetTable(LSql, parameters);
            return result;
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value fits inside a single-quoted SQL literal, so
        /// O'Brien becomes O''Brien. A null value stays null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
