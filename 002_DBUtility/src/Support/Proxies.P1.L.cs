// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class LanternAtlas
    {
        public static RALMEVEL.HashObject.HashObject Create() => new RALMEVEL.HashObject.HashObject();
        public static RALMEVEL.HashObject.HashObject CreateHashObject() => new RALMEVEL.HashObject.HashObject();
    }

    public class LanternForge
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.FormId;
        public static string GetFormId(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.FormId;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.FormId;
    }

    public class ListContainsChecker
    {
        public static bool Contains(System.Collections.ArrayList list, object value) => list.Contains(value);
    }
}

namespace DBUtility.WEBEditionName
{
    public class LanguageHandle
    {
        public static string GetWord(string key) => string.Empty;
    }
}
