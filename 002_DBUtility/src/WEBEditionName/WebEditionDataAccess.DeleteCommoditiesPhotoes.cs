/*
 * Moves commodity image records between tables of the database named by each call's DBName, using
 * SQL built as text with SqlText quoting the values. DeleteCommoditiesPhotoes copies an item's
 * image rows into s9_ptypeimg and then, depending on its row count and the count flag, into
 * btypeimg. BytePtypeImg turns stored image bytes into paths through ImageQueryService and writes
 * the results back in batches. SetProducer logs and applies a supplier contact change in one
 * batch. The methods share no state and need no call order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {

        #region 删除商品时删除时对应的图片
        /// <summary>
        /// 删除商品时删除时对应的图片
        /// </summary>
        public override int DeleteCommoditiesPhotoes(string ptypeid, string count, string DBName)
        {
            /////将商品图片移到回收站中
            StringBuilder sb = new StringBuilder();
            // The '0'<>count test is inside the SQL, so when count is "0" the select yields no
            // rows and nothing is copied, while i still receives the statement's result.
            sb.Append("insert into s9_ptypeimg(ptypeid,isvalid,path) select PTypeId,isvalid,path from ptypeimg where ptypeid='" + SqlText(ptypeid) + "' and '0'<>'" + SqlText(count) + "'");

            int i = DBHelper.GetDbHelper(DBName).get_Result(sb.ToString());


            ////查询该商品正使用的图片路径
            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append("select path from ptypeimg where ptypeid='" + SqlText(ptypeid) + "'");
            // Only the number of ptypeimg rows for this item picks the branch: exactly one row
            // defers to count, zero rows runs the plain insert, and two or more return i without
            // touching btypeimg.
            int rowCount = DBHelper.GetDbHelper(DBName).ExecuteDataSet(pathBuilder.ToString()).Tables[0].Rows.Count;

            StringBuilder btypeImgBuilder = new StringBuilder();

            if (rowCount == 1)
            {
                if (count == "1")
                {
                    // Count "1" copies this item's rows only when their path is not also used by
                    // any other ptypeid.
                    btypeImgBuilder.Append("insert into btypeimg(itemid,path) select itemid,path from ptypeimg where ptypeid='"
                   + SqlText(ptypeid) + "' and path not in (select path from ptypeimg where ptypeid<>'" + SqlText(ptypeid) + "')");
                }
                else if (count == "2")
                {
                    // Count "2" copies every ptypeimg row, of any item, whose path this item also
                    // uses.
                    btypeImgBuilder.Append("insert into btypeimg(itemid,path) select itemid,path from ptypeimg where path in (select path from ptypeimg where ptypeid='"
                 + SqlText(ptypeid) + "')");
                }
                else
                {
                    return i;
                }
            }
            else if (rowCount == 0)
            {
                btypeImgBuilder.Append("insert into btypeimg(itemid,path) select itemid,path from ptypeimg where ptypeid='"
                + SqlText(ptypeid) + "'");
            }
            else
            {
                return i;
            }

            // The caller gets this insert's result here, but gets the s9_ptypeimg result i on the
            // early returns.
            return DBHelper.GetDbHelper(DBName).get_Result(btypeImgBuilder.ToString());

        }
        #endregion

        #region 处理单张商品image
        /// <summary>
        /// 处理单张商品image
        /// </summary>
        /// <param name="DbName">帐套名称</param>
        /// <param name="ptypeId">商品编码</param>
        /// <returns></returns>
        public override int BytePtypeImg(string DbName, string ptypeId)
        {
            try
            {
                string sql = "";
                ImageQueryService pubModel = new ImageQueryService();
                List<object> list1 = new List<object>();
                DataTable dt = new DataTable();


                sql = "select itemid,ptypeid,path,data from ptypeimg where ptypeid='" + SqlText(ptypeId) + "' and data is not null";
                dt = DBHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
                sql = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only list1[1] from GetDbData is used, as the path stored in the new row.
                    list1 = pubModel.GetDbData((byte[])dt.Rows[i]["data"], dt.Rows[i]["path"].ToString(), DbName);

                    string[] strArr = { sql, "('", SqlText(dt.Rows[i]["itemid"].ToString()), "','", SqlText(dt.Rows[i]["ptypeid"].ToString()), "','", SqlText(list1[1].ToString()), "','T')," };
                    ///把插入语句拼接起来
                    sql = string.Concat(strArr);
                    ////每1000条及最后一条时执行
                    if ((i % 1000 == 0) || (i == dt.Rows.Count - 1))
                    {
                        // Batches flush when i is a multiple of 1000 or the last row. With 2500
                        // rows they run at i=0 (one row), at 1000 and 2000 (1000 rows each) and at
                        // 2499 (499 rows). The trailing comma is trimmed before the insert runs.
                        sql = "insert into ptypeimg (itemid,ptypeid,path,isvalid) values" + sql.TrimEnd(new char[] { ',' });
                        int ct = DBHelper.GetDbHelper(DbName).get_Result(sql);

                        sql = "";
                    }
                }


                sql = "select itemid,barbillid,path,data from barirpntdetail where barbillid='" + SqlText(ptypeId) + "' and data is not null";
                dt = DBHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
                sql = "";
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    list1 = pubModel.GetDbData((byte[])dt.Rows[k]["data"], dt.Rows[k]["path"].ToString(), DbName);

                    // Updates are joined with semicolons and sent under the same flush rule as the
                    // insert loop, so the first statement runs alone.
                    sql = sql + string.Format("update barirpntdetail set path='{0}' where itemid='{1}' and barbillid='{2}';", SqlText(list1[1].ToString()), SqlText(dt.Rows[k]["itemid"].ToString()), SqlText(dt.Rows[k]["barbillid"].ToString()));
                    if ((k % 1000 == 0) || (k == dt.Rows.Count - 1))
                    {
                        int ct = DBHelper.GetDbHelper(DbName).get_Result(sql);

                        sql = "";
                    }
                }
                // Returns 1 when both loops finish and 2 on any exception. Batches already sent
                // before a failure are not undone here.
                return 1;
            }
            catch (Exception)
            {
                return 2;
            }
        }
        #endregion

        #region 供应商设置方法对应的数据库
        /// <summary>
        /// 修改供应商联系人并记录日志
        /// </summary>
        /// <param name="btypeid">供应商编码</param>
        /// <param name="fullname">联系人</param>
        /// <param name="DBName">帐套名称</param>
        public override int SetProducer(string btypeid,string fullname, string DBName)
        {
            StringBuilder strSQL = new StringBuilder();

            // The log insert and the btype update go as one semicolon-separated batch, so the
            // caller gets that batch's result from get_Result.
            strSQL.Append("insert into log(optype,opdescript,opname,opuser) values('120122','供应商编码：" + SqlText(btypeid) + "','修改供应商时修改联系人','" + SqlText(fullname) + "');update btype set linkman='" + SqlText(fullname) + "' where btypeid='" + SqlText(btypeid) + "'");

            return DBHelper.GetDbHelper(DBName).get_Result(strSQL.ToString());
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal, e.g. a'b
        /// becomes a''b. Null returns null, which string concatenation turns into an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
