/*
 * Reads and writes the settings for this edition as SQL text against the Parameter, Basis, Option2
 * and PriceSort tables, and opens a connection for each call from the database name through
 * HHGlobal.conStr. SaveSetting first turns the Chinese labels shown in the UI into stored codes,
 * then writes the value and, for some keys, extra dependent rows. The seal methods write image
 * names under fixed Parameter keywords. Each write reports success when DBclass returns a count
 * above zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBUtility;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.OleDb;
using System.Text;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// IxreDex_12_0 跨行通（12.0以下的跨行通）
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 存储设置
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="TypeName"></param>
        /// <param name="TypeValues"></param>
        /// <returns></returns>
        public override bool SaveSetting(string DBName, string TypeName, string TypeValues)
        {
            // Turn UI labels into stored codes; a label not matched inside its branch is stored as
            // given, e.g. Sxfw "品牌相同" becomes "1" but any other Sxfw text is kept as typed.
            if (TypeName.Equals("IsOpen"))
            {
                // Any text other than "启用" becomes "off", so IsOpen is always "on" or "off" after
                // this line.
                TypeValues = TypeValues.Equals("启用") ? "on" : "off";
            }
            else if (TypeName.Equals("CFMBb"))
            {
                // Only "点" gives "0"; every other CFMBb label gives "1".
                TypeValues = TypeValues.Equals("点") ? "0" : "1";
            }
            else if (TypeName.Equals("Sxfw"))
            {
                if (TypeValues.Equals("品牌相同"))
                {
                    TypeValues = "1";
                }
                else if (TypeValues.Equals("产品相同"))
                {
                    TypeValues = "2";
                }
                else if (TypeValues.Equals("规格相同"))
                {
                    TypeValues = "3";
                }
            }
            else if (TypeName.Equals("Dislimit"))
            {
                if (TypeValues.Equals("无限制"))
                {
                    TypeValues = "0";
                }
                else if (TypeValues.Equals("规格相同"))
                {
                    TypeValues = "1";
                }
            }
            else if (TypeName.Equals("Disrange"))
            {
                // Disrange only maps these two ranges, "10.1-50.0" to "2" and "1.0-49.9" to "3".
                if (TypeValues.Equals("10.1-50.0"))
                {
                    TypeValues = "2";
                }
                else if (TypeValues.Equals("1.0-49.9"))
                {
                    TypeValues = "3";
                }
            }
            else if (TypeName.Equals("levelofcontrol"))
            {
                // These are separate ifs rather than else-if, but a matched label becomes "0", "1"
                // or "2", and no later label equals those codes, so at most one of the three
                // mappings applies.
                if (TypeValues.Equals("严格控制"))
                {
                    TypeValues = "0";
                }
                if (TypeValues.Equals("宽松控制"))
                {
                    TypeValues = "1";
                }
                if (TypeValues.Equals("管理员不启用合同"))
                {
                    TypeValues = "2";
                }
            }

            // All statements are gathered into one string and sent as a single batch.
            StringBuilder SQLString = new StringBuilder();
            // IsOpen also sets the NolStart flag in Basis and stamps its update date.
            if (TypeName.Equals("IsOpen"))
            {
                string SQLNolStart = "";
                if (TypeName.Equals("IsOpen"))
                {
                    // After the mapping above, "on" gives "YES" and "off" gives "NO".
                    if (TypeValues.Equals("on"))
                    {
                        SQLNolStart = "YES";
                    }
                    else if (TypeValues.Equals("off"))
                    {
                        SQLNolStart = "NO";
                    }
                    else if (TypeValues.Equals("1"))
                    {
                        SQLNolStart = "YES";
                    }
                    else if (TypeValues.Equals("0"))
                    {
                        SQLNolStart = "NO";
                    }
                }
                DateTime date_time = DateTime.Now;
                // The Basis update has no where clause, so it sets NolStart and UpdateDate on each
                // row of Basis; the date is written as yyyy-MM-dd text.
                SQLString.Append(string.Format("update Parameter set ParameterValue = '{0}' where KeyWord='{1}';update Basis set NolStart='{2}',UpdateDate='{3}'", EscapeSqlValue(TypeValues), EscapeSqlValue(TypeName), SQLNolStart, date_time.ToString("yyyy-MM-dd")));
            }
            else
            {
                SQLString.AppendFormat("update Parameter set ParameterValue = '{0}' where KeyWord='{1}'", EscapeSqlValue(TypeValues), EscapeSqlValue(TypeName));
            }
            // Saving Sxfw also clears the GZWXL parameter.
            if (TypeName.Equals("Sxfw"))
            {
                SQLString.Append(string.Format("update Parameter set ParameterValue='' where KeyWord='GZWXL'"));
            }
            // CFMFS is not mapped above, so the raw value is compared here: BTYYYMCXY is always
            // cleared, "0" sets YYYMC to '0', and "1" stamps YYYMCRQ with today's date.
            if (TypeName.Equals("CFMFS"))
            {
                SQLString.Append(string.Format("update Parameter set ParameterValue='' where KeyWord='BTYYYMCXY'"));
                if (TypeValues.Equals("0"))
                {
                    SQLString.Append(string.Format("update Parameter set ParameterValue='0' where KeyWord='YYYMC'"));
                }
                if (TypeValues.Equals("1"))
                {
                    SQLString.Append(string.Format("update Parameter set ParameterValue='{0}' where KeyWord='YYYMCRQ'", DateTime.Now.ToString("yyyy-MM-dd")));
                }
            }
            // The whole batch goes to the database in one call, and the setting counts as saved
            // only if the call returns a count above zero.
            if (DBclass.GetCollection(HHGlobal.conStr(DBName), SQLString.ToString()) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override DataTable GetDefPriceID(string DbName)
        {
            // Returns the Lb and Value pairs from Option2, taking the first table of the result
            // set.
            string sqlstr = "select Lb,Value from Option2";
            return DBclass.GetDataTable(HHGlobal.conStr(DbName), sqlstr).Tables[0];
        }

        /// <summary>
        /// 印章上传
        /// </summary>
        /// <param name="imgsrc">印章名称</param>
        /// <param name="imgimageBytes">印章图片流</param>
        /// <returns></returns>
        public override bool UploadImageSeals(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // The seal image bytes are passed to DBclass.GetCollectionOne together with a query on
            // the BARMBS keyword, and the name is written only if that step returns above zero.
            string SQLString = string.Format("select ParameterValue from Parameter where KeyWord = 'BARMBS'");
            if (DBclass.GetCollectionOne(HHGlobal.conStr(DBName), SQLString, imgimageBytes) > 0)
            {
                // The seal name is stored under BARMM, so a failed image step leaves the earlier
                // name in place.
                SQLString = string.Format("update Parameter set ParameterValue='{0}'where KeyWord='BARMM'", EscapeSqlValue(imgsrc));
                return DBclass.GetCollection(HHGlobal.conStr(DBName), SQLString) > 0;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 印章上传
        /// </summary>
        /// <param name="imgsrc">印章名称</param>
        /// <param name="imgimageBytes">印章图片流</param>
        /// <returns></returns>
        public override bool UploadImageSealsGy(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // Stores the seal name under the GYGSSJMC keyword.
            string SQLString = string.Format("update Parameter set ParameterValue='{0}'where KeyWord='GYGSSJMC'", EscapeSqlValue(imgsrc));
            if (DBclass.GetCollection(HHGlobal.conStr(DBName), SQLString) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 印章删除
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool DelImageSealsGy(string DBName)
        {
            // Deleting sets GYGSSJMC to an empty string rather than removing the row.
            string SQLString = string.Format("update Parameter set ParameterValue=''where KeyWord='GYGSSJMC'");
            if (DBclass.GetCollection(HHGlobal.conStr(DBName), SQLString) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取单价优先级
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPricePriority(string DBName)
        {
            // Returns each price key with its Sort position from PriceSort.
            string sqlstr = "select PriceKey,Sort from PriceSort";
            return DBclass.GetDataTable(HHGlobal.conStr(DBName), sqlstr).Tables[0];
        }
        /// <summary>
        /// 单价优先级上下移动
        /// </summary>
        /// <param name="Pricekey"></param>
        /// <param name="Sort"></param>
        /// <param name="Pricekeyon"></param>
        /// <param name="Sorton"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool PricePrioritySetMove(string Pricekey, string Sort, string Pricekeyon, string Sorton, string DBName)
        {
            // All four values must be non-empty; otherwise it returns false without touching the
            // database.
            if (!string.IsNullOrEmpty(Sort) && !string.IsNullOrEmpty(Pricekey) && !string.IsNullOrEmpty(Sorton) && !string.IsNullOrEmpty(Pricekeyon))
            {
                // The moved row goes up one place and its neighbour goes down one: with Sort "3"
                // and Sorton "2", Pricekey becomes 2 and Pricekeyon becomes 3. Convert.ToInt32
                // throws on text that is not a number.
                string SQLString = string.Format("update PriceSort set Sort={0} where PriceKey='{1}'", (Convert.ToInt32(Sort) - 1), EscapeSqlValue(Pricekey));
                SQLString += string.Format("update PriceSort set Sort={0} where PriceKey='{1}'", (Convert.ToInt32(Sorton) + 1), EscapeSqlValue(Pricekeyon));
                // Both updates run as one batch, and the move counts as done when the call returns
                // above zero.
                return DBclass.GetCollection(HHGlobal.conStr(DBName), SQLString) > 0 ? true : false;
            }
            else
            {
                return false;
            }
        }


    }
}
