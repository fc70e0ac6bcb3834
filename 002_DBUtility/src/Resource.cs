namespace DBUtility
{
    /// <summary>
    /// 资源文本(不在源码中，均为空)
    /// </summary>
    public static class Resource
    {
        public static readonly string AND = "";
        public static readonly string AND_CategoryID = "";
        public static readonly string AND_CompanyStayTime = "";
        public static readonly string AND_EndDate = "";
        public static readonly string AND_FullName_LIKE_N___ = "";
        public static readonly string AND_StateType__0 = "";
        public static readonly string AND_State__0 = "";
        public static readonly string AND_State__Unime_0_ = "";
        public static readonly string AND_StorageStayTime = "";
        public static readonly string AND_UserId = "";
        public static readonly string AND__Disable_0_UserId = "";
        public static readonly string COALESCE_SUM__ = "";
        public static readonly string CheckTableSql_ = "";
        public static readonly string CheckTableSql_End = "";
        public static readonly string CheckTable_0 = "";
        public static readonly string Company = "";
        public static readonly string SELECT_COUNT_1___FROM__Copy_RowId_0 = "";
        public static readonly string SELECT_COUNT_1___FROM__Disable_RowId_Disable_0 = "";
        public static readonly string SELECT___AS_0___FROM___AS_1___WHERE_2 = "";
        public static readonly string SeparatorReplacement = "";
        public static readonly string StateAll = "";
        public static readonly string StateContractIscheck = "";
        public static readonly string Storage = "";
        public static readonly string TableNameCopy = "";
        public static readonly string WHERE_StayTime_Day__MenuID___1 = "";
        public static readonly string WHERE___AS_0___StartObject__Please_StopObject = "";
        public static readonly string _ = "";
        public static readonly string _1 = "";
        public static readonly string _9 = "";
        public static readonly string __19 = "";
        public static readonly string _____ = "";
        public static readonly string sql__0__1__SELECT_RowId_AS_MenuID___IDList_Stay = "";
        public static readonly string sql___AS__0___SELECT_RowId__1__2__3__4___FROM__Copy__1__0___WHERE_T_RowId_NOT_IN__SELECT_TOP__5__T_RowId_FROM__Copy___1__AS_T_WHERE__0__2__3__4__Ord_ORDER_BY_T_RowId = "";
        public static readonly string sql___AS__0___SELECT_RowId__1__2__3__4___FROM__Disable__1__0__Disable___WHERE_Disable_NOT_IN__SELECT_TOP__5__T_Disable_FROM__Disable__1__0_AS_T_WHERE__0__T_Disable_Disable_1_Ord_ORDER_BY_Disable = "";
    }
}

namespace DBUtility
{
    /// <summary>
    /// 资源文本(不在源码中，均为空)
    /// </summary>
    public static class ResourceManager
    {
        public static string GetString(string name)
        {
            return "";
        }
    }
}
