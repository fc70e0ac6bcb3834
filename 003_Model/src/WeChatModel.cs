namespace Model
{
    /// <summary>
    /// Container for chat-app lookup and result types. Like Web_Query, it carries no state of its
    /// own.
    /// </summary>
    public class WeChatModel
    {
        /// <summary>
        /// The parameterless constructor keeps the type creatable by serializers and binders.
        /// </summary>
        public WeChatModel()
        { }

        /// <summary>
        /// Chat-app user lookup. SysID is described as the system identifier joined with the login
        /// account, so it carries both parts in one string, while LoginID carries the account
        /// alone.
        /// </summary>
        public class GetUserData
        {
            /// <summary>
            /// Required for parameterless construction during deserialization.
            /// </summary>
            public GetUserData()
            { }

            /// <summary>
            /// 查询-系统标识+登陆账号
            /// </summary>
            public string SysID { get; set; }
            /// <summary>
            /// 查询-登陆账号
            /// </summary>
            public string LoginID { get; set; }
            /// <summary>
            /// 查询-手机
            /// </summary>
            public string Mobile { get; set; }
            /// <summary>
            /// 查询-微信标识
            /// </summary>
            public string WeChatID { get; set; }
            /// <summary>
            /// 查询-当事人
            /// </summary>
            public string Person { get; set; }
            /// <summary>
            /// 查询-状态
            /// </summary>
            public string State { get; set; }
            /// <summary>
            /// 查询-备注
            /// </summary>
            public string Comment { get; set; }





            public string CompanyName { get; set; }
            public string DepartMentPreRight { get; set; }
            public string EmployeeID { get; set; }
            public string FullName { get; set; }
            public string Paircing { get; set; }
            public string PddType { get; set; }
            public string RoleId { get; set; }
        }
        
        /// <summary>
        /// Generic tree-node result shared by type lookups. Here Sonnum is described as sibling
        /// order and Soncount as the number of children, which differs from the query types where
        /// Sonnum is a "0"/"1" flag.
        /// </summary>
        public class ReturnWhere
        {
            /// <summary>
            /// 返回实体对象-查询对象
            /// </summary>
            public ReturnWhere()
            { }
            /// <summary>
            /// 查询对象-类别标识
            /// </summary>
            public string TypeID { get; set; }
            /// <summary>
            /// 查询对象-类别上级ID
            /// </summary>
            public string ParID { get; set; }
            /// <summary>
            /// 查询对象-级效码数
            /// </summary>
            public string Leveal { get; set; }
            /// <summary>
            /// 查询对象-层级排序
            /// </summary>
            public string Sonnum { get; set; }
            /// <summary>
            /// 查询对象-下级数
            /// </summary>
            public string Soncount { get; set; }
            /// <summary>
            /// 查询对象-用户编码
            /// </summary>
            public string UserCode { get; set; }
            /// <summary>
            /// 查询对象-名称
            /// </summary>
            public string FullName { get; set; }  
        }


        /// <summary>
        /// Bill-type result. Its lowercase property names are part of the serialized shape, so
        /// renaming one changes the output key.
        /// </summary>
        public class ReturnBillNameWhere
        {
            /// <summary>
            /// 返回实体对象-单据类型对象
            /// </summary>
            public ReturnBillNameWhere()
            { }
            /// <summary>
            /// 单据类型对象-单据类型
            /// </summary>
            public string billtype { get; set; }
            /// <summary>
            /// 单据类型对象-单据类型名称
            /// </summary>
            public string billname { get; set; }
            /// <summary>
            /// 单据类型对象-单据前缀
            /// </summary>
            public string billhead { get; set; }
            /// <summary>
            /// 单据类型对象-上级名称
            /// </summary>
            public string typename { get; set; }
            /// <summary>
            /// 单据类型对象-上级类型标识
            /// </summary>
            public string billtypeid { get; set; }
        }
        /// <summary>
        ///员工日报单据-当我汇总表
        /// </summary>
        public class ReportDaySumMaryModel
        { 
            /// <summary>
            /// 数量
            /// </summary> 
            public string saleqty { get; set; }
            /// <summary>
            /// 金额
            /// </summary>
            public string saletotal { get; set; }
            /// <summary>
            /// 数量
            /// </summary>
            public string backsaleqty { get; set; }
            /// <summary>
            /// 金额
            /// </summary>
            public string backsaletotal { get; set; }
            /// <summary>
            ///回笼
            /// </summary>
            public string CollectionBillTotal { get; set; }
            /// <summary>
            /// 登陆账号
            /// </summary>
            public string loginid { get; set; }
            /// <summary>
            /// 姓名
            /// </summary>
            public string loginname { get; set; }
        
        }
    }
}
