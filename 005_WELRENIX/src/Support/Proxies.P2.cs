// Call-forwarding classes the obfuscated files call (group P2).
using WELRENIX;

namespace Support
{
    public class SqlTableInstallDataHolder
    {
        public static Initial_SQLTableInstallData InstallData;
    }

    public class InstanceHolder002
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail66();
    }

    public class InstanceHolder005
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail21();
    }

    public class InstanceHolder013
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail200();
    }

    public class InstanceHolder016
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail60();
    }

    public class InstanceHolder017
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail151();
    }

    public class InstanceHolder018
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail8();
    }

    public partial class InstanceHolder019
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail162();
    }

    public partial class InstanceHolder021
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail91();
    }

    public class InstanceHolder024
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail148();
    }

    public class InstanceHolder025
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail90();
    }

    public partial class InstanceHolder027
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail30();
    }

    public class InstanceHolder028
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail42();
    }

    public class InstanceHolder030
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail83();
    }

    public class InstanceHolder031
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail80();
    }

    public class InstanceHolder032
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail18();
    }

    public class InstanceHolder034
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail119();
    }

    public class InstanceHolder035
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail190();
    }

    public partial class InstanceHolder039
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail109();
    }

    public class InstanceHolder040
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail125();
    }

    public class InstanceHolder042
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail144();
    }

    public class InstanceHolder045
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail121();
    }

    public class InstanceHolder051
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail185();
    }

    public class InstanceHolder052
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail177();
    }

    public class InstanceHolder062
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail74();
    }

    public partial class InstanceHolder063
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail193();
    }

    public class InstanceHolder066
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail129();
    }

    public class InstanceHolder075
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail41();
    }

    public class InstanceHolder081
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail133();
    }

    public partial class InstanceHolder084
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail19();
    }

    public partial class InstanceHolder087
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail67();
    }

    public partial class InstanceHolder092
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail87();
    }

    public class InstanceHolder097
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail77();
    }

    public class InstanceHolder098
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail170();
    }

    public class InstanceHolder103
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail38();
    }

    public class InstanceHolder104
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail94();
    }

    public partial class InstanceHolder106
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail53();
    }

    public class InstanceHolder107
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail16();
    }

    public class InstanceHolder110
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail101();
    }

    public class InstanceHolder115
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail88();
    }

    public class InstanceHolder116
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail157();
    }

    public class InstanceHolder117
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail197();
    }

    public partial class InstanceHolder124
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine();
    }

    public class InstanceHolder126
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail198();
    }

    public class InstanceHolder127
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail54();
    }

    public class InstanceHolder128
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail134();
    }

    public class InstanceHolder130
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail61();
    }

    public class InstanceHolder131
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail28();
    }

    public class InstanceHolder132
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail192();
    }

    public class InstanceHolder134
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail152();
    }

    public partial class InstanceHolder135
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail22();
    }

    public class InstanceHolder137
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine2();
    }

    public partial class InstanceHolder138
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail172();
    }

    public class InstanceHolder140
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail174();
    }

    public class InstanceHolder142
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail189();
    }

    public class InstanceHolder143
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail111();
    }

    public partial class InstanceHolder147
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail139();
    }
}
