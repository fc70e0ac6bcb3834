/*
 * Reads per-database decimal-place settings for quantity, price, discount and total in the
 * constructor, then rounds numeric strings to those places on request. The constructor fills four
 * string fields from data table rows. GetNumPoint parses the matching field on every call. A
 * setting that was never found stays empty, so rounding for it is skipped. Input that can't be
 * rounded comes back unchanged.
 */
using System;
using System.Data;
using Model;

namespace DBUtility.PhoneInterface
{
    class DecimalHandle
    {
        /// <summary>
        /// 商品数量定义格式
        /// </summary>
        public string QtyPoint = string.Empty;
        /// <summary>
        /// 商品价格定义格式
        /// </summary>
        public string PricePoint = string.Empty;
        /// <summary>
        /// 商品折扣定义格式
        /// </summary>
        public string DiscountPoint = string.Empty;
        /// <summary>
        /// 表格总计定义格式
        /// </summary>
        public string TotalPoint = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="DbName">包含账套ID账套年份的数据库名称</param>
        public DecimalHandle(string DbName)
        {
            string PermissionController_RecordStr = "FRecordID,FGetData_a,FGetData_b,FGetData_c,FGetData_d,FGetData_e,FGetData_f";

            // DataPathFrom_UserMessage turns DbName into the data path, and each returned row
            // holds one setting.
            DataTable dtRecord = DBCommon.DataSource.DataTableFrom(DBCommon.DataSource.DataPathFrom_UserMessage(DbName), PermissionController_RecordStr);
            string PermissionRecord = string.Empty;
            // 遍历数据库查的结果
            for (int counter = 0; counter < dtRecord.Rows.Count; counter = counter + 1) // 每次遍历, 计数器计数1, 记录
            {
                // 取 字段名称
                PermissionRecord = dtRecord.Rows[counter]["FGetData_c"].ToString();
                // FGetData_c names the setting and also the column that holds its value: a row
                // with FGetData_c "FPricePoint" sets PricePoint from its FPricePoint column. Other
                // names are ignored, and when rows repeat a name the last one wins.
                switch (PermissionRecord)
                {
                    case "FQtyPoint":
                        QtyPoint = dtRecord.Rows[counter]["FQtyPoint"].ToString();
                        break;
                    case "FPricePoint":
                        PricePoint = dtRecord.Rows[counter]["FPricePoint"].ToString();
                        break;
                    case "FDiscountPoint":
                        DiscountPoint = dtRecord.Rows[counter]["FDiscountPoint"].ToString();
                        break;
                    case "FTotalPoint":
                        TotalPoint = dtRecord.Rows[counter]["FTotalPoint"].ToString();
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// 小数方法方法根据类型进行处理
        /// </summary>
        /// <param name="type">类型：1数量  2单价 3折扣 4总计</param>
        /// <param name="value">需要处理的数值</param>
        public string GetNumPoint(string type, string value)
        {
            try
            {
                // type is matched against the field name as text, such as "QtyPoint"; any other
                // string returns value unrounded.
                switch (type)
                {
                    case "QtyPoint":
                        // A negative setting skips rounding and reaches the return after the
                        // switch.
                        if (int.Parse(QtyPoint) >= 0)
                        {
                            double num = Convert.ToDouble(value);
                            // Math.Round rounds half to even: with QtyPoint "2", "3.14159" becomes
                            // "3.14", and with "0", "2.5" becomes "2".
                            double qty = Math.Round(num, int.Parse(QtyPoint));
                            return qty.ToString();
                        }
                        break;
                    case "PricePoint":
                        if (int.Parse(PricePoint) >= 0)
                        {
                            double num = Convert.ToDouble(value);
                            double pri = Math.Round(num, int.Parse(PricePoint));
                            return pri.ToString();
                        }
                        break;
                    case "DiscountPoint":
                        if (int.Parse(DiscountPoint) >= 0)
                        {
                            double num = Convert.ToDouble(value);
                            double dis = Math.Round(num, int.Parse(DiscountPoint));
                            return dis.ToString();
                        }
                        break;
                    case "TotalPoint":
                        if (int.Parse(TotalPoint) >= 0)
                        {
                            double num = Convert.ToDouble(value);
                            double Tol = Math.Round(num, int.Parse(TotalPoint));
                            return Tol.ToString();
                        }
                        break;

                    default:
                        break;
                }
                return value;
            }
            catch (Exception)
            {
                return value;
            }

        }
    }
}
