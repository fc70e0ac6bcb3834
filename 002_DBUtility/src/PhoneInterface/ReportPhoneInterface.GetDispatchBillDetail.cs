/*
 * Serves part of the phone-facing report interface, building SQL from text templates in
 * StringTable and running it on the database helper picked by each request's Chr_Id.
 * GetDispatchBillDetail and GetBTypeWaitBillGatherList assemble filter fragments from request
 * fields, fill them into templates and return the query results. SetDispatchAssignmentFJImg
 * converts each uploaded base64 image to bytes and writes one record and one binary update per
 * image for a dispatch bill. The remaining report overrides return no data: they either throw
 * NotSupportedException or return an empty DataTable and leave their ref totals untouched.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Model.JsonClass;
using Model;
using BaseHash;
using Newtonsoft.Json;
using System.Text;
using System.Data.SqlClient;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// One where clause built from Chr_Encode and Billno is filled into two templates, and both
        /// statements run as a single batch, so the DataSet carries the results of both.
        /// </summary>
        public override DataSet GetDispatchBillDetail(GetDispatchBillDetailObject model)
        {
            string sql = "";
            string wheresql = "";
            // Null fields become empty strings, and any single quote is doubled as quoted SQL
            // literals require.
            wheresql = string.Concat(StringTable.GetString(4450705), (model.Chr_Encode ?? "").Replace("'", "''"), StringTable.GetString(4450736), (model.Billno ?? "").Replace("'", "''"), StringTable.GetString(1928));
            sql = string.Format(StringTable.GetString(5813946), wheresql);
            sql += string.Format(StringTable.GetString(4451591), wheresql);
            return DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteDataSet(sql);
        }

        /// <summary>
        /// 上传发货单图片签收
        /// </summary>
        /// <param name="model"></param>
        /// <param name="DisImgeList"></param>
        /// <returns></returns>
        public override bool SetDispatchAssignmentFJImg(DispatchBill model, List<ImageLists> DisImgeList)
        {
            // An empty list skips all work and still falls through to the success result.
            if (DisImgeList.Count >= 1)
            {
                try
                {
                    string fjId = "";
                    string type = "";
                    string imgs = "";
                    string sql = string.Empty;
                    ImageQueryService p = new ImageQueryService();
                    byte[] bytes = null;
                    sql = StringTable.GetString(4447386);
                    // Runs a fixed scalar query on the same helper before any per-image work.
                    fjId = DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteScalar(sql).ToStr();
                    // The bill's state picks the type code written with each image and the scalar
                    // query that yields the file-name prefix held in imgs.
                    if (model.State.ToString().Equals(StringTable.GetString(4447507)))
                    {
                        type = StringTable.GetString(4005);
                        sql = string.Concat(StringTable.GetString(5814738), (model.FHD_ID ?? "").Replace("'", "''"), StringTable.GetString(5814944));
                        imgs = DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteScalar(sql).ToStr();
                    }
                    else
                    {
                        type = StringTable.GetString(4708);
                        sql = string.Concat(StringTable.GetString(5814987), (model.FHD_ID ?? "").Replace("'", "''"), StringTable.GetString(5815197));
                        imgs = DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteScalar(sql).ToStr();
                    }
                    string FJType = "";
                    for (int i = 0; i < DisImgeList.Count; i += 1)
                    {
                        // Each image's own State selects the suffix appended to imgs, so one bill
                        // can mix both kinds of attachment.
                        if (DisImgeList[i].State.ToStr().Equals(StringTable.GetString(7212)))
                        {
                            FJType = StringTable.GetString(4448066);
                        }
                        else
                        {
                            FJType = StringTable.GetString(4448081);
                        }
                        // Base64ToBuffer returns an indexable result; the element at the
                        // configured index is cast to the byte array that is stored below.
                        bytes = (byte[])p.Base64ToBuffer(DisImgeList[i].image, imgs + FJType, model.Chr_Id, IntConstants.GetInt(280064))[IntConstants.GetInt(280068)];
                        Dictionary<string, object> param = new Dictionary<string, object>();
                        param.Add(StringTable.GetString(5815242), type);
                        param.Add(StringTable.GetString(5815257), model.FHD_ID);
                        param.Add(StringTable.GetString(1426415), model.Number);
                        param.Add(StringTable.GetString(229610), imgs + FJType);
                        param.Add(StringTable.GetString(5815272), StringTable.GetString(5815285));
                        param.Add(StringTable.GetString(229778), "");
                        param.Add(StringTable.GetString(5815292), "");
                        // Inserts the attachment's details through a command with named
                        // parameters, two of them left as empty strings.
                        bool isTure = DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteNonQuery(StringTable.GetString(5815311), param);
                        sql = string.Concat(StringTable.GetString(5815350), (model.FHD_ID ?? "").Replace("'", "''"), StringTable.GetString(5815728), type, StringTable.GetString(5123322));
                        // Writes the image bytes with a statement keyed by FHD_ID and the type
                        // code, so each pass stores the current image's data.
                        int rows = DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteSql(sql, bytes);
                    }
                } catch
                {
                    // Any exception in the loop makes the method report false, and rows written by
                    // earlier iterations are not undone here.
                    return false;
                }
            }
            // Runs only when more than one image was supplied, after all images have been written.
            if (DisImgeList.Count > 1)
            {
                string MainlySql = string.Format(StringTable.GetString(5815763), (model.FHD_ID ?? "").Replace("'", "''"));
                int count = DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteSql(MainlySql);
            }
            // Always true when reached, including for an empty list.
            return 1 != 0;
        }
        public override DataTable GetBTypeBrandYSArApSumTotal(BTypeBrandYSArApSumTotal uPback, ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            // Callers get an exception rather than an empty table.
            throw new NotSupportedException();
        }
        #region 客户品牌应收应付-明细账
        public override DataTable GetBTypeBrandArApTotalDetail(BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            // Returns no rows, and beforeTotal and count keep the values the caller passed in.
            return new DataTable();
        }
        #endregion
        #region 客户品牌应收应付-总账
        public override DataTable GetBTypeBrandArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            return new DataTable();
        }
        #endregion
        #region 客户品牌应收应付-汇总表
        public override DataTable GetBTypeBrandArApSumTotal(BTypeBrandYSArApSumTotal uPback, ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            return new DataTable();
        }
        #endregion
        #region 按库位汇总/明细
        public override DataTable GetStockCargoAreaReport(GetStockCargoAreaReportObject back, int pageSize, int pageIndex, ref string SumQty,ref string SumTotal)
        {
            return new DataTable();
        }
        #endregion

        #region 按货品统计-库位统计
        public override DataTable GetCargoPTypeReport(GetCargoPTypeReportObject back, int pageSize, int pageIndex, ref string SumQty,ref string SumTotal)
        {
            return new DataTable();
        }
        #endregion

        #region 按区域/仓库汇总
        public override DataTable GetStockKWTypeAreaReport(GetStockKWTypeAreaReport back, int pageSize, int pageIndex, ref string SumQty,ref string SumTotal)
        {
            // Like the other unsupported report above, this throws instead of returning an empty
            // table.
            throw new NotSupportedException();
        }
        #endregion
        /// <summary>
        /// Builds a paged query in pieces: optional number, delivery status, customer type, keyword
        /// and date filters are gathered first and then filled into two templates.
        /// </summary>
        public override DataTable GetBTypeWaitBillGatherList(GetBTypeWaitBillGatherListModel model)
        {
            string sql = "";
            string wherePartSql = "";
            string wherePartSql4 = "";
            string innerSql = "";
            string wherePartSql3 = "";
            string leftjoinsuminv = string.Empty;
            //查询编号
            if (model.Number != StringTable.GetString(139170))
            {
                // BaseInfo is called with this instance before WherePartSql, which reads ENum, so
                // the two calls must stay in this order.
                StockService.BaseInfo(this, model.Chr_Id, model.Number);
                wherePartSql += StockService.WherePartSql(this, ENum, StringTable.GetString(3813515), StringTable.GetString(5829807), model.Number);
            }
            //配送状态
            if (model.IsAssignFlag.Equals(StringTable.GetString(913)))
            {
                wherePartSql3 = StringTable.GetString(5829826);
                leftjoinsuminv = StringTable.GetString(5829847);
            }
            else if (model.IsAssignFlag.Equals(StringTable.GetString(71442)))
            {
                wherePartSql3 = StringTable.GetString(5829864);
                leftjoinsuminv = StringTable.GetString(5829875);
            }
            //客户类型
            if (model.BTypeType.Equals(StringTable.GetString(913)))
            {
                wherePartSql4 += StringTable.GetString(5829892);
            }
            else if (model.BTypeType.Equals(StringTable.GetString(71442)))
            {
                wherePartSql4 += StringTable.GetString(5830098);
            }
            if (model.BillStatusFlag.Equals(StringTable.GetString(913)))
            {
                if (!string.IsNullOrEmpty(model.Keyword))
                {
                    innerSql = string.Concat(innerSql, StringTable.GetString(5830304), model.Keyword.Replace("'", "''"), StringTable.GetString(1928));
                }
                // When BillStatusFlag matches, the customer-type filter is discarded, so BTypeType
                // then has no effect and only the keyword filter applies.
                wherePartSql4 = "";
            }
            sql = string.Format(StringTable.GetString(5830337), wherePartSql3);
            string sqlFormat = StringTable.GetString(5834203);
            // The template gets the number filter, the warehouse id, the customer-type filter and
            // the join text in slots 0 to 3; the keyword clause built earlier is appended after
            // the filled template.
            innerSql = string.Format(sqlFormat, wherePartSql, (model.WerehouseId ?? "").Replace("'", "''"), wherePartSql4, leftjoinsuminv) + innerSql;
            // The date range is added only when both ends are given, never just one.
            if (!string.IsNullOrEmpty(model.StartDate) && !string.IsNullOrEmpty(model.EndDate))
            {
                innerSql = string.Concat(innerSql, StringTable.GetString(5837009), model.StartDate.Replace("'", "''"), StringTable.GetString(5837038), model.EndDate.Replace("'", "''"), StringTable.GetString(1928));
            }
            // int.Parse throws on a null or non-numeric PageIndex; the offset grows in fixed steps
            // as the page index rises.
            int offset = (int.Parse(model.PageIndex) - IntConstants.GetInt(280592)) * IntConstants.GetInt(280596);
            // The offset is concatenated between two template parts, and the filtered inner query
            // fills the format slot.
            sql += string.Format(StringTable.GetString(5837073) + offset.ToString() + StringTable.GetString(5838557), innerSql);
            sql += StringTable.GetString(5838656);
            // Only the first result table of the batch is returned.
            return DBUtility.DBManager.SQLDBManger.getDbHelper(model.Chr_Id).ExecuteDataSet(sql).Tables[0];
        }
    }
}
