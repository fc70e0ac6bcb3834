using System.Collections.Generic;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_BillSubmitOfInventoryControlDAL
    {
        public bool Insert_BillSubmitOfInventoryControl(string DbName, List<Model.Belrator_BillSubmitOfInventoryControl> Model)
        {
            // the submitted lines into the bill-tag table that DeleteTableIsBillTag clears
            bool result = true;
            foreach (Model.Belrator_BillSubmitOfInventoryControl m in Model)
            {
                result = ModelInsert.Add(DbName, "B0006_M_BELRATOR_BILLINDEX_ISBILLTAG", m) > 0 && result;
            }
            return result;
        }
    }
}
