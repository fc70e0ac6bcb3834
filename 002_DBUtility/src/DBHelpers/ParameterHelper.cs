namespace DBUtility
{
    /// <summary>
    /// Constants of the http-bill pieces. The statements of the http-bill tables and procedures are
    /// not in the sources, so those texts are empty.
    /// </summary>
    public static class ParameterHelper
    {
        public static class DataIntType
        {
            public const int DataIntType_IntValue_0 = 0;
            public const int DataIntType_IntValue_1 = 1;
            public const int DataIntType_IntValue_2 = 2;
            public const int DataIntType_IntValue_6 = 6;
        }

        public static class DataDealType
        {
            public const int DataDealType_IntValue_0 = 0;
        }

        public static class SplitStringChar
        {
            public const string CharYingWen_TanHao = "!";
            public const string CharYingWen_Cross = "-";
        }

        public static class QueryTableDataType
        {
            /// <summary>Number of user tables named {1} in the database {0}.</summary>
            public const string QueryTableDataTypeCount = "SELECT COUNT(*) FROM [{0}].dbo.sysobjects WHERE xtype='U' AND name='{1}'";
            public const string QueryTableDataTypeIntValue_0 = "0";
            public const bool QueryTableDataTypeDataValue0 = false;
            public const string QueryTableDataTypeCOUNTeq0 = "";
            public const string QueryTableDataTypeGetValueOr = "";
            public const string QueryTableDataTypeGetValueAndOr = "";
            public const string QueryTableDataTypeGetValueAnd = "";
        }

        public static class SQLTableName
        {
            public const string TableName_HHSQLPtype = "";
        }

        public static class Queryer
        {
            public const string QueryApi_HH_Redcurrencysaleordcrmapi_ptype = "";
            public const string QueryApi_HH_RedcurrencysaleordcrmapiCount_ptype = "";
            public const string Queryapi_rptype_wbhzptype = "";
        }

        public static class InsertTableDataType
        {
            public const string HHInsertHttpBillLoglXt = "";
            public const string InserSavePromoHttpPtpype = "";
        }

        public static class UpdateTableDataType
        {
            public const string UpdateSethttpPricQty = "";
            public const string UpdateSetPriceOrQtyOrComment = "";
            public const string UpdateSaveUpdateHttpBill = "";
        }

        public static class DeleteTableDataType
        {
            public const string DeleteBoolHttpBillBtype = "";
            public const string DeledeHHSQLPtype = "";
            public const string DeleteDelHttpPtype = "";
            public const string DeleteClearHttpPromoPtype = "";
        }

        public static class SaveTableDataType
        {
            public const string SaveAddHttpBill = "";
        }
    }
}
