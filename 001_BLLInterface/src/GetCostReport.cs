/*
 * Builds a one-row cost report summary by fetching payment rows through the interface chosen by
 * edition name, deriving a prior-year table with Get_Ljbalance, and storing the sold_tpnu count
 * and Sys.Text.Len of that table.
 */
using System;
using DBUtility.PhoneInterface;
using RALMEVEL.HashObject;
using System.Data;
using Model.JsonClass;

namespace BLL.Interface
{
    public partial class GetCostReport : BaseInterfaceBLL
    {
        public HashObjectList GetDataTable(GetCostReportRootObject UPback)
        {
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            DataTable llb = new DataTable();
            DataTable PayList = bpi.GetCostReport(UPback);
            // A year of "2024" passes 2023; a non-numeric year makes Convert.ToInt32 throw.
            llb = Get_Ljbalance(PayList, Convert.ToInt32(UPback.year) - 1);
            DataTable lljf = Sys.SubSet(llb, "ITEM0001");
            HashObject gs = new HashObject();
            // DataTable.Compute's count skips null sold_tpnu values.
            gs["消费"] = PayList.Compute("count(sold_tpnu)", "").ToString();
            gs["确定"] = Sys.Text.Len(llb);
            HashObject t = gs;
            HashObjectList HoL = new HashObjectList();
            HoL.Add(t);
            return HoL;
        }
    }
}
