namespace Resources
{
    /// <summary>
    /// 资源文本(不在源码中，均为空)
    /// </summary>
    public static class Resource
    {
        public static readonly string Cmd_AddSavePromoGive_UpdatePromoGive = "";
        public static readonly string Cmd_CreatePromoPtype_List_QueryPromoPtype_List = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPriceMIN_List = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_DepositCJ = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_DepositLJ = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_Discount = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_Fee = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_KList = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_LicengList = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_LirunList = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_List = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_MList = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_SList = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_Status = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_Type = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_UChk = "";
        public static readonly string Cmd_CreatePromoPtype_List_Table_PromoPtype_XSSLList = "";
        public static readonly string Cmd_GetPromoGive_Sql = "";
        public static readonly string Cmd_GetPromoGive_SqlConn_CXBeginDate = "";
        public static readonly string Cmd_GetPromoGive_SqlConn_CXEndDate = "";
        public static readonly string Cmd_GetPromoGive_SqlConn_LDBeginDate = "";
        public static readonly string Cmd_GetPromoGive_SqlConn_LDEndDate = "";
        public static readonly string Cmd_GetPromoGive_SqlConn_PromoName = "";
        public static readonly string Cmd_GetPromoGive_SqlConn_Ptypeid = "";
        public static readonly string Cmd_GetPromoGive_SqlConn_SaleitemId = "";
        public static readonly string Cmd_GetPromoGive_SqlCount = "";
        public static readonly string Cmd_SavePromoGive_Promogive = "";
        public static readonly string Cmd_SavePromoGive_Promogive_Query = "";
        public static readonly string Cmd_SavePromoGive_Promogive_QueryCount = "";
        public static readonly string Cmd_SetPtypeqty = "";
    }

    /// <summary>
    /// 资源文本(不在源码中，均为空)
    /// </summary>
    public static class SQLStrings
    {
        public static readonly string Common_GetExchangePrizeReportSummary = "";
        public static readonly string Common_GetExchangePrizeReport_AccumulativePay = "";
        public static readonly string Common_GetExchangePrizeReport_Count = "";
        public static readonly string Common_GetExchangePrizeReport_Page = "";
    }

    /// <summary>
    /// 提示文本(不在源码中，均为空)
    /// </summary>
    public static class TempMessages
    {
        public static string GetMessages(int id)
        {
            return "";
        }
    }
}
