using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class belrator_cusstock_list
    {
        public int Add(string DbName, BillList model)
        {
            // one line into the customer stock list that belrator_cusstock.Exists reads
            return ModelInsert.Add(DbName, "B0006_BELRATOR_CUSSTOCK_LIST", model);
        }
    }
}
