/*
 * Fetches a month-period table through the phone interface implementation chosen by the request's
 * edition name. It then strips quotes, backslashes, line breaks and tabs from the string cells of
 * the leading columns. The result is a HashObject carrying the table with code "0", or code "1"
 * with the exception text in the message.
 */
using System;
using System.Data;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 长时间未汇缴优惠月份接口
    /// </summary>
    public class GetGraspHHMonthPeriodBLL : BaseInterfaceBLL
    {
        /// <summary>
        /// 长时间未汇缴优惠月份
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public HashObject GetGraspHHMonthPeriod(GetGraspHHMonthPeriod Model)
        {
            string RetCode = "1";
            string RetMsg = string.Empty;
            string HashJson = string.Empty;

            System.Data.DataTable DT = new System.Data.DataTable();

            try
            {
                BasePhoneInterface BasePhoneInterfaceDB = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);
                RetCode = "0";
                RetMsg = "查询完成";

                DT = BasePhoneInterfaceDB.GetGraspHHMonthPeriod(Model);
                if (DT.Rows.Count > Constant.IntZero)
                {
                    // For example, FieldCounts "5" gives count 4, so columns 0–3 are cleaned and
                    // the last column is left as is. A non-numeric FieldCounts throws here and
                    // ends in the catch.
                    DT = DealIllegalString(DT, Convert.ToInt32(Model.FieldCounts) - Constant.IntOne);//除去非法字符。ID是系统自动生成的
                }
                else
                {
                    // An empty table still returns code "0", but with a cleared message.
                    RetMsg = Constant.StringEmpty;
                }

            }
            catch (Exception Exp)
            {
                RetCode = "1";
                RetMsg = "长时间未汇缴优惠月份" + Exp.ToString();

                // Unlike the sibling interfaces, the exception text goes into RetMsg, and HashJson
                // holds only the error prefix.
                HashJson = Constant.ResponseErrorDataParameterName_ErrMsg;
            }

            return new HashObject(RetCode, RetMsg, HashJson, DT);
        }

        /// <summary>
        /// 除去前 count 列中的非法字符（引号、反斜杠、回车换行、制表符）
        /// </summary>
        private static DataTable DealIllegalString(DataTable dt, int count)
        {
            // Checking against the column count keeps an oversized count in range; a count of zero
            // or less cleans nothing.
            for (int i = 0; i < count && i < dt.Columns.Count; i++)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // DBNull and non-string cells are skipped.
                    if (row[i] is string)
                    {
                        row[i] = ((string)row[i]).Replace("'", "").Replace("\"", "").Replace("\\", "").Replace("\r", "").Replace("\n", "").Replace("\t", "");
                    }
                }
            }
            // Rows are changed in place, so the returned table is the same instance that was
            // passed in.
            return dt;
        }
    }
}
