using System.Data;

namespace DBUtility.PhoneInterface
{
    public partial class SendMessageXG
    {
        public void PushAll(DataTable users, int p0, int p1, int p2, int p3, string billNumberID, string typedata, string loginid, string editionName, string p4)
        {
            // what this reads or writes is not in the repository: empty answer
        }
    }
}
