namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 打印单据上传（单据 InfoNo，机构 OperatorId）
        /// </summary>
        public virtual object UpLoadPrint(string DbName, string InfoNo, string OperatorId)
        {
            // where the print is uploaded is not in the repository: empty answer
            return null;
        }
    }
}
