namespace Model.JsonClass
{
    public class LookBtypeImageRootObject
    {
        public string AccBook { get; set; }
        public string Account { get; set; }
        public string EditionName { get; set; }
    }
}
