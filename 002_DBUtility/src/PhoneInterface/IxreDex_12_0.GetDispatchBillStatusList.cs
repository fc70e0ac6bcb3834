/*
 * Builds and runs Oracle calls for a phone interface. GetDispatchBillStatusList picks a query name
 * from the serialized model. When both codes are present, it swaps that name for a lifting-bill
 * call built from escaped values and today's date. SubmitGraspBillPrintSuccess runs a block that
 * records a bill's print time. Both methods pass embedded values through EscapeSql first.
 */
using System;
using System.Linq;
using System.Data;
namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override DataTable GetDispatchBillStatusList(Model.JsonClass.GetDispatchBillStatusListModel model)
        {
            string conn = AppConst.OrclConnString;
            string proc = AppConst.OrclFunc_GetDispatchBillStatusList;

            string name = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            string SearchType = "";
            // The model's whole JSON text is compared with each enum member's numeric value.
            // Anything matching neither member takes the _google branch.
            if (string.Equals(name, GetDispatchBillStatusListModelType.Automatic.GetHashCode().ToString()))
            {
                proc = AppConst.OrclFunc_GetCommonDispatchBillStatusList;
                SearchType = DispatchBillStatusSearchType.DispatchBillCode;
            }
            else if (string.Equals(name, GetDispatchBillStatusListModelType.ManualInput1.GetHashCode().ToString()))
            {
                SearchType = DispatchBillStatusSearchType.CardCode;
                proc = StringHelper.AddStringEnd(proc, "_card");
            }
            else
            {
                proc = StringHelper.AddStringEnd(proc, "_google");
            }
            // This suffix is appended whichever branch ran.
            proc = StringHelper.AddStringEnd(proc, WeighConst.LiftingBill);

            // Both codes must be non-empty. When they are, the suffixed name is discarded
            // entirely. On the _google path SearchType stays empty, so OtherCode "a'b" yields
            // ('a''b','',...).
            if (!string.IsNullOrEmpty(model.OtherCode) && !string.IsNullOrEmpty(model.ucode))
            {
                string[] str = new string[] {
                            WeighConst.LiftingBill, "(" ,  
                            "'" ,
                                 EscapeSql(model.OtherCode) , 
                            "'"  ,
                            ",'" + SearchType + "'" , 
                            ",'" , 
                                EscapeSql(model.ucode) ,
                            "'" , 
                            ",'" + CommonHelper.GetNowTimeString("yyyy-MM-dd") + "'" ,
                            ",'" , 
                                EscapeSql(model.ucode) ,
                            "'" , 
                             ")"
                    };
                proc = string.Concat(str);
            }

            DataTable dt = OracleHelper.Query(conn, proc);

            return dt;
        }
        public override bool SubmitGraspBillPrintSuccess(Model.JsonClass.SubmitGraspBillPrintSuccess model)
        {
            string truck = DataFormat.ObjectToString(model.truck, model.truckno);

            string bsql = I18NHelper.Fmt("begin Cust_File_1.PckWeightCommon.Upd_WhReg_BillPrintTime('{0}','{1}'); end;", EscapeSql(model.dispatchbillcode), EscapeSql(truck));
            int ct = OracleHelper.ExecuteSql(AppConst.OrclConnString, bsql);

            // Success means the call reported at least one affected row.
            return ct > 0;
        }

        private static string EscapeSql(object value)
        {
            string text = Convert.ToString(value);
            // Doubling quotes keeps values inside their literal, e.g. a'b becomes a''b. Null stays
            // null.
            return text == null ? null : text.Replace("'", "''");
        }
    }
}
