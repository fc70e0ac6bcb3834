using Newtonsoft.Json;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        
    }
}
