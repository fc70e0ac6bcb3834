
namespace DBUtility.PhoneInterface
{
    public partial class SubmitBill
    {
        public bool IsHHAuditBill(string DbName, string Vchtype, string vchcode, string BillDlyAccount)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public bool UplodeFile(string DbName, string BillNumberID, string EditionName, string BillImage, string billimage2, string billimage3, string BillSignature)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public bool ExecSubmitBill(string DbName, string BillNumberID, string Billtype, string EditionName, string BillImage, string billimage2, string billimage3)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }
    }
}
