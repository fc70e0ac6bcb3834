namespace Model.JsonClass
{
    public class GetOrderCallBodyList
    {
        public string ASSID { get; set; }
        public string BillCode { get; set; }
        public string BillType { get; set; }
        public string DbName { get; set; }
        public string DBName { get => DbName; set => DbName = value; }
        public string DBSite { get; set; }
        public string EditionName { get; set; }
        public string PID { get; set; }
        public string saleid { get; set; }
        public string sqlWhere { get; set; }
        public string Statutes { get; set; }
        public string typeid { get; set; }
        public string Uscan99name { get; set; }
        public string ActivityId { get; set; }
        public string Ids { get; set; }
        public string Type { get; set; }

        public static string GetActivityId(GetOrderCallBodyList back)
        {
            return back.ActivityId;
        }

        public static string GetIds(GetOrderCallBodyList back)
        {
            return back.Ids;
        }

        public static string GetType(GetOrderCallBodyList back)
        {
            return back.Type;
        }
    }
}
