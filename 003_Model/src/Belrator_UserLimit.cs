/*
 * Holds one permission record as plain string fields behind get/set properties, with no validation
 * or conversion, so every value, including numeric-looking ones such as the xiwamaxtime day count,
 * travels as text.
 */
namespace Model
{
	/// <summary>
	/// 权限数据库模型
	/// </summary>
	public class Belrator_UserLimit
	{
		/// <summary>
		/// _num is the only field without an initializer, so Num reads null on a fresh instance,
		/// while every other property reads an empty string.
		/// </summary>
		private string _num;
		private string _typeid_="";
		private string _sort="";
        private string _sortname = "";
        private string _limittype="";
        private string _limitname = "";
		private string _limitvalue="";
        private string _deleted = "";
        private string _comment = "";
        private string _xiwamaxtime = "";//信用下放控制最长使用天数 
        /// <summary>
        /// The empty constructor keeps these field defaults, so callers fill values through the
        /// setters.
        /// </summary>
        public Belrator_UserLimit()
		{}
        public string xiwamaxtime
        {
            set{ _xiwamaxtime=value;}
            get{return _xiwamaxtime;}
        }
        public string Deleted
        {
            set { _deleted = value; }
            get { return _deleted; }
        }
        public string Num
		{
			set{ _num=value;}
			get{return _num;}
		}
		public string TypeID_
		{
			set{ _typeid_=value;}
			get{return _typeid_;}
		}
		public string Sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
        public string SortName
        {
            set { _sortname = value; }
            get { return _sortname; }
        }
        public string LimitType
		{
			set{ _limittype=value;}
			get{return _limittype;}
		}
        public string LimitName
        {
            set { _limitname = value; }
            get { return _limitname; }
        }
        public string LimitValue
		{
			set{ _limitvalue=value;}
			get{return _limitvalue;}
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
	}
}
