/*
 * Describes one employee entry as a set of string properties, each backed by a private field. Most
 * fields start as empty strings. The type ID, ParID, Leveal, Sonnum and Soncount fields start as
 * null, so reading an unset property returns either "" or null depending on which one is read.
 * Unlike Daily, the class carries no Serializable attribute.
 */
namespace Model
{
	/// <summary>
	/// Employee:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public class Employee
    {
        public Employee()
		{}
		#region Model
		/// <summary>
		/// These five fields have no initializer and stay null until set, so calling a member such
		/// as Length on them before assignment throws.
		/// </summary>
		private string _typeid_;
		private string _parid;
		private string _leveal;
		private string _sonnum;
		private string _soncount;
		/// <summary>
		/// From here on every field defaults to an empty string, so an unset value reads as ""
		/// rather than null.
		/// </summary>
		private string _stypeid_="";
		private string _isemployee="";
		private string _usercode="";
		private string _fullname="";
		private string _tel="";
		private string _area="";
		private string _mophone="";
		private string _email="";
		private string _birthday="";
		private string _namepy="";
		private string _comment="";
        private string _xiwamaxnumber = "";
        private string _RowIndex = "";
        private string _IsStop = "";
        private string _Deleted = "";

        /// <summary>
        /// IsStop and Deleted hold flags as text; the class does not limit which strings a caller
        /// may store in them.
        /// </summary>
        public string IsStop
        {
            set { _IsStop = value; }
            get { return _IsStop; }
        }
        public string Deleted
        {
            set { _Deleted = value; }
            get { return _Deleted; }
        }
        public string STypeID_
        {
            set { _stypeid_ = value; }
            get { return _stypeid_; }
        }
        public string RowIndex
        {
            set { _RowIndex = value; }
            get { return _RowIndex; }
        }
        /// <summary>
        /// 最大锡瓦数
        /// </summary>
        public string xiwamaxnumber
        {
            set { _xiwamaxnumber = value; }
            get { return _xiwamaxnumber; }
        }
		public string IsEmployee
		{
			set{ _isemployee=value;}
			get{return _isemployee;}
		}
		public string TypeID_
		{
			set{ _typeid_=value;}
			get{return _typeid_;}
		}
		public string ParID
		{
			set{ _parid=value;}
			get{return _parid;}
		}
		public string Leveal
		{
			set{ _leveal=value;}
			get{return _leveal;}
		}
		public string Sonnum
		{
			set{ _sonnum=value;}
			get{return _sonnum;}
		}
		public string Soncount
		{
			set{ _soncount=value;}
			get{return _soncount;}
		}
		public string UserCode
		{
			set{ _usercode=value;}
			get{return _usercode;}
		}
		public string FullName
		{
			set{ _fullname=value;}
			get{return _fullname;}
		}
		public string Tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		public string Area
		{
			set{ _area=value;}
			get{return _area;}
		}
		public string MoPhone
		{
			set{ _mophone=value;}
			get{return _mophone;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public string Birthday
		{
			set{ _birthday=value;}
			get{return _birthday;}
		}
		public string NamePy
		{
			set{ _namepy=value;}
			get{return _namepy;}
		}
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
		}
		#endregion Model
		
        }
    }
