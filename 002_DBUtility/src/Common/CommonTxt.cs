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
    internal static class CommonTxt
    {
        public static readonly string BillDateReplaceFrom = "";
        public static readonly string BillDateReplaceTo = "";
        public static readonly string ConstDateFormat = "";
        public static readonly string GetPromotionNameReference = "";
        public static readonly string GetQPpromotion = "";
        public static readonly string PromoGiveSaveInset = "";
        public static readonly string PromoGiveUpdate = "";
        public static readonly string PromoGiveUpdateWhere = "";
        public static readonly string TextQPpromotionnameDH = "";
        public static readonly string Updatebarcodepqty = "";

        public static class TextSubPType
        {
            public static string Replace(string p0, string ptypeId)
            {
                return "";
            }
        }

        public static class TextWhereQPpromotionname
        {
            public static string Replace(string p0, string promoName)
            {
                return "";
            }
        }

        public static class TextWhereQPsaleitem
        {
            public static string Replace(string p0, string saleitemid)
            {
                return "";
            }
        }

        public static class TextWhereclistdateBEGIN
        {
            public static string Replace(string p0, string strDateLD)
            {
                return "";
            }
        }

        public static class TextWherecxistdateBEGIN
        {
            public static string Replace(string p0, string strDateCX)
            {
                return "";
            }
        }

        public static class TextWherecxistdateEND
        {
            public static string Replace(string p0, string endDateCX)
            {
                return "";
            }
        }

        public static class TextWhereslistdateEND
        {
            public static string Replace(string p0, string endDateLD)
            {
                return "";
            }
        }

        public static class TextqixzifuUP
        {
            public static char[] ToCharArray()
            {
                return new char[0];
            }
        }
    }
}
