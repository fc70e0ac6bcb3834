/*
 * Builds and runs a paged report query for this edition. GetDispatchBillSetData appends looked-up
 * SQL fragments to two buffers, sqlPam and sqlPtype, depending on the request fields. It then
 * slots both buffers, the paging values and a branch-chosen text into one format template. It
 * binds seven named parameters and reads a total count plus a page of rows from the returned
 * DataSet. GetPtypeSaleData is not supported here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility.WEBEditionName.Lookups;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3:BaseWEBEditionName
    {
        /// <summary>
        /// 获取配送单统计
        /// </summary>
        /// <param name="data">Model</param>
        /// <param name="DBName">DBName</param>
        /// <returns></returns>
        public override DataTable GetDispatchBillSetData(GetDispatchBillSetDataModel data, ref int Total, string DBName)
        {
            string getOrUpdate = "";
            var sqlPam = "";
            var sqlPtype = "";
            var type = data.Type1;
            // Type1 selects one of three branches, and each branch sets getOrUpdate and seeds
            // sqlPam. The first two branches share the same getOrUpdate value and one of their
            // fragments.
            if (type == LiteralStrings.GetString(83887))
            {
                getOrUpdate = LiteralStrings.GetString(83812);
                sqlPam += LiteralStrings.GetString(1174452);
                sqlPam += LiteralStrings.GetString(1174489);
                sqlPam += LiteralStrings.GetString(1174534);
            }
            else if (type == LiteralStrings.GetString(83831))
            {
                getOrUpdate = LiteralStrings.GetString(83812);
                sqlPam += LiteralStrings.GetString(341815);
                sqlPam += LiteralStrings.GetString(1174489);
            }
            else
            {
                getOrUpdate = LiteralStrings.GetString(83958);
                sqlPam += LiteralStrings.GetString(1175442);
            }
            // These two fragments are appended whichever Type1 branch ran.
            sqlPam += LiteralStrings.GetString(1175489);
            sqlPam += LiteralStrings.GetString(155353);
            // When PtId is empty, the result depends only on a looked-up flag. Otherwise it
            // compares whether McId is empty (1 or 0) with a looked-up integer.
            if (string.IsNullOrEmpty(data.PtId) ? IntLookup.GetInt(72148) != 0 : (string.IsNullOrEmpty(data.McId) ? 1 : 0) == IntLookup.GetInt(72144))
            {
                sqlPam += LiteralStrings.GetString(1175532);
            }
            // Same pattern: an empty GpBalTime makes the result depend on a flag, otherwise it
            // tests whether GpEndTime is empty.
            if (string.IsNullOrEmpty(data.GpBalTime) ? IntLookup.GetInt(72156) != 0 : (string.IsNullOrEmpty(data.GpEndTime) ? 1 : 0) == IntLookup.GetInt(72152))
            {
                sqlPtype += LiteralStrings.GetString(1175706);
            }
            // GetDispatchPrice, Type and DataType each add at most one fragment to sqlPtype. A
            // value that matches none of the looked-up integers adds nothing.
            if (data.GetDispatchPrice == IntLookup.GetInt(72160))
            {
                sqlPtype += LiteralStrings.GetString(1175852);
            }
            else if (data.GetDispatchPrice == IntLookup.GetInt(72164))
            {
                sqlPtype += LiteralStrings.GetString(1175917);
            }
            if (data.Type == IntLookup.GetInt(72168))
            {
                sqlPtype += LiteralStrings.GetString(1175984);
            }
            else if (data.Type == IntLookup.GetInt(72172))
            {
                sqlPtype += LiteralStrings.GetString(1176047);
            }
            if (data.DataType == IntLookup.GetInt(72176))
            {
                sqlPtype += string.Format(LiteralStrings.GetString(1176110), new object[IntLookup.GetInt(72180)]);
            }
            else if (data.DataType == IntLookup.GetInt(72184))
            {
                // Within this DataType branch, whether StaffId is empty chooses between two format
                // templates.
                if ((string.IsNullOrEmpty(data.StaffId) ? 1 : 0) == IntLookup.GetInt(72188))
                {
                    sqlPtype += string.Format(LiteralStrings.GetString(1178082), new object[IntLookup.GetInt(72192)]);
                }
                else
                {
                    sqlPtype += string.Format(LiteralStrings.GetString(1180074), new object[IntLookup.GetInt(72196)]);
                }
            }
            // DBHelper adds fragments built from PiId and the two price lists to sqlPam, and a
            // where-fragment built from UserId to sqlPtype. Their state flags come from lookups.
            sqlPam += DBHelper.GetNWZBle1SaleSQL(baseWEBEditionName: this, state: IntLookup.GetInt(72200) != 0, t: LiteralStrings.GetString(1182044), t1: LiteralStrings.GetString(1182047), pmType: data.PiId);
            sqlPam += DBHelper.GetNWZBle1SaleSQL(baseWEBEditionName: this, state: IntLookup.GetInt(72204) != 0, t: LiteralStrings.GetString(14169), t1: LiteralStrings.GetString(1182076), pmType: data.PriceListLs);
            sqlPam += DBHelper.GetNWZBle1SaleSQL(baseWEBEditionName: this, state: IntLookup.GetInt(72208) != 0, t: LiteralStrings.GetString(14169), t1: LiteralStrings.GetString(1182097), pmType: data.PriceListTc);
            sqlPtype += DBHelper.GetNWZBle1SaleWhereSQL(baseWEBEditionName: this, state: IntLookup.GetInt(72212) != 0, t: LiteralStrings.GetString(14169), t1: LiteralStrings.GetString(1182118), pmType: data.UserId);
            // SelWhere is tested here to add a fragment, and is also bound as the seventh
            // parameter below.
            if ((string.IsNullOrEmpty(data.SelWhere) ? 1 : 0) == IntLookup.GetInt(72216))
            {
                sqlPam += LiteralStrings.GetString(1182137);
            }
            // SqlClient binds these values by name, so the request fields reach the query as
            // parameter values, not as part of the SQL text.
            SqlParameter[] ptype = new SqlParameter[7];
            ptype[0] = new SqlParameter(LiteralStrings.GetString(1182202), data.Type1);
            ptype[1] = new SqlParameter(LiteralStrings.GetString(1182237), data.PtId);
            ptype[2] = new SqlParameter(LiteralStrings.GetString(1182268), data.McId);
            // Both time values get a fixed literal suffix before they are bound.
            ptype[3] = new SqlParameter(LiteralStrings.GetString(1182295), data.GpBalTime + LiteralStrings.GetString(1182334));
            ptype[4] = new SqlParameter(LiteralStrings.GetString(1182347), data.GpEndTime + LiteralStrings.GetString(1182382));
            ptype[5] = new SqlParameter(LiteralStrings.GetString(1182395), data.StaffId);
            ptype[6] = new SqlParameter(LiteralStrings.GetString(1182418), LiteralStrings.GetString(27686) + data.SelWhere + LiteralStrings.GetString(27686));

            // The offset skips PageSize rows for each page before PageIndex, counted from a
            // looked-up base. PageSize also fills the page-length slot.
            string sql = string.Format(LiteralStrings.GetString(1182437), sqlPam, sqlPtype, data.PageSize, (data.PageIndex - IntLookup.GetInt(72272)) * data.PageSize, getOrUpdate);

            DataSet ds = DBHelper.GetDbHelper(DBName).ExecuteReDs(sql, ptype);
            DataTable dt = ds.Tables[0];
            // The query must return the count as an int in the first cell of its first result set,
            // and the page rows as its second. An empty first table makes Rows[0] throw.
            Total = (int)dt.Rows[0][0];
            return ds.Tables[1];
        }

        /// <summary>
        /// 获取商品销售数据统计
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="dtSum">dtSum</param>
        /// <param name="DBName">DBName</param>
        /// <returns></returns>
        public override DataTable GetPtypeSaleData(GetPtypeSaleDataModel data, ref int Total, ref DataTable dtSum, string DBName)
        {
            // Every call throws, so callers of this edition cannot use this report.
            throw new NotSupportedException();
        }
    }
}
