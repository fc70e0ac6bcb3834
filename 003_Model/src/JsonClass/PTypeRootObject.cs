using System.Collections.Generic;
namespace Model.JsonClass
{
    public class PTypeRootObject
    {
        public string BarCode { get; set; }
        public string BillCode { get; set; }
        public string ClientId { get; set; }
        public string Data { get; set; }
        public List<DataItem> data { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public List<FilesItem> files { get; set; }
        public string FullName { get; set; }
        public string ID { get; set; }
        public string ImageName { get; set; }
        public string ImageType { get; set; }
        public List<InsertImageListItem> InsertImageList { get; set; }
        public string NewName { get; set; }
        public List<PicPathItem> PicPath { get; set; }
        public string PtypeList { get; set; }
        public string PTypeName { get; set; }
        public List<PTypesItem> PTypes { get; set; }
        public string roIn { get; set; }
        public string ShopID { get; set; }
        public string Token073 { get; set; }
        public string Token137 { get; set; }
        public List<UnitListItem> UnitList { get; set; }
        public List<UnitList> UnitLists { get; set; }
        public string UserClientIP { get; set; }
        public string UserCode { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }

        public class DataItem
        {
            public string cpTypeID { get; set; }
            public string image { get; set; }
        }

        public class FilesItem
        {
            public string content { get; set; }
            public string name { get; set; }
        }

        public class PicPathItem
        {
            public string FileMD5 { get; set; }
            public string FilePath { get; set; }
        }

        public class PTypesItem
        {
            public List<BarCodeData> BarcodeData { get; set; }
            public string ptypeId { get; set; }
        }

        public class UnitListItem
        {
            public string fFormat { get; set; }
            public string fKeyNo { get; set; }
            public string fOffNO { get; set; }
            public string fUnit { get; set; }
            public List<MasterStorageItem> MasterStorage { get; set; }
            public List<PriceDataItem> PriceData { get; set; }

            public class MasterStorageItem
            {
                public string fTypeID { get; set; }
            }

            public class PriceDataItem
            {
                public string Card { get; set; }
                public string FirPrice { get; set; }
            }
        }

        public class InsertImageListItem
        {
            public string ImageBase64 { get; set; }
            public string ImageCode { get; set; }
        }
    }
}
