using System.Collections.Generic;
namespace Model.JsonClass
{
    public class PtypeCollectionAddObject
    {
        public string Ent_ID { get; set; }
        public List<string> pTypeId { get; set; }
        public string User_Id { get; set; }
    }
}
