// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class MapleVault
    {
        public static string GetClassNo(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.ClassNo;
        public static string GetSortDefault(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.SortDefault;
    }
}
