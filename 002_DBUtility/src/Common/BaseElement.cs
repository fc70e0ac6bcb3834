using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class BaseElement
    {
        public static readonly string getT6 = "";

        public static string SQLJoin(string[] cmd)
        {
            return "";
        }

        public static string SQLJoin(string groupName, string p0)
        {
            return "";
        }

        public static string SQLJoin(string fullCmd, string p0, string where1)
        {
            return "";
        }

        public static string SQLJoin(string cmd2, string p0, string strCmd2, string p1)
        {
            return "";
        }

        public static string SQLifCommand(string p0, string getT6)
        {
            return "";
        }

        public static string WhereIn(object uampTaskDepartment)
        {
            return "";
        }
    }
}
