/*
 * Saves system settings into the settings table named by Utils.Loginkeyll, one row per TypeName,
 * in the database chosen by DBName. Before writing, it turns displayed choices into stored codes.
 * It also reads the default price entry, stores a seal image as bytes in that table and then
 * writes the image path to Lm_System_Version, deletes the seal row, and lists and reorders price
 * entries by their sort column. Each write reports success only when the helper returns a positive
 * affected-row count.
 */
using System;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 保存设置值
        /// </summary>
        public override bool SaveSetting(string DBName, string TypeName, string TypeValues)
        {
            // Turns display text into stored codes. A value that matches no branch, such as
            // "Medium" for 打印设置, is stored as given. For 网站禁用, "未禁用" becomes "0" and any other
            // value becomes "1".
            if (TypeName.Equals("网站禁用"))
            {
                TypeValues = TypeValues.Equals("未禁用") ? "0" : "1";
            }
            else if (TypeName.Equals("过期管理"))
            {
                TypeValues = TypeValues.Equals("启用") ? "1" : "0";
            }
            else if (TypeName.Equals("打印设置"))
            {
                if (TypeValues.Equals("Normal"))
                {
                    TypeValues = "2";
                }
                else if (TypeValues.Equals("Low"))
                {
                    TypeValues = "1";
                }
                else if (TypeValues.Equals("High"))
                {
                    TypeValues = "0";
                }
            }
            else if (TypeName.Equals("自动编号"))
            {
                if (TypeValues.Equals("时间+随机数"))
                {
                    TypeValues = "1";
                }
                else if (TypeValues.Equals("High"))
                {
                    TypeValues = "2";
                }
            }
            else if (TypeName.Equals("用户导出"))
            {
                if (TypeValues.Equals("允许"))
                {
                    TypeValues = "0";
                }
                else if (TypeValues.Equals("不允许"))
                {
                    TypeValues = "1";
                }
            }
            else if (TypeName.Equals("备份类型"))
            {
                // These are separate ifs, not else-ifs. Once one matches, the value is a digit
                // that no later test matches, so at most one mapping applies.
                if (TypeValues.Equals("整合的数据库"))
                {
                    TypeValues = "0";
                }
                if (TypeValues.Equals("单个分开的数据库"))
                {
                    TypeValues = "1";
                }
                if (TypeValues.Equals("在指定的一个时间备份一次"))
                {
                    TypeValues = "2";
                }
            }

            StringBuilder StrsourceStr = new StringBuilder();
            // Only 备份时间 also stamps SetUpDate with the current time. The placeholders are out of
            // order, so {2} is the timestamp and {1} is TypeName.
            if (TypeName.Equals("备份时间"))
            {
                StrsourceStr.Append(string.Format(@"UPDATE " + Utils.Loginkeyll + " SET SystemStatusValues='{0}',SetUpDate='{2}' WHERE TypeName='{1}'", EscapeSqlLiteral(TypeValues), EscapeSqlLiteral(TypeName), DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
            }
            else
            {
                StrsourceStr.Append(string.Format(@"UPDATE " + Utils.Loginkeyll + " SET SystemStatusValues='{0}' WHERE TypeName='{1}'", EscapeSqlLiteral(TypeValues), EscapeSqlLiteral(TypeName)));
            }
            // Adds a second UPDATE to the same batch. 保存历史聊天记录 has no mapping above, so TypeValues
            // is still the raw 是 or 否.
            if (TypeName.Equals("保存历史聊天记录"))
            {
                // Assigning SystemStatusValues to itself gives a SET clause that the
                // comma-prefixed SetUpDate part can follow. For any other value the row is left as
                // it was.
                StrsourceStr.Append(string.Format(@" UPDATE " + Utils.Loginkeyll + " SET SystemStatusValues=SystemStatusValues"));
                if (TypeValues.Equals("否"))
                {
                    StrsourceStr.Append(string.Format(@",SetUpDate=NULL"));
                }
                if (TypeValues.Equals("是"))
                {
                    StrsourceStr.Append(string.Format(@",SetUpDate='{0}'", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
                }
                StrsourceStr.Append(" WHERE TypeName='保存历史聊天记录'");
            }
            // One call runs the whole batch, so success depends on the count the helper returns
            // for it.
            if (DBHelperSQL.ExecuteNonQuery(DBName, StrsourceStr.ToString()) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取默认价格ID
        /// </summary>
        public override DataTable GetDefPriceID(string DbName)
        {
            string StrSql = "select SystemStatusValues from " + Utils.Loginkeyll + " where TypeName=N'默认价格'";
            // Returns the first result set. A missing 默认价格 row gives an empty table.
            return DBHelperSQL.Query(DbName, StrSql).Tables[0];
        }
        /// <summary>
        /// 保存印章文件
        /// </summary>
        public override bool UploadImageSeals(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // The image bytes go in through the @SystemStatusValues parameter, not into the SQL
            // text.
            string StrSql = string.Format(@"UPDATE " + Utils.Loginkeyll + " SET SystemStatusValues=@SystemStatusValues WHERE TypeName='印章上传'");
            if (DBHelperSQL.ExecuteNonQueryTypedParams(DBName, StrSql, imgimageBytes) > 0)
            {
                // Runs only if the seal row was updated. With no WHERE clause, ImageFile is set on
                // every Lm_System_Version row.
                StrSql = string.Format(@"Update Lm_System_Version Set ImageFile='/Resource/Upload/store/{0}'", EscapeSqlLiteral(imgsrc));
                return DBHelperSQL.ExecuteNonQuery(DBName, StrSql) > 0;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 保存印章文件工艺
        /// </summary>
        public override bool UploadImageSealsGy(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // Writes only the path, under a different folder from UploadImageSeals.
            string StrSql = string.Format(@"Update Lm_System_Version Set ImageFile='/Components/Profiler/upload/{0}'", EscapeSqlLiteral(imgsrc));
            if (DBHelperSQL.ExecuteNonQuery(DBName, StrSql) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除印章文件
        /// </summary>
        public override bool DelImageSealsGy(string DBName)
        {
            // Returns false when no 印章上传 row exists to delete.
            string StrSql = string.Format(@"DELETE FROM " + Utils.Loginkeyll + " WHERE TypeName='印章上传'");
            if (DBHelperSQL.ExecuteNonQuery(DBName, StrSql) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取报价优先级别
        /// </summary>
        public override DataTable GetPricePriority(string DBName)
        {
            // Rows come back in ascending sort order, which is the priority order.
            string StrSql = "select pricekey, pricename,pricetype,state,isDefPrice,[sort] from " + Utils.Lm_OA_Price + " order by sort";
            return DBHelperSQL.Query(DBName, StrSql).Tables[0];
        }
        /// <summary>
        /// 报价优先级别排列修改
        /// </summary>
        public override bool PricePrioritySetMove(string Pricekey, string Sort, string Pricekeyon, string Sorton, string DBName)
        {
            // All four values must be non-blank, or nothing is written. Convert.ToInt32 throws on
            // non-numeric sort text.
            if (!string.IsNullOrWhiteSpace(Sort) && !string.IsNullOrWhiteSpace(Pricekey) && !string.IsNullOrWhiteSpace(Sorton) && !string.IsNullOrWhiteSpace(Pricekeyon))
            {
                // Moves the first entry up one place and the second down one. With Sort "3" and
                // Sorton "2", the entries get 2 and 3, which swaps neighbours. Both statements run
                // in one batch.
                string StrSql = string.Format(@"update " + Utils.Lm_OA_Price + " set [sort]={0} where  pricekey='{1}';", (Convert.ToInt32(Sort) - 1), EscapeSqlLiteral(Pricekey))
                    + string.Format(@"update " + Utils.Lm_OA_Price + " set [sort]={0} where  pricekey='{1}';", (Convert.ToInt32(Sorton) + 1), EscapeSqlLiteral(Pricekeyon));
                return (DBHelperSQL.ExecuteNonQuery(DBName, StrSql) > 0) ? true : false;
            }
            else
            {
                return false;
            }
        }
    }
}
