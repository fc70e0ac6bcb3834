namespace Model.JsonClass
{
    public class SubmitAddOrEditBtype
    {
        public string AccBook { get; set; }
        public string addOrEditFormCZFlag { get; set; }
        public string addOrEditFormID { get; set; }
        public string addOrEditFormType { get; set; }
        public string addOrEditFormUserID { get; set; }
        public string BtypeClass { get; set; }
        public string BtypeID { get; set; }
        public string chipType { get; set; }
        public string databaseName { get; set; }
        public string EmployeesClass { get; set; }
        public string Fields { get; set; }
        public string InterfaceID { get; set; }
        public string LoginID { get; set; }
        public string Mode { get; set; }
        public string OperateType { get; set; }
        public string ProfileId { get; set; }
        public string proVersion { get; set; }
        public string TableName { get; set; }
        public string TagIDs { get; set; }
        public string testClass { get; set; }
        public string testType { get; set; }
        public string traveChildTreeData { get; set; }
        public string type { get; set; }
        public string userName { get; set; }
    }
}
