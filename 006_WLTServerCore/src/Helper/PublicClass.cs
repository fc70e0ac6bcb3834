/*
 * Holds the application's shared settings as public static fields: database server and login
 * details, the signed-in user, registration flags, IIS hosting values and several fixed name
 * strings. There is no instance state and no logic, so any code can read or replace a value at any
 * time, and the value lasts until the process ends. Text fields start empty or at a preset string,
 * flags start false and the port starts at 0 until other code assigns them.
 */
using System;
using Microsoft.Win32;

namespace WLTServer.Core.Helper
{
    public class PublicClass
    {
        public static CassWeb.Server _server;

        /// <summary>
        /// Has no initializer, so it starts as null rather than empty like most text fields here.
        /// </summary>
        public static string IISSQLiteData;

        public static string ZTCode = String.Empty;

        public static string ZT = String.Empty;

        //数据库设置
        public static string SqlDbs = String.Empty;

        public static string SqlServer = String.Empty;

        public static string EditionType = String.Empty;

        public static string EditionName = String.Empty;

        public static string ShowEditionName = String.Empty;

        public static string SqlUser = String.Empty;

        public static string SqlPwd = String.Empty;

        public static bool exit = false;

        public static bool WindowMinimizing = false;

        //是否注册  false:未注册   true:已注册
        public static bool RegisteredStatus = false;

        //计价模块是否注册 
        //true:已注册   false:未注册
        public static string RegisteredStatusType = String.Empty;

        //false:表示注册正常。       true：表示如过期之前提示过
        public static bool RegisteredTips = false;

        //数据库连接状态
        public static bool DatabaseConnectionStatus = false;

        public static bool IsEnableIIS = false;

        public static string LoginUser = String.Empty;

        public static string LoginUserId = String.Empty;

        public static string LoginPwd = String.Empty;

        /// <summary>
        /// Starts at text equal to its own name; IsIISsupported below starts at the same text.
        /// </summary>
        public static string IfOptZT = "IfOptZT";

        //IIS是否支持SQLite数据源
        public static string IsIISsupported = "IfOptZT";

        public static string VirtualName = String.Empty;

        //物理路径
        public static string Path = String.Empty;

        public static string RunAddress = String.Empty;

        //当前操作用户是否admin
        public static bool admin = false;

        public static int port = 0;

        public static string Form = String.Empty;
        //开机自启动
        public static bool PowerBoot = false;

        //运行程序名称
        public static string SystemName = "SystemName";

        //组件服务端名称
        public static string SerVer = "Ser_Ver_Name";
        //组件程序名称
        public static string SerEdition = "Ser_Edition_Name";

        public static string WLTEdition = "WLTEdition";

        /// <summary>
        /// C# names are case sensitive, so zt is a separate field from ZT above.
        /// </summary>
        public static string zt = String.Empty;

        public static string SqliteFileData = "";

        public static string AccountControls = "AccountControls";

        public static string IsZhuCe = "IsZhuCe";
    }
}
