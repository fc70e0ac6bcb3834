namespace Model.JsonClass
{
    public class ReturnList
    {
        public string co1 { get; set; }
        public string co2 { get; set; }
        public string data { get; set; }
        public string ErrCaption { get; set; }
        public string error_code { get; set; }
        public string error_msg { get; set; }
        public string ErrorMsg { get; set; }
        public string IfOk { get; set; }
        public string List_Message { get; set; }
        public string List_Msg { get; set; }
        public string List_Result { get; set; }
        public string Msg { get; set; }
        public string nRetID { get; set; }
        public string ReturnValue { get; set; }
        public string sErrorMessage { get; set; }
        public string sMsg { get; set; }
        public string ValueCaption { get; set; }
    }
}
