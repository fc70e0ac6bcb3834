using System.Collections.Generic;
namespace Model.JsonClass
{
    public class BillBodyPTypeCheckSerialObject
    {
        public string BachCtl { get; set; }
        public BaseModel Base { get; set; }
        public string BillCode { get; set; }
        public string billid { get => BillID; set => BillID = value; }
        public string BillID { get; set; }
        public string DBName { get; set; }
        public List<string> Details { get; set; }
        public string HasDeliveryRegulation { get; set; }
        public string HasExamineCheckSerialStatus { get; set; }
        public string HasExamineIsSensePTypeStatus { get; set; }
        public string HasIsExistTypeSN { get; set; }
        public string HasIsTagPackCheckSerialStatus { get; set; }
        public string HasStockRegulation { get; set; }
        public string IntCompanyOrShopID { get; set; }
        public string IntShopID { get; set; }
        public string InvoiceVersion { get; set; }
        public string OperatorID { get; set; }
        public string OperatorName { get; set; }
        public List<string> parentids { get; set; }
        public string pcode { get; set; }
        public string pcostprice { get; set; }
        public string PingPaiName { get; set; }
        public string pqty { get; set; }
        public string ProducerName { get; set; }
        public List<string> ProductID { get; set; }
        public string pstatus { get; set; }
        public string ptype { get; set; }
        public string ptypeid { get => PTypeID; set => PTypeID = value; }
        public string pTypeID { get => PTypeID; set => PTypeID = value; }
        public string PTypeID { get; set; }
        public string sinv7id { get; set; }
        public string sinv8id { get; set; }
        public string sinv9id { get; set; }
        public string SpecNum { get; set; }
        public string stid { get; set; }
        public string StoreID { get; set; }
        public string sTypeID { get; set; }
        public string TableVersion { get; set; }
        public string UserCode { get; set; }
        public string VerifyPType { get; set; }
        public string WareHouseID { get; set; }
        public List<string> BarCode { get; set; }
        public string BillDetailGoodsMxmcJshjzfdw { get; set; }
        public string BillDetailGoodsMxmcZcdjsj { get; set; }
        public string BillDetailGoodsMxmcZfdj { get; set; }
        public string BillDetailSerial { get; set; }
        public string BillDetailSerialLength { get; set; }
        public string BillId { get => BillID; set => BillID = value; }
        public string DataLogicUserID { get; set; }
        public string Type { get; set; }
        public string WhereCustom { get; set; }

        public static List<string> GetBarCode(BillBodyPTypeCheckSerialObject back)
        {
            return back.BarCode;
        }

        public static string GetBillDetailGoodsMxmcJshjzfdw(BillBodyPTypeCheckSerialObject back)
        {
            return back.BillDetailGoodsMxmcJshjzfdw;
        }

        public static string GetBillDetailGoodsMxmcZcdjsj(BillBodyPTypeCheckSerialObject back)
        {
            return back.BillDetailGoodsMxmcZcdjsj;
        }

        public static string GetBillDetailGoodsMxmcZfdj(BillBodyPTypeCheckSerialObject back)
        {
            return back.BillDetailGoodsMxmcZfdj;
        }

        public static string GetBillDetailSerial(BillBodyPTypeCheckSerialObject back)
        {
            return back.BillDetailSerial;
        }

        public static string GetBillDetailSerialLength(BillBodyPTypeCheckSerialObject back)
        {
            return back.BillDetailSerialLength;
        }

        public static string GetBillId(BillBodyPTypeCheckSerialObject back)
        {
            return back.BillId;
        }

        public static string GetString(BillBodyPTypeCheckSerialObject back)
        {
            return back.DataLogicUserID;
        }

        public static string GetType(BillBodyPTypeCheckSerialObject back)
        {
            return back.Type;
        }

        public static string GetWhereCustom(BillBodyPTypeCheckSerialObject back)
        {
            return back.WhereCustom;
        }

        public class BaseModel
        {
            public string DataID { get; set; }
        }
    }
}
