/*
 * Fetches price-tracking rows for the given PTypeID, BTypeID and STYPEID from the edition's phone
 * interface and passes them through the inherited GetPageTable. It then makes sure four string
 * colour columns exist for highlighting before returning the table.
 */
using System;
using System.Linq;
using DBUtility;
using DBUtility.PhoneInterface;
using Model;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// 获取价格跟单
    /// </summary>
    public class GetPriceTrack : BaseInterfaceBLL
    {

        //获取价格跟踪手机版
        public DataTable GetPriceTrackOnLine(string DbName, string EditionName, string PTypeID, string BTypeID, string STYPEID, string CountNub)
        {
            BasePhoneInterface bp = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable t = new DataTable();

            t = bp.GetPriceTrackOnLine(DbName, PTypeID, BTypeID, STYPEID);
            // CountNub is parsed with Convert.ToInt32, which throws on non-numeric text, and 15 is
            // subtracted from it, so "30" passes 15 to GetPageTable.
            t = GetPageTable(t, Convert.ToInt32(CountNub) - 15);

            //附加高亮显示的底色
            if (!t.Columns.Contains("tipMaxPriceColor"))
            {
                DataColumn Column3 = t.Columns.Add("tipMaxPriceColor", typeof(string));
            }
            if (!t.Columns.Contains("tipLastPriceColor"))
            {
                DataColumn Column2 = t.Columns.Add("tipLastPriceColor", typeof(string));
            }
            if (!t.Columns.Contains("tipMinPriceColor"))
            {
                DataColumn Column4 = t.Columns.Add("tipMinPriceColor", typeof(string));
            }
            if (!t.Columns.Contains("tipPjPriceColor"))
            {
                DataColumn Column5 = t.Columns.Add("tipPjPriceColor", typeof(string));
            }

            return t;
        }
    }
}
