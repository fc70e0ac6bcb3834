/*
 * Holds one plan header as plain data. The private string fields start as string.Empty, except
 * _num, which has no initializer and so starts null, and each property passes its value through
 * unchanged with no validation. BillDate and flags such as Deleted and Isstop are strings, so the
 * meaning of their text is left to whatever reads them. The five auto-properties at the end start
 * null.
 */
namespace Model
{
    //连锁派工计划表
    public class Belrator_EmBaiCusPlan
    {
        /// <summary>
        /// Num reads null, not empty, on a new plan because _num has no initializer.
        /// </summary>
        private string _num;
        private string _billid = string.Empty;
        private string _ETypeid = string.Empty;
        private string _Name = string.Empty;
        private string _ETypeName = string.Empty;
        private string _BillDate = string.Empty;
        private string _address = string.Empty;
        private string _comment = string.Empty;
        private string _deleted = string.Empty;
        private string _isstop = string.Empty;
        private string _xiwamaxtime = string.Empty;
        public Belrator_EmBaiCusPlan() { }
        /// <summary>
        /// Address
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }

        /// <summary>
        /// xiwamaxtime
        /// </summary>
        public string xiwamaxtime
        {
            set { _xiwamaxtime = value; }
            get { return _xiwamaxtime; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// 单据ID
        /// </summary>
        public string Billid
        {
            // Billid ties the plan to its route-position rows in Belrator_EmBaiCusPlan_list.
            set { _billid = value; }
            get { return _billid; }
        }
        /// <summary>
        /// 员工ID
        /// </summary>
        public string ETypeid
        {
            set { _ETypeid = value; }
            get { return _ETypeid; }
        }
        /// <summary>
        /// 路线名称
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        /// <summary>
        /// 计划员名称
        /// </summary>
        public string ETypeName
        {
            set { _ETypeName = value; }
            get { return _ETypeName; }
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string BillDate
        {
            set { _BillDate = value; }
            get { return _BillDate; }
        }
        /// <summary>
        /// 注释
        /// </summary>
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }

        /// <summary>
        /// Deleted, like Isstop, is a free string; this class does not say which text means true.
        /// </summary>
        public string Deleted
        {
            set { _deleted = value; }
            get { return _deleted; }
        }

        /// <summary>
        /// 是否停用
        /// </summary>
        public string Isstop
        {
            set { _isstop = value; }
            get { return _isstop; }
        }

        /// <summary>
        /// BillNumberId is an auto-property separate from Billid, and the two are not kept in step.
        /// Its casing also differs from the BillNumberID used on other models, which matters to
        /// case-sensitive mapping.
        /// </summary>
        public string BillNumberId { get; set; }
        public string File_Pass { get; set; }
        public string File_Status { get; set; }
        public string LoginId { get; set; }
        public string LoginName { get; set; }
    }
}
