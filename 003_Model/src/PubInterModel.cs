namespace Model
{
    /// <summary>
    /// Tenant and database descriptor. ZTCode is typed as object, so the tenant code keeps whatever
    /// runtime type it was assigned or deserialized as.
    /// </summary>
    public class PubInterModel
    {
        /// <summary>
        /// Parameterless constructor for serializer use.
        /// </summary>
        public PubInterModel()
        { }

        /// <summary>
        /// 租户标识
        /// </summary>
        public object ZTCode { get; set; }
        /// <summary>
        /// 版本名称
        /// </summary>
        public string  EditionName { get; set; }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DBName { get; set; }
    }
}
