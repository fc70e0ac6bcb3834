/*
 * Builds and runs SQL report queries for one phone-interface variant and maps incoming price type
 * codes to other text values. GetPriceType is a fixed if/else lookup. GetBTypeWaitBillGatherList
 * assembles a paged balance query from fixed string-table fragments and the optional filters in
 * its model. GetBillGatherData runs a single formatted query for an organisation code. Both query
 * methods pick a database helper from the model's Username and return one table from the resulting
 * DataSet.
 */
using System;
using System.Data;
using System.Text;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取价格类型的值
        /// </summary>
        /// <param name="PriceType"></param>
        /// <returns></returns>
        public static string GetPriceType(string PriceType)
        {
            // The input is kept in type because PriceType is reassigned; every comparison is
            // against the original value, and the first matching branch wins.
            string type = PriceType;
            // Several different inputs share an output; for example, the entries compared here and
            // under 4365300 both yield entry 913.
            if (type == StringTable.GetString(139170))
                PriceType = StringTable.GetString(913);
            else if (type == StringTable.GetString(230685))
                PriceType = StringTable.GetString(71442);
            else if (type == StringTable.GetString(1425920))
                PriceType = StringTable.GetString(498496);
            else if (type == StringTable.GetString(1425931))
                PriceType = StringTable.GetString(4345);
            else if (type == StringTable.GetString(1425942))
                PriceType = StringTable.GetString(498601);
            else if (type == StringTable.GetString(1425953))
                PriceType = StringTable.GetString(4109);
            else if (type == StringTable.GetString(1425967))
                PriceType = StringTable.GetString(4055);
            else if (type == StringTable.GetString(1425978))
                PriceType = StringTable.GetString(4075);
            else if (type == StringTable.GetString(1425989))
                PriceType = StringTable.GetString(1425964);
            else if (type == StringTable.GetString(1426000))
                PriceType = StringTable.GetString(614128);
            else if (type == StringTable.GetString(1426077))
                PriceType = StringTable.GetString(4005);
            else if (type == StringTable.GetString(1426066))
                PriceType = StringTable.GetString(4433);
            else if (type == StringTable.GetString(4365366))
                PriceType = StringTable.GetString(614133);
            else if (type == StringTable.GetString(4365300))
                PriceType = StringTable.GetString(913);
            else if (type == StringTable.GetString(4365311))
                PriceType = StringTable.GetString(71442);
            else if (type == StringTable.GetString(4365322))
                PriceType = StringTable.GetString(498496);
            else if (type == StringTable.GetString(4365333))
                PriceType = StringTable.GetString(4345);
            else if (type == StringTable.GetString(4365344))
                PriceType = StringTable.GetString(498601);
            else if (type == StringTable.GetString(4365355))
                PriceType = StringTable.GetString(4109);
            else
                PriceType = StringTable.GetString(70850);
            // Any value that matches none of the compared entries gets the fallback entry 70850.
            return PriceType;
        }

        #region 获取搬端往来余额统计表
        /// <summary>
        /// 获取搬端往来余额统计表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetBTypeWaitBillGatherList(GetBTypeWaitBillGatherListModel model)
        {
            // strWhere collects the permission and department filter fragments, sumWhere and
            // KeyAll are fixed fragments, and all of them are spliced into the query below.
            string strWhere = "";
            string sumWhere = "";
            string KeyAll = "";

            var Sql = new StringBuilder();

            // An Option equal to entry 913 selects one summary fragment; any other value,
            // including empty, selects the other.
            if (model.Option == StringTable.GetString(913))
            {
                sumWhere = StringTable.GetString(4499231);
            }
            else
            {
                sumWhere = StringTable.GetString(7071241);
            }

            //取得对应权限（applyto_num）的单据
            if (model.ApplyToNum == StringTable.GetString(139170))
            {
                // The user name and ApplyToNum are reported through the logger before any
                // permission filter is built.
                SingletonHolder0344.ReportLogger(this, model.Username, model.ApplyToNum);

                // The key fragment and permission filter are added only when ENum also matches;
                // otherwise this branch only logs.
                if (ENum == StringTable.GetString(913))
                {
                    KeyAll = StringTable.GetString(4499273);
                    // User-supplied text is passed through SqlText before being concatenated; the
                    // same is done at every other insertion point.
                    strWhere = strWhere + StringTable.GetString(4499409) + SqlText(model.ApplyToNum) + StringTable.GetString(4499450);
                }
            }

            string typeWhere = "";
            // Only two CustomerType values add a type restriction; any other value leaves
            // typeWhere empty.
            if (model.CustomerType == StringTable.GetString(913))
            {
                typeWhere = StringTable.GetString(4499735);
            }
            else if (model.CustomerType == StringTable.GetString(71442))
            {
                typeWhere = StringTable.GetString(4499790);
            }

            if (model.DeptOption == StringTable.GetString(913))
            {
                strWhere = strWhere + StringTable.GetString(4499843);
                // The department number condition is appended only when a number is given, so an
                // empty number keeps just the base department fragment.
                if (!string.IsNullOrEmpty(model.DeptNumber))
                {
                    strWhere = strWhere + StringTable.GetString(4499924) + SqlText(model.DeptNumber) + StringTable.GetString(1928);
                }
            }

            // These fragments are appended in a fixed order that forms the query text, so
            // reordering them changes the SQL.
            Sql.Append(StringTable.GetString(4499967));
            Sql.Append(StringTable.GetString(4500076));
            Sql.Append(StringTable.GetString(4500386));
            Sql.Append(StringTable.GetString(4500580));
            Sql.Append(StringTable.GetString(7071256));
            Sql.Append(StringTable.GetString(4501231));
            Sql.Append(StringTable.GetString(4501389));
            Sql.Append(StringTable.GetString(4501749) + KeyAll);
            // The template fills {0} with sumWhere, {1} with strWhere and {2} with the search key;
            // only an exactly empty SearchKey uses the table default.
            Sql.Append(string.Format(StringTable.GetString(7071357), sumWhere, strWhere,
                model.SearchKey == "" ? StringTable.GetString(5643297) : SqlText(model.SearchKey)));

            // The date range is applied only when both ends are present; a single bound is
            // ignored.
            if (!string.IsNullOrEmpty(model.StartTime) && !string.IsNullOrEmpty(model.EndTime))
            {
                Sql.Append(StringTable.GetString(4388247) + SqlText(model.StartTime) + StringTable.GetString(4502010) + SqlText(model.EndTime) + StringTable.GetString(7386));
            }

            Sql.Append(StringTable.GetString(4502057));
            // The row offset is derived from PageIndex and two constants; Convert.ToInt32 gives 0
            // for a null index and throws on non-numeric text.
            int startRow = (Convert.ToInt32(model.PageIndex) - IntConstants.GetInt(303356)) * IntConstants.GetInt(303360);
            // The offset and the customer type restriction are inserted into the closing fragments
            // of the query.
            Sql.Append(StringTable.GetString(7071551) + startRow.ToString() + StringTable.GetString(4502233) + typeWhere + StringTable.GetString(7071674));

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.Username), Sql.ToString()).Tables[IntConstants.GetInt(303376)];
        }

        /// <summary>
        /// 获取付款收款单列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetBillGatherData(GetBillGatherData model)
        {
            // The organisation code is formatted into a single query template after passing
            // through SqlText.
            string sql = string.Format(StringTable.GetString(4502313), SqlText(model.OrgCode));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.Username), sql).Tables[IntConstants.GetInt(303380)];
        }
        #endregion

    }
}
