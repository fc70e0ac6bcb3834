using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitAutoSignByOffLineObject
    {
        public string databaseName { get; set; }
        public string EditionName { get; set; }
        public List<SignDataListObject> signDataList { get; set; }
        public List<SignDataListObject> SignDataList { get => signDataList; set => signDataList = value; }
        public string UserName { get; set; }
        public string Zt { get; set; }
    }
}
