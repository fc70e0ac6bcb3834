namespace Model.JsonClass
{
    public class VipCardConsumptionObject
    {
        public string _LoginId { get; set; }
        public string beginDate { get; set; }
        public string CardIdentificationNumbering { get; set; }
        public string endDate { get; set; }
        public string Ent_ID { get; set; }
        public string StyleName { get; set; }
        public string User_Id { get; set; }
    }
}
