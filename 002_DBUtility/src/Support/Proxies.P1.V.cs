// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ValueAccessor
    {
        public static int Get(Model.Web_Query.GetDispatchBillSetDataModel model) => model.DispathState;
    }

    public class VelvetForge
    {
        public static void Set(Model.JsonClass.GetProcurementSupplierStatObject model, string value) => model.CPersonCode = value;
        public static void SetValue(Model.JsonClass.GetProcurementSupplierStatObject model, string value) => model.CPersonCode = value;
    }

    public class VelvetLodge
    {
        public static string GetLoginId(Model.JsonClass.GetPTypeDetailInfoObject model) => model.LoginId;
        public static string GetPTypeId(Model.JsonClass.GetPTypeDetailInfoObject model) => model.PTypeId;
    }

    public class VelvetVault
    {
        public static DateTime Invoke(string value) => System.Convert.ToDateTime(value);
        public static DateTime ToDateTime(string value) => System.Convert.ToDateTime(value);
    }
}

namespace Helpers
{
    public class VelvetVault : Support.VelvetVault { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class ValueConverter
    {
        public static string Convert(string value) => value.Trim();
    }

    public class ValueTransformer
    {
        public static string Transform(string value) => value.Trim();
    }
}
