// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder025
    {
        public static System.IO.Stream Execute(System.Reflection.Assembly assembly, string name) => assembly.GetManifestResourceStream(name);
    }

    public class Holder031 : Support.Holder031 { }

    public class Holder047 : Support.Holder047 { }

    public class Holder061
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByPTypeObject model) => model.Holder061;
    }

    public class Holder072 : Support.Holder072 { }

    public class Holder082
    {
        public static DataSet Call(DBUtility.PhoneInterface.DbBelrator_PRight right, string dbName, string maxTime, string loginId) => right.GetCYList(dbName, maxTime, loginId);
    }

    public class Holder106
    {
        public static void Call(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, string strWhere) => obj.GetGoodsstocksCYList(dbName, strWhere);
    }

    public class Holder130
    {
        public static void Execute(AppDomain domain, ResolveEventHandler handler) => domain.AssemblyResolve += handler;
    }

    public class Holder136 : Support.Holder136 { }
}
