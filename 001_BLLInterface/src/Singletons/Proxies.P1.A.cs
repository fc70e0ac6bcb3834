// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class AcaciaDefault
    {
        public static System.Reflection.Assembly Invoke(byte[] rawAssembly) => System.Reflection.Assembly.Load(rawAssembly);
    }

    public class AlderHolder
    {
        public static DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, string strWhere) => obj.GetPTypeUnitCYList(dbName, strWhere);
    }

    public class ArrayLengthHelper
    {
        public static int GetLength(Array array) => array.Length;
    }

    public class ArrayListHolder : Support.ArrayListHolder { }

    public class AssemblyAccess
    {
        public static System.Reflection.Assembly Invoke() => System.Reflection.Assembly.GetExecutingAssembly();
    }
}
