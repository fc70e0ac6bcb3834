// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker109
    {
        public static string GetSortType(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.SortType;
        public static string GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.SortType;
    }
}
