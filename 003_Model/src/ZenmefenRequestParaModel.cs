namespace Model
{
    /// <summary>
    /// 迦环通系统请求传参实体
    /// </summary>
    public class ZenmefenRequestParaModel
    {
        /// <summary>
        /// Envelope for requests to the external system: Method, Date and Token wrap ReqData.
        /// ReqData is typed as object, so any payload serializes through it.
        /// SubmitModuleUseDataModel has the same envelope with a typed ReqDataModel.
        /// </summary>
        public ZenmefenRequestParaModel()
        { }
        /// <summary>
        /// 方法
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 身份验证
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// 请求参数
        /// </summary>
        public object ReqData { get; set; }
    }
}
