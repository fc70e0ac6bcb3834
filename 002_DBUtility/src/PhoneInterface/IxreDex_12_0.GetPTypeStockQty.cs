/*
 * Runs a stock query against the V_PTypeStockQty view and writes timestamped entries to daily log
 * files. GetPTypeStockQty builds a column list and AND-joined filters from the request's
 * item_code, vip_sort and kuid. It runs the SQL on the database helper picked by shopcode.
 * WriteLog does not depend on the query and takes its folder from the fileUrl app setting.
 */
using System;
using System.Linq;
using System.Text;
using DBUtility;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 出入库单的功能实现
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region 出入库单的功能实现
        /// <summary>
        /// 获取商品或类别,库存量
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override DataTable GetPTypeStockQty(Model.JsonClass.GetPTypeStockQtyObject back)
        {
            // Wraps the search text in % and doubles single quotes, so "O'k" becomes "%O''k%" and
            // matches any code or name containing O'k.
            if (!string.IsNullOrEmpty(back.item_code))
                back.item_code = "%" + back.item_code.Replace("'", "''") + "%";

            string sqldata = "";
            string SelectListCont = string.Empty;
            string Cont = string.Empty;
            if (!string.IsNullOrEmpty(back.item_code))
            {
                // The same pattern is tested against both item_code and item_name, so a hit in
                // either column keeps the row.
                Cont = Cont + " AND (item_code LIKE '" + back.item_code + "' OR item_name LIKE '" + back.item_code + "')";
            }

            SelectListCont = @" Select item_code,model_code,
			        item_name,
			        item_brand,
			        item_year,
			        item_season,
			        item_category,
							item_subcategory,
			        item_sex,
			        item_price,
			        item_buyprice,
			        Item_file as item_pic,
			        item_fabric1,
			        color_no,
			        color_code,
			        color_name,
			        size_no,
			        size_code,
			        size_name,
			        color_size_id,
			        item_status,
			        Color_price_system_code,
			        Member_price_system_code ";
            // A non-empty vip_sort switches to a second column list that adds discount_price, unit
            // fields and affirmcos, with null prices and affirmcos returned as 0, and also filters
            // on that price system code.
            if (!string.IsNullOrEmpty(back.vip_sort))
            {
                SelectListCont = @" SELECT
	item_code,
	color_code,
    Size_code,
	model_code,
	Member_price_system_code,
	color_no,
	color_name,
	size_no,
	item_year,
	item_season,
	item_sex,
	item_status,
	item_name,
	isnull(item_price,0) item_price,
    isnull(item_buyprice,0) item_buyprice,
	color_size_id,
    discount_price discountPrice,
    item_category, 
    item_subcategory,
	unit_name,
	unit_code,
	isnull(affirmcos,0) as affirmcos
      ,item_fabric1,
				FIRST_FILE item_pic ";
                Cont = string.Concat(Cont, " AND Member_price_system_code = '", back.vip_sort.Replace("'", "''"), "'");
            }
            // Appends whatever condition GetInCondition builds for kuid.
            Cont = string.Concat(Cont, GetInCondition("kuid", back.kuid));
            // WHERE 1=1 lets every optional condition begin with AND, whether or not any were
            // added.
            sqldata = string.Format("{0} FROM V_PTypeStockQty a WHERE 1=1 {1}", SelectListCont, Cont);

            // Only the first table of the result set is returned.
            return PubService.GetDbHelper(back.shopcode).ExecuteDataSet(sqldata).Tables[0];
        }
        #endregion
        #region 写入日志文件
        private void WriteLog(bool firstflag, string content)
        {
            string path = System.Configuration.ConfigurationManager.AppSettings["fileUrl"];
            if (!string.IsNullOrEmpty(path))
            {
                DirectoryInfo di = new DirectoryInfo(path);
                if (!di.Exists)
                {
                    di.Create();
                }
            }
            DateTime ncurdate = DateTime.Now;
            // The folder path is prefixed as is, so it must end with a separator for the file to
            // go inside it. A null setting concatenates as empty and leaves just the date-named
            // file, such as 20240105.log.
            string filename = path + ncurdate.ToString("yyyyMMdd") + ".log";

            StringBuilder sb = new StringBuilder();

            // A first entry gets a blank line and a long star rule to mark the start of a new
            // group.
            if (firstflag)
            {
                sb.Append("\n");
                sb.Append("***************************************************************\n");
            }
            sb.Append(ncurdate.ToShortTimeString() + "  " + content + "\n");
            sb.Append("*****************************\n");
            StreamWriter sw = null;
            // Appends to the day's file if it exists and creates it otherwise.
            if (File.Exists(filename))
            {
                sw = File.AppendText(filename);
            }
            else
            {
                sw = File.CreateText(filename);
            }
            sw.Write(sb.ToString());
            sw.Flush();
            sw.Close();
        }
        #endregion
    }
}
