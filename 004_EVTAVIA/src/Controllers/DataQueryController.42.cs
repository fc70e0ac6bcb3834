namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
    }
}
