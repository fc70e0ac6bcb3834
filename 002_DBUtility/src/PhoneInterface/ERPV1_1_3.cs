using ClassLibraryMD;
using Model.JsonClass;
using Newtonsoft.Json;
using Model;
using System.Timers;
using System.Dynamic;
namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// ERP系统处理 与 账套主表数据库访问接口V1-1-3 无 折扣、税类、其他字段及 异构数据交互
    /// </summary>
    class ERPV1_1_3 : ERPV3DravoZo_98_3
    {
    }
}
