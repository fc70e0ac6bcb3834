namespace BLL.Interface
{
    public partial class SubmitBill
    {
        /// <summary>
        /// 保存不属于单据的照片（行程等），照片名为 PhotoName
        /// </summary>
        public bool NoAddPhoto(string BillType, string DbName, string Photo, string FillName, string PhotoName)
        {
            return new DBUtility.ImageQueryService().photographImage(Photo, FillName, PhotoName, DbName).Count > 0;
        }
    }
}
