namespace BLL.Interface
{
    public partial class GetPtypeInfoBLL
    {
        private static void GetServiceMsg(string WechatID, string ztname, ref string EditionName, ref string DbName, ref string LoginID)
        {
            // what this reads or writes is not in the repository: empty answer
        }
    }
}
