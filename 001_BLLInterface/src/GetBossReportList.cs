/*
 * Holds five string properties on top of BaseInterfaceBLL, with no logic of its own.
 */
namespace BLL.Interface
{
    public class GetBossReportList : BaseInterfaceBLL
    {
        public GetBossReportList()
        { }
        public string ATypeID { get; set; }
        public string SonNum { get; set; }
        public string ParID { get; set; }
        public string FullName { get; set; }
        public string Total { get; set; }
    }
}
