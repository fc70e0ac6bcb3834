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
    internal static partial class CommonTxt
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
        public static readonly string TextSubPType = "";
        public static readonly string TextWhereQPpromotionname = "";
        public static readonly string TextWhereQPsaleitem = "";
        public static readonly string TextWhereclistdateBEGIN = "";
        public static readonly string TextWherecxistdateBEGIN = "";
        public static readonly string TextWherecxistdateEND = "";
        public static readonly string TextWhereslistdateEND = "";
        public static readonly string TextqixzifuUP = "";
        public static readonly string Updatebarcodepqty = "";
    }
}
