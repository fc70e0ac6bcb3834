namespace Model.JsonClass
{
    public class Belrator_FunctionHelpDescription
    {
        public string HelpText { get; set; }
        public string RowRequestExample { get; set; }
        public string RowReturnExample { get; set; }
        public string Title { get; set; }
    }
}
