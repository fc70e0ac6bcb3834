namespace Model.JsonClass
{
    public class GetCheckDownLoadStateObject
    {
        public string ProCode { get; set; }
    }
}
