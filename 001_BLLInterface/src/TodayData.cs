using System.Data;
using BaseHash;
using Newtonsoft.Json;
using RALMEVEL.HashObject;
using Model.JsonClass;

namespace BLL.Interface
{
    /// <summary>
    ///今日完成数据的业务控制类
    /// </summary>
    public class TodayData : BaseInterfaceBLL
    {


        #region 今日客户完成数据
        /// <summary>
        /// 今日客户完成数据
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public HashObject TodayyData(TodayDataaRootObject UPback)
        {
            //创建过账访问对象
            DBUtility.PhoneInterface.BasePhoneInterface dal = NewDataBase(JsonDataAnalysis(UPback));

            //创建表格
            DataTable dt = new DataTable();

            //过账次数的数据
            dt = dal.TodayyData(UPback);

            //完成名次的计算
            dt = Getrank(dt, "TArea");


            // The first row feeds the single-row part of the reply; with no rows a blank new row
            // is used instead, so the reply keeps its shape even when empty.
            if (dt.Rows.Count > 0)
            {
                return CommonHash(success, "", "", WeChatCommonClass.DataTableToHashtable(dt, dt.Rows[0]));
            }
            else
            {
                return CommonHash(success, "", "", WeChatCommonClass.DataTableToHashtable(dt, dt.NewRow()));
            }



        }
        #endregion
    }
}
