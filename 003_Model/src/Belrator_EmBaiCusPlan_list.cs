/*
 * Holds one route-position row as plain data in the same shape as Belrator_EmBaiCusPlan: string
 * fields start empty except _num, which starts null; properties pass values through unchecked; and
 * the four auto-properties at the end start null.
 */
namespace Model
{
    //连锁洗车师路线位置表
    public class Belrator_EmBaiCusPlan_list
    {
        /// <summary>
        /// _num has no initializer, so Num on a new row reads null.
        /// </summary>
        private string _num;
        private string _billid = string.Empty;
        private string _Customerid = string.Empty;
        private string _CustomerName = string.Empty;
        private string _image = string.Empty;
        /// <summary>
        /// Sort is a string, so ordering rows by it compares text: under ordinal comparison "10"
        /// comes before "9" unless the reader first parses it to a number.
        /// </summary>
        private string _Sort = string.Empty;
        private string _comment = string.Empty;
        private string _deleted = string.Empty;
        private string _isstop = string.Empty;
        private string _xiwamaxtime = string.Empty;
        public Belrator_EmBaiCusPlan_list() { }

        /// <summary>
        /// 序号
        /// </summary>
        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// 位置
        /// </summary>
        public string Sort
        {
            set { _Sort = value; }
            get { return _Sort; }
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
        /// 单据ID
        /// </summary>
        public string Billid
        {
            // Billid links each position row to its Belrator_EmBaiCusPlan.
            set { _billid = value; }
            get { return _billid; }
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string Customerid
        {
            set { _Customerid = value; }
            get { return _Customerid; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            set { _CustomerName = value; }
            get { return _CustomerName; }
        }
        /// <summary>
        /// 图片
        /// </summary>
        public string Image
        {
            set { _image = value; }
            get { return _image; }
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
        /// Deleted and Isstop are plain strings with no true or false text defined in this class.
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

        public string BillNumberId { get; set; }
        public string Cfyid { get; set; }
        /// <summary>
        /// CusId and Customerid are separate properties. Assigning one leaves the other at its
        /// default, which is null for CusId and empty for Customerid.
        /// </summary>
        public string CusId { get; set; }
        public string Ver { get; set; }
    }
}
