namespace Model.JsonClass
{
    public class VisitNotSign
    {
        public string BaiFData { get; set; }
        public string Hash { get; set; }
        public string QdTime { get; set; }
        public string QhdId { get; set; }
        public string QhdType { get; set; }
        public string UserID { get; set; }
        public string WeizDZ { get; set; }
        public string WeizJD { get; set; }
        public string WeizSD { get; set; }
        public string WeizX { get; set; }
        public string WeizY { get; set; }
        public string ZdName { get; set; }
    }
}
