/*
 * Passes bill detail and order-call queries to the edition-specific data-access object, returning
 * the fill-bill detail as a raw DataTable and the order-call rows wrapped in a status-coded
 * HashObject.
 */
using System;
using System.Web;
using System.Data;
using Model.JsonClass;
using RALMEVEL.HashObject;
using DBUtility.PhoneInterface;
namespace BLL.Interface
{
   public class GetBusinessBillReport:BaseInterfaceBLL
    {

        public DataTable GetCheckFillBillDetail(GetCheckFillBillDetailObject mode)
        {
            BasePhoneInterface helper = PhoneInterfaceManger.getPhoneInterfaceVersion(mode.EditionName);
            DataTable dt = helper.GetCheckFillBillDetail(mode);
            return dt;
        }
        public HashObject GetOrderCallBodyList(GetOrderCallBodyList mode)
        {
            try
            {
                BasePhoneInterface helper = PhoneInterfaceManger.getPhoneInterfaceVersion(mode.EditionName);
                DataTable dt = helper.GetOrderCallBodyList(mode);
                dt = HashHelper.getDataTableFromDataColumn(dt,"logids");
                return new HashObject("200", "", "", dt);
            }
            catch(Exception)
            {
                // Any exception from the three calls above becomes the same 400 result, so callers
                // cannot tell the causes apart.
                return new HashObject("400", "没有查询到数据", "error", "");
            }
        }
    }
}
