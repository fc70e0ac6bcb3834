namespace Model.JsonClass
{
    public class AddNewBtypeRootObject
    {
        public string Address { get; set; }
        public string Btype { get; set; }
        public string BusinessAssitant { get; set; }
        public string ContractID { get; set; }
        public string CorporateName { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string Field_Name { get; set; }
        public string Field5 { get; set; }
        public string Function_Status { get; set; }
        public string KestrelVault { get; set; }
        public string ModelCode { get; set; }
        public string NFunction { get; set; }
        public string Note { get; set; }
        public string PDADateTime { get; set; }
        public string PriceType { get; set; }
        public string PriceTypeName { get; set; }
        public string Registerer { get; set; }
        public string SelfIDNumber { get; set; }
        public string Tel { get; set; }
        public string Token028 { get; set; }
    }
}
