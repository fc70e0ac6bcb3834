namespace Model.JsonClass
{
    public class GetFunctionHelpDescriptionObject
    {
        public string EditionName { get; set; }
        public string FunctionID { get; set; }
        public string DbName { get; set; }
    }
}
