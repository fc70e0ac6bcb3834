// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class FalconAtlas
    {
        public static object GetFilterValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
        public static object GetGoodType(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
        public static object GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
        public static object ReadName(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
    }

    public class FalconHaven
    {
        public static string GetValue(Model.JsonClass.GetUserSignDataUserListObject model) => model.LoginID;
    }

    public class FallowDais
    {
        public static void DisposeSafely(IDisposable disposable)
        {
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }

    public class FallowGantry
    {
        public static void Add(List<string> list, string value) => list.Add(value);
    }

    public class FallowJetty
    {
        public static string LongToString(ref long value) => value.ToString();
    }

    public class FallowLantern
    {
        public static string TrimChars(string value, char[] trimChars) => value.TrimEnd(trimChars);
    }

    public class FallowRampart
    {
        public static string GetValue(Model.JsonClass.GetBTypeHasDataImageType model) => model.BTypeID;
    }

    public class FieldAccessor
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel data) => data.DispatchBillType;
    }

    public class FieldReader
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBill bill) => bill.BillNumber;
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject back) => back.ETypeID;
        public static string Read(Model.JsonClass.GetCostReportRootObject upback) => upback.KeyWord;
    }

    public class FieldReader01
    {
        public static string GetValue(Model.JsonClass.GetBalanceSheetReport model) => model.BeginDate;
    }

    public class FieldReader02
    {
        public static string GetValue(Model.JsonClass.GetBalanceSheetReport model) => model.EndDate;
    }

    public class FieldReader03
    {
        public static string GetValue(Model.JsonClass.GetIncomeStatementReport model) => model.SubjectType;
    }

    public class FirstValueReader
    {
        public static string GetValue(Model.GetAPARStrModel.KHTPTypeSerialTrace model) => model.Serial;
    }

    public class FlagAccessor
    {
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.Flag;
    }

    public class FlagReader
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.Owner;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.Owner;
    }
}

namespace Helpers
{
    public class FlagReader : Support.FlagReader { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class FifthRangeReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.EndDate;
    }

    public class FilterAppender
    {
        public static string Append(string a, string b, string c, string d) => a + b + c + d;
        public static string AppendCondition(string a, string b, string c, string d) => a + b + c + d;
        public static string Concat(string a, string b, string c, string d) => a + b + c + d;
    }

    public class FilterValueReader
    {
        public static string Read(Model.Web_Query.Query_DispathBillSet db) => db.DispatchDate_Begin;
    }

    public class FirstRangeReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.BeginDate;
    }

    public class FourthRangeReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.LodeID;
    }
}
