namespace Model.JsonClass
{
    public class AddNewBtypeRootObject
    {
        public string Btype { get; set; }
        public string BusinessAssitant { get; set; }
        public string ContractID { get; set; }
        public string CorporateName { get; set; }
        public string DbName { get; set; }
        public string Field_Name { get; set; }
        public string Field5 { get; set; }
        public string Function_Status { get; set; }
        public string NFunction { get; set; }
        public string Note { get; set; }
        public string PDADateTime { get; set; }
        public string PriceType { get; set; }
        public string PriceTypeName { get; set; }
        public string Registerer { get; set; }
        public string SelfIDNumber { get; set; }
    }
}
