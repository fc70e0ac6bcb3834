namespace Model.JsonClass
{
    public class GetPTypeDetailInfoObject
    {
        public string DbName { get; set; }
        public string LoginID { get; set; }
        public string LoginId { get => LoginID; set => LoginID = value; }
        public string PTypeID { get; set; }
        public string PTypeId { get => PTypeID; set => PTypeID = value; }
        public string STOCKID { get; set; }
        public string EditionName { get; set; }

        public string getModelEditionName()
        {
            return EditionName;
        }
    }
}
