#pragma warning disable 1591

namespace DBUtility.WEBEditionName
{
    using Model;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
    }
}
