
namespace DBUtility.PhoneInterface
{
    public partial class Belrator_BillIndex_List
    {
        public int Add(string EDITIONNAME, string DbName, Model.Belrator_BillIndex_List model)
        {
            // one line of the bill into the table that Exists and Delete read
            return ModelInsert.Add(DbName, "B0006_M_BELRATOR_BILLINDEX_LIST", model);
        }
    }
}
