namespace Model
{
    /// <summary>
    /// Names the product unit extension query reads: its table and the column it sorts on.
    /// </summary>
    public static class SysSet
    {
        public const string cst_PType_Unit_Ext_Table = "PType_Units_Ext";
        public const string cst_PType_Unit_Ext_OrderBy = "PTypeID";
    }
}
