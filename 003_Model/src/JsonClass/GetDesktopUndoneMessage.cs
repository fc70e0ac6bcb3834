namespace Model.JsonClass
{
    public class GetDesktopUndoneMessage
    {
        public string BTypeID { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string RoleID { get; set; }
    }
}
