// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EagerBeacon
    {
        public static string GetBillId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill model) => model.GraspBillID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill model) => model.GraspBillID;
    }

    public class EagerCradle
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.DeliveryVehicle;
    }

    public class EagerKeel
    {
        public static string Apply(string value) => value.Trim();
        public static string Clean(string value) => value.Trim();
        public static string ConvertToString(string value) => value.Trim();
        public static string GetPrefix(string value) => value.Trim();
        public static string GetText(string value) => value.Trim();
        public static string Invoke(string value) => value.Trim();
        public static string Normalize(string value) => value.Trim();
        public static string ToStringValue(string value) => value.Trim();
        public static string ToText(string value) => value.Trim();
        public static string Trim(string value) => value.Trim();
        public static string TrimText(string value) => value.Trim();
        public static string TrimValue(string value) => value.Trim();
    }

    public class EagerPylon
    {
        public static string GetKey(Model.JsonClass.PriceData detail) => detail.PosPriceID;
    }

    public class EagerSpire
    {
        public static void Set(Model.PrintARAP m, string value) => m.Title = value;
        public static void SetWType(Model.PrintARAP m, string value) => m.Title = value;
    }

    public class EmberForge
    {
        public static byte[] ToByteArray(ref Guid guid) => guid.ToByteArray();
    }

    public class EnumeratorMoveNext
    {
        public static bool HasNext(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();
    }

    public class ExistenceChecker
    {
        public static bool Exists(DBUtility.WEBEditionName.DraviDexV40 obj, string weekName, string dbName) => obj.ifWorkDayDate(weekName, dbName);
    }
}

namespace Helpers
{
    public class EagerKeel : Support.EagerKeel { }

    public class EmberQuarry
    {
        public static string GetValue(Model.Web_Query.Query_TaskSchedule qt) => qt.TaskName;
    }
}
