namespace Model
{
    /// <summary>
    /// Column names and codes of the product information answers. A page number less
    /// NewRow_GetStockInfo_RetCode_Succ gives the zero-based page.
    /// </summary>
    public static class ConstData
    {
        public const int NewRow_GetStockInfo_GetPageInfo = 0;
        public const int NewRow_GetStockInfo_RetCode_Succ = 1;
        public const string NewRow_Flag = "Flag";
        public const string Flag_Succ = "0";
        public const string DBw = "数据库访问失败";
        public const string Comm_PTypeCode = "PTypeCode";
        public const string Comm_PicturesName = "PicturesName";
        public const string Comm_PicturesType = "PicturesType";
        public const string Comm_PicturesTxt = "PicturesTxt";
    }
}
