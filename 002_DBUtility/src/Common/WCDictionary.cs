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
    internal static class WCDictionary
    {
        public static class WCDC
        {
            public static class BillType
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class DZIP
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class FKTypeBLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class FWRZBLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class GYS
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class HTTypeBLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class KJTypeBLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class KPTypeBLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class KUInfo
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class Unit
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class VersionDT
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class WXKH
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class YSKMD
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class YWType1BLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class YWTypeBLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class YWXZBLL
            {
                public static string ToString()
                {
                    return "";
                }
            }

            public static class dbdd
            {
                public static string ToString()
                {
                    return "";
                }
            }
        }
    }
}
