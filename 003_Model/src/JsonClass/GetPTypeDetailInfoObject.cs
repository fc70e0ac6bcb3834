namespace Model.JsonClass
{
    public class GetPTypeDetailInfoObject
    {
        public string DbName { get; set; }
        public string LoginID { get; set; }
        public string LoginId { get; set; }
        public string PTypeID { get; set; }
        public string PTypeId { get; set; }
        public string STOCKID { get; set; }
        public string EditionName { get; set; }

        public string getModelEditionName()
        {
            return EditionName;
        }
    }
}
