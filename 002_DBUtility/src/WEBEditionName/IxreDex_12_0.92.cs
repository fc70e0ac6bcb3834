#pragma warning disable 1591

namespace DBUtility.WEBEditionName
{
    using BulidTableEntity;
    using GetEntitys;
    using Model;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Serialize;
    using Utility;

    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
    }
}
