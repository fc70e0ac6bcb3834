using ClassLibraryMD;
using Model.JsonClass;
using Newtonsoft.Json;
using Model;
using System.Timers;
using System.Dynamic;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// ERP系统处理 与 账套主表数据库访问接口V1-1-5 无 折扣、含税类 ，其他字段的处理方式在ERPV3DravoZo_98_5类里面完成
    /// </summary>
    class ERPV1_1_5 : ERPV3DravoZo_98_5
    {
    }
}
