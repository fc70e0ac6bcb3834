using System;
namespace Model
{
    public class UserPCZTModel
    {
        public string cpuxh { get; set; }
        public string cpuyzbh { get; set; }
        public DateTime czsj { get; set; }
        public string dpInfoGuid { get; set; }
        public string dycpm { get; set; }
        public DateTime gzsj { get; set; }
        public string hdyzhbh { get; set; }
        public string userGuid { get; set; }
    }
}
