/*
 * Builds SQL text by appending fragments fetched from StringTable by numeric key, runs it on the
 * database that SqlDbHelper.GetDbHelper returns for the model's dbName, and passes the first
 * result table through DataList.ConvertMyDataTable. GetMoneyBillList writes a fixed head, then one
 * filter fragment per non-empty model field, then a closing fragment, so the order of the appends
 * is the order of the SQL. The other two methods format one escaped mbid into a looked-up
 * template. Every value taken from a model goes through SqlSafe before it is embedded.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using DBUtility;

using Model.JsonClass;

using ClassLibraryMD;

using Support;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 移动申报获取运输工具舱单表单列表
        /// </summary>
        /// <param name="gmbm"></param>
        /// <returns></returns>
        public DataTable GetMoneyBillList(GetMoneyBillListModel gmbm)
        {
            // czy is the only required field, so an empty or null value stops the method before
            // any SQL is built.
            if (string.IsNullOrEmpty(gmbm.czy)) throw new Exception("参数错误！");
            StringBuilder sqlStr = new StringBuilder(StringTable.GetString(5240126));
            // Append returns the same StringBuilder, so strcbzmh and every later local refer to
            // sqlStr itself, and all text lands in one builder in call order.
            StringBuilder strcbzmh = sqlStr.Append(StringTable.GetString(5240278));
            // The same test of qxlx against key 4000 also picks the fragment on several later
            // lines, so one qxlx value takes the same branch on each of them.
            StringBuilder strmbType = sqlStr.Append(string.Concat(gmbm.qxlx.Contains(StringTable.GetString(4000)) ? StringTable.GetString(5240471) : StringTable.GetString(5240426), StringTable.GetString(5240520)));
            StringBuilder strid2 = sqlStr.Append(string.Concat(gmbm.qxlx.Contains(StringTable.GetString(4000)) ? StringTable.GetString(5240749) : StringTable.GetString(5240728), StringTable.GetString(5240772)));
            // This test runs on fragment 248 joined to qxlx, not on qxlx alone, and the same test
            // decides later whether an extra fragment is added.
            StringBuilder strdrz = sqlStr.Append(string.Concat(string.Concat(StringTable.GetString(248), gmbm.qxlx).Contains(StringTable.GetString(5240803)) ? StringTable.GetString(5240812) : StringTable.GetString(277177), StringTable.GetString(5240833)));
            StringBuilder strdsh = sqlStr.Append(string.Format(StringTable.GetString(5240862), gmbm.qxlx.Contains(StringTable.GetString(4000)) ? StringTable.GetString(5241023) : StringTable.GetString(5241006)));
            StringBuilder strdsn = sqlStr.Append(gmbm.qxlx.Contains(StringTable.GetString(4000)) ? StringTable.GetString(5241147) : StringTable.GetString(5241042));
            // When the test fails, an empty string is appended and the SQL stays unchanged.
            StringBuilder strdsv = sqlStr.Append(string.Concat(StringTable.GetString(248), gmbm.qxlx).Contains(StringTable.GetString(5240803)) ? StringTable.GetString(5241258) : "");
            StringBuilder strdsy = sqlStr.Append(StringTable.GetString(5241359));
            StringBuilder strdtb = sqlStr.Append(StringTable.GetString(5241482));
            // This fragment is added only when jglx equals the text under key 913 and differs from
            // the text under key 70850.
            if (gmbm.jglx != StringTable.GetString(70850) && gmbm.jglx == StringTable.GetString(913))
            {
                StringBuilder strdtk = sqlStr.Append(StringTable.GetString(5241597));
            }
            StringBuilder strdtn = sqlStr.Append(StringTable.GetString(5241753));
            // Each optional filter below is added only when its field is non-empty.
            if (!string.IsNullOrEmpty(gmbm.mbid))
            {
                StringBuilder strdtv = sqlStr.Append(string.Format(StringTable.GetString(5241798), SqlSafe(gmbm.mbid), StringTable.GetString(47756)));
            }
            if (!string.IsNullOrEmpty(gmbm.cbzmh))
            {
                StringBuilder strdud = sqlStr.Append(string.Format(StringTable.GetString(5241841), SqlSafe(gmbm.cbzmh), StringTable.GetString(1928)));
            }
            // czy cannot be empty here because of the opening guard, so this condition is always
            // added. A jglx equal to the text under key 70850 picks the fragment that comes before
            // it.
            if (!string.IsNullOrEmpty(gmbm.czy))
            {
                StringBuilder strdvb = sqlStr.Append(string.Concat(StringTable.GetString(514326), gmbm.jglx == StringTable.GetString(70850) ? StringTable.GetString(5241911) : StringTable.GetString(5241878), StringTable.GetString(10929), SqlSafe(gmbm.czy), StringTable.GetString(1928)));
            }
            if (!string.IsNullOrEmpty(gmbm.cbsdd))
            {
                StringBuilder strdvj = sqlStr.Append(string.Format(StringTable.GetString(5241936), SqlSafe(gmbm.cbsdd), StringTable.GetString(1928)));
            }
            if (!string.IsNullOrEmpty(gmbm.pdid))
            {
                StringBuilder strdvr = sqlStr.Append(string.Format(StringTable.GetString(5241975), SqlSafe(gmbm.pdid), StringTable.GetString(1928)));
            }
            // A time range is added only when both ends are given, and a single bound is ignored.
            if (!string.IsNullOrEmpty(gmbm.kssj) && !string.IsNullOrEmpty(gmbm.jssj))
            {
                StringBuilder strdwp = sqlStr.Append(string.Concat(StringTable.GetString(5242014), SqlSafe(gmbm.kssj), StringTable.GetString(237335), SqlSafe(gmbm.jssj), StringTable.GetString(1928)));
            }
            if (!string.IsNullOrEmpty(gmbm.shkssj) && !string.IsNullOrEmpty(gmbm.shjssj))
            {
                StringBuilder strdxn = sqlStr.Append(string.Concat(StringTable.GetString(5242089), SqlSafe(gmbm.shkssj), StringTable.GetString(237335), SqlSafe(gmbm.shjssj), StringTable.GetString(1928)));
            }
            if (!string.IsNullOrEmpty(gmbm.yszt))
            {
                // A yszt equal to the text under key 7212 adds a fixed fragment through
                // AppendLine, which also writes a line break. Any other value becomes part of the
                // filter itself.
                if (gmbm.yszt == StringTable.GetString(7212))
                {
                    StringBuilder strdxv = sqlStr.AppendLine(StringTable.GetString(5242162));
                }
                else
                {
                    StringBuilder strdya = sqlStr.Append(string.Concat(StringTable.GetString(5242219), SqlSafe(gmbm.yszt), StringTable.GetString(1928)));
                }
            }
            if (!string.IsNullOrEmpty(gmbm.zzfs))
            {
                StringBuilder strdyi = sqlStr.Append(string.Format(StringTable.GetString(5242256), SqlSafe(gmbm.zzfs), StringTable.GetString(1928)));
            }
            if (!string.IsNullOrEmpty(gmbm.MbList))
            {
                StringBuilder strdyq = sqlStr.Append(string.Format(StringTable.GetString(5242295), SqlSafe(gmbm.MbList), StringTable.GetString(1928)));
            }
            // The closing fragment is appended after all filters.
            StringBuilder strdyt = sqlStr.Append(StringTable.GetString(5242334));
            // Only the first table of the returned DataSet is converted and returned.
            return DataList.ConvertMyDataTable(SqlDbHelper.GetDbHelper(gmbm.dbName).ExecuteDataSet(sqlStr.ToString()).Tables[0]);
        }
        /// <summary>
        /// 移动申报原样式：获取舱单的图片信息
        /// </summary>
        /// <param name="gmbImg"></param>
        /// <returns></returns>
        public DataTable GetMoneyBillImage(GetMbImage_GetMbAuditDetail_SubmitRepealMb gmbImg)
        {
            // Any failure here, including a null model, is rethrown as a plain Exception carrying
            // only the text from DataList.GetMessageText.
            try
            {
                string sqlstr = string.Format(StringTable.GetString(5242393), SqlSafe(gmbImg.mbid), StringTable.GetString(376408));
                return DataList.ConvertMyDataTable(SqlDbHelper.GetDbHelper(gmbImg.dbName).ExecuteDataSet(sqlstr).Tables[0]);
            }
            catch (Exception ex)
            {
                throw new Exception(DataList.GetMessageText(ex));
            }
        }
        /// <summary>
        /// 获取该舱单号下某提单的所有审核明细表，返回舱单审核状态代码、审核时间、审核意见与操作类型(app2013.7.30)
        /// </summary>
        /// <param name="gmbAD"></param>
        /// <returns>舱单审核状态代码、操作时间、操作编辑</returns>
        public DataTable GetMoneyBillAuditDetail(GetMbImage_GetMbAuditDetail_SubmitRepealMb gmbAD)
        {
            string str = StringTable.GetString(5242516);
            // Three arguments fill the template: two fixed fragments around the escaped mbid.
            str = string.Format(str, StringTable.GetString(5242692), SqlSafe(gmbAD.mbid), StringTable.GetString(5242840));
            // Because this fragment is added after Format, any braces in it are not read as
            // placeholders.
            str = string.Concat(str, StringTable.GetString(5242885));
            DataTable dtMain;
            // Unlike GetMoneyBillImage, this method lets exceptions pass through unchanged.
            dtMain = DataList.ConvertMyDataTable(SqlDbHelper.GetDbHelper(gmbAD.dbName).ExecuteDataSet(str).Tables[0]);
            return dtMain;
        }

        /// <summary>
        /// Converts any value to a string and doubles each single quote, so a'b becomes a''b inside
        /// a quoted SQL literal, while a null value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlSafe(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
