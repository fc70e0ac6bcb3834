namespace Model.JsonClass
{
    public class ReqDataObject
    {
        public string SingletonHolder0463 { get; set; }
        public System.Collections.Generic.Dictionary<string, string> SingletonHolder055 { get; set; }
    }
}
