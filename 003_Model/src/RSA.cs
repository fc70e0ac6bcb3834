/*
 * Plain data holders for registration codes and their replies, request envelopes, paged search
 * filters, check-in records and image collections. The only logic is property storage, a lazily
 * created list and a few alias properties. Most values are strings, so dates, coordinates, counts
 * and amounts travel as text, and any parsing or checking happens in the code that reads them.
 * MethodClass can carry any payload and nests a ServerRegDecode. Belrator_UpimageModel holds lists
 * of Belrator_UpimageDetaModel rows. Some classes expose two or three names over one stored value,
 * while other look-alike names are stored separately.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Model
{
    /// <summary>
	/// 注册码表
    /// </summary>
    public class Belrator_Register
    {
        /// <summary>
        /// Each field backs exactly one property in the Model region below. The properties only
        /// store and return it, so a value comes back unchanged, null included.
        /// </summary>
        private string _FirstStartTime;
        private string _RegisterTime;
        private string _pchardware;
        private string _RegisterEndTime;
        private string _RegisterUsercount;
        private string _RegisterHardWareInfo;
        private string _Type;
        private string _IsStop;
        /// <summary>
        /// The empty constructor leaves every field null, so callers must fill the record through
        /// the setters.
        /// </summary>
        public Belrator_Register()
        { }
        #region Model
        /// <summary>
        /// Times here are plain text with no enforced format. Comparing or ordering FirstStartTime,
        /// RegisterTime or RegisterEndTime needs parsing by the caller, and an empty or malformed
        /// value is accepted without complaint.
        /// </summary>
        public string FirstStartTime
        {
            set { _FirstStartTime = value; }
            get { return _FirstStartTime; }
        }
        public string Pchardware
        {
            set { _pchardware = value; }
            get { return _pchardware; }
        }
        public string RegisterTime
        {
            set { _RegisterTime = value; }
            get { return _RegisterTime; }
        }
        public string RegisterEndTime
        {
            set { _RegisterEndTime = value; }
            get { return _RegisterEndTime; }
        }
        /// <summary>
        /// This is a count held as a string. A non-numeric value is stored as given and only fails
        /// wherever something later parses it.
        /// </summary>
        public string RegisterUsercount
        {
            set { _RegisterUsercount = value; }
            get { return _RegisterUsercount; }
        }
        public string RegisterHardWareInfo
        {
            set { _RegisterHardWareInfo = value; }
            get { return _RegisterHardWareInfo; }
        }
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        public string IsStop
        {
            set { _IsStop = value; }
            get { return _IsStop; }
        }
        #endregion Model

        /// <summary>
        /// These auto-properties sit outside the Model region and have no explicit backing fields.
        /// Like the rest of the class, they start null.
        /// </summary>
        public string Key { get; set; }
        public string RequestApiKey { get; set; }
        public string VirtualName { get; set; }
        public string Virtualname1 { get; set; }
        public string Virtualname2 { get; set; }
        public string XLH { get; set; }
    }
    //注册用户签到微站记录码表
    public class RegisterUserInfo
    {
        /// <summary>
        /// The empty constructor leaves all properties null, including the date strings, which
        /// carry no format rule here.
        /// </summary>
        public RegisterUserInfo()
        { }
        /// <summary>
        /// 手机编号
        /// </summary>
        public string DeviceID { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginDate { get; set; }
        /// <summary>
        /// 到期时间
        /// </summary>
        public string LastDate { get; set; }
        /// <summary>
        /// State and the lowercase status further down are separate properties with their own
        /// storage. Setting one leaves the other unchanged, so readers must check whichever one the
        /// writer filled.
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        public string status { get; set; }
        public string ygid { get; set; }
        public string yhsubbranchid { get; set; }
    }
    //注冊返回涚类
    public class ReTurnReger
    {
        /// <summary>
        /// The empty constructor leaves both reply field sets null.
        /// </summary>
        public ReTurnReger()
        { }
        /// <summary>
        /// ReCode and ReMessage are independent of the lowercase code and message below. A reply
        /// filled through one pair leaves the other pair null, so a reader checking the wrong pair
        /// sees nothing.
        /// </summary>
        public string ReCode { get; set; }
        public string ReMessage { get; set; }
        public string ReValue { get; set; }

        public string code { get; set; }
        public string Enkey { get; set; }
        public string message { get; set; }
        public string Ra { get; set; }
    }
    /// <summary>
    /// A request envelope. Because ReqData is typed as object, any payload can be attached, and
    /// readers must cast it back to the type the sender used, or the cast fails at run time.
    /// </summary>
    public class MethodClass
    {
        public MethodClass()
        { }
        /// <summary>
        /// 方法(注册码验证为VerificationCode,业务登录为PublicLogin)
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// 请求发送时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 唯一码加密字符串
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// 发送的数据
        /// </summary>
        public object ReqData { get; set; }

        /// <summary>
        /// Like Date above, CreateTime is text, and nothing here links the two or checks their
        /// format.
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// Devfiller starts null. Reading Devfiller.CodeNumber or another member without first
        /// checking or assigning Devfiller throws a NullReferenceException.
        /// </summary>
        public ServerRegDecode Devfiller { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Theenkey is stored on its own and is not tied to Enkey on ReTurnReger or to Enkeystr on
        /// ServerRegDecode. Nothing in these classes copies a value between them.
        /// </summary>
        public string Theenkey { get; set; }
    }
    //注册码解密
    public class ServerRegDecode
    {
        /// <summary>
        /// The empty constructor leaves the code number, the code and the other strings null.
        /// </summary>
        public ServerRegDecode()
        { }
        /// <summary>
        /// 生成的注册码编号
        /// </summary>
        public string CodeNumber { get; set; }
        /// <summary>
        /// 注册码
        /// </summary>
        public string ActivationCode { get; set; }

        /// <summary>
        /// These two strings are separate from CodeNumber and ActivationCode and are not derived
        /// from them.
        /// </summary>
        public string Enkeystr { get; set; }
        public string Servname { get; set; }
    }
    /// <summary>
    /// The outer class is only a container. It has no data members, and the filter types are
    /// reached as nested names such as Belrator_Select_Model.BtypeListModel.
    /// </summary>
    public class Belrator_Select_Model
    {
        public Belrator_Select_Model()
        { }
        public class BtypeListModel
        {
            public string Type { get; set; }
            public string SearchValue { get; set; }
            public string ParID { get; set; }
            /// <summary>
            /// OnlyBtype is set to 0, the same value an int gets by default. With Page 1 and
            /// PageSize 10, a filter built without paging values asks for the first page of ten
            /// rows.
            /// </summary>
            public int OnlyBtype { get; set; } = 0;
            public int Page { get; set; } = 1;
            public int PageSize { get; set; } = 10;

            public string BalanceEnd { get; set; }
            public string BalanceStart { get; set; }
            public string BaseNo { get; set; }
            public string BPID { get; set; }
            public string BrandNumber { get; set; }
            /// <summary>
            /// Like Flag and Limit below, checkDate is an int with no initializer, so it starts at
            /// 0 rather than null.
            /// </summary>
            public int checkDate { get; set; }
            public string CreateTimeEnd { get; set; }
            public string CreateTimeStart { get; set; }
            public string CustomerType { get; set; }
            public string DalamId { get; set; }
            public string DEPID { get; set; }
            public string fBaddress { get; set; }
            /// <summary>
            /// Flag is an int here but a string in StockListModel, so copying it between the two
            /// filters needs a conversion.
            /// </summary>
            public int Flag { get; set; }
            public string FRegisterTimeEnd { get; set; }
            public string FRegisterTimeStart { get; set; }
            public string FullName { get; set; }
            public string InvoiceEnd { get; set; }
            public string InvoiceStart { get; set; }
            public string InvoiceType { get; set; }
            /// <summary>
            /// Limit has no initializer and starts at 0, unlike PageSize, which starts at 10.
            /// </summary>
            public int Limit { get; set; }
            /// <summary>
            /// The sort column and direction are free text. Nothing here restricts them to known
            /// columns or values.
            /// </summary>
            public string OrderCulomu { get; set; }
            public string OrderType { get; set; }
            /// <summary>
            /// The string page is a different member from the int Page above. C# treats names that
            /// differ only in case as distinct, so a value set through one is not seen through the
            /// other, and page starts null while Page starts at 1.
            /// </summary>
            public string page { get; set; }
            /// <summary>
            /// The numbered remark slots are plain strings, and nothing here gives them a meaning
            /// or an order.
            /// </summary>
            public string Remark10 { get; set; }
            public string Remark11 { get; set; }
            public string Remark12 { get; set; }
            public string Remark4 { get; set; }
            public string Remark5 { get; set; }
            public string Remark6 { get; set; }
            public string Remark7 { get; set; }
            public string Remark8 { get; set; }
            public string Remark9 { get; set; }
            public string sBFullName { get; set; }
            public string SearchName { get; set; }
            public string StatusNum { get; set; }
            public string Title { get; set; }
            public string Unit { get; set; }
            public string VIP { get; set; }
            public string VIPTimeEnd { get; set; }
            public string VIPTimeStart { get; set; }
        }
        /// <summary>
        /// This filter shares the Page 1 and PageSize 10 defaults of BtypeListModel but has no
        /// OnlyBtype. Its ISAppPage, Limit and PageIndex are ints that start at 0.
        /// </summary>
        public class EmployeeListModel
        {
            public string Type { get; set; }
            public string SearchValue { get; set; }
            public string ParID { get; set; }
            public int Page { get; set; } = 1;
            public int PageSize { get; set; } = 10;

            public string BaseNo { get; set; }
            public string BPID { get; set; }
            public string DalamId { get; set; }
            public string DEPID { get; set; }
            public string FullName { get; set; }
            public int ISAppPage { get; set; }
            /// <summary>
            /// IsDelete is a string rather than a bool, so any text is accepted and readers decide
            /// which values count as deleted.
            /// </summary>
            public string IsDelete { get; set; }
            public int Limit { get; set; }
            public string OrderCulomu { get; set; }
            public string OrderType { get; set; }
            /// <summary>
            /// As in BtypeListModel, the string page is stored apart from the int Page and starts
            /// null.
            /// </summary>
            public string page { get; set; }
            public int PageIndex { get; set; }
            public string sBFullName { get; set; }
            public string SearchName { get; set; }
            public string Unit { get; set; }
            public string UserID { get; set; }
        }
        /// <summary>
        /// This filter has the same paging defaults. Unlike BtypeListModel, it has no lowercase
        /// page string, and its Flag is a string.
        /// </summary>
        public class StockListModel
        {
            public string Type { get; set; }
            public string SearchValue { get; set; }
            public string ParID { get; set; }
            public int Page { get; set; } = 1;
            public int PageSize { get; set; } = 10;

            public string BalanceEnd { get; set; }
            public string BalanceStart { get; set; }
            public string BPID { get; set; }
            public string BrandNumber { get; set; }
            public string CheckUseCompanyCode { get; set; }
            public string CheckUseDirectory { get; set; }
            public string CompanyShopCode { get; set; }
            public string CreateTimeEnd { get; set; }
            public string CreateTimeStart { get; set; }
            public string DalamId { get; set; }
            public string fBaddress { get; set; }
            public string Flag { get; set; }
            public string FRegisterTimeEnd { get; set; }
            public string FRegisterTimeStart { get; set; }
            public string InvoiceEnd { get; set; }
            public string InvoiceStart { get; set; }
            public string InvoiceType { get; set; }
            public int Limit { get; set; }
            public string OrderCulomu { get; set; }
            public string OrderType { get; set; }
            /// <summary>
            /// PageIndex is stored apart from Page. It starts at 0 while Page starts at 1, so code
            /// reading both must know which one the sender filled.
            /// </summary>
            public int PageIndex { get; set; }
            public string Remark10 { get; set; }
            public string Remark11 { get; set; }
            public string Remark12 { get; set; }
            public string Remark4 { get; set; }
            public string Remark5 { get; set; }
            public string Remark6 { get; set; }
            public string Remark7 { get; set; }
            public string Remark8 { get; set; }
            public string Remark9 { get; set; }
            public string sBFullName { get; set; }
            public string SearchName { get; set; }
            public string StatusNum { get; set; }
            public string Title { get; set; }
            public string VIP { get; set; }
            public string VIPTimeEnd { get; set; }
            public string VIPTimeStart { get; set; }
        }

        /// <summary>
        /// This class has no members beyond its constructor, so an instance carries no data.
        /// </summary>
        public class UserListModel
        {
            public UserListModel() { }
        }
        public class LodeListModel
        {
            /// <summary>
            /// UserID starts as an empty string while LodeName starts null. A null test on UserID
            /// is false on a fresh instance, while an empty-string test is true.
            /// </summary>
            public string UserID { get; set; } = "";

            public string LodeName { get; set; }
        }
    }
    /// <summary>
    /// 签到记录
    /// </summary>
    public class Belrator_Signing
    {
        /// <summary>
        /// Backing fields for the properties below. Each property only stores and returns its
        /// field, so every value starts null.
        /// </summary>
        private string _employeeid;
        private string _lodeid;
        private string _employeename;
        private string _departmentid;
        private string _departmentname;
        private string _time;
        /// <summary>
        /// Coordinates and accuracy are text, so no numeric range or format is checked when they
        /// are set.
        /// </summary>
        private string _longitude;
        private string _latitude;
        private string _address;
        private string _accuracy;
        private string _endtime;
        private string _comment;
        private string _qiantype;
        private string _onlinetype;

        /// <summary>
        /// These four general slots get their meaning only from the doc comments on their
        /// properties. The code stores them like any other string.
        /// </summary>
        private string _obligate;
        private string _obligate1;
        private string _obligate2;
        private string _obligate3;
        private string _btypeId;
        private string _BTypeName;

        /// <summary>
        /// Distances and durations are strings, so totals or differences must be computed by the
        /// caller after parsing.
        /// </summary>
        private string _DayMileage;//日里程
        private string _Mileage;//里程
        private string _BetweenTime;//时间差
        private string _LoadTime;//登陆时间
        private string _LeaveAddress;//离开原位置
        /// <summary>
        /// The empty constructor leaves all fields null.
        /// </summary>
        public Belrator_Signing()
        { }
        public string QianType
        {
            set { _qiantype = value; }
            get { return _qiantype; }
        }
        public string LeaveAddress
        {
            set { _LeaveAddress = value; }
            get { return _LeaveAddress; }
        }
        public string Lodeid
        {
            set { _lodeid = value; }
            get { return _lodeid; }
        }
        public string LoadTime
        {
            set { _LoadTime = value; }
            get { return _LoadTime; }
        }
        public string BetweenTime
        {
            set { _BetweenTime = value; }
            get { return _BetweenTime; }
        }
        public string Mileage
        {
            set { _Mileage = value; }
            get { return _Mileage; }
        }
        public string DayMileage
        {
            set { _DayMileage = value; }
            get { return _DayMileage; }
        }
        public string OnLinetype
        {
            set { _onlinetype = value; }
            get { return _onlinetype; }
        }
        public string EmployeeID
        {
            set { _employeeid = value; }
            get { return _employeeid; }
        }
        public string Endtime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        public string BTypeName
        {
            set { _BTypeName = value; }
            get { return _BTypeName; }
        }
        public string EmployeeName
        {
            set { _employeename = value; }
            get { return _employeename; }
        }
        public string DepartmentID
        {
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        public string DepartmentName
        {
            set { _departmentname = value; }
            get { return _departmentname; }
        }
        public string Time
        {
            set { _time = value; }
            get { return _time; }
        }
        /// <summary>
        /// The lowercase longitude and latitude properties still back onto _longitude and
        /// _latitude, one field each.
        /// </summary>
        public string longitude
        {
            set { _longitude = value; }
            get { return _longitude; }
        }
        public string latitude
        {
            set { _latitude = value; }
            get { return _latitude; }
        }
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string Accuracy
        {
            set { _accuracy = value; }
            get { return _accuracy; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        /// <summary>
        /// 业务员部门id
        /// </summary>
        public string obligate
        {
            set { _obligate = value; }
            get { return _obligate; }
        }
        /// <summary>
        /// 电话签到客户或供应商名称
        /// </summary>
        public string obligate1
        {
            set { _obligate1 = value; }
            get { return _obligate1; }
        }
        /// <summary>
        /// 客户或供应商ID
        /// </summary>
        public string obligate2
        {
            set { _obligate2 = value; }
            get { return _obligate2; }
        }
        /// <summary>
        /// 客户或供应商客服人员
        /// </summary>
        public string obligate3
        {
            set { _obligate3 = value; }
            get { return _obligate3; }
        }
        /// <summary>
        /// BtypeId is stored in _btypeId, separate from obligate2, so an ID set through one
        /// property is not visible through the other.
        /// </summary>
        public string BtypeId
        {
            set { _btypeId = value; }
            get { return _btypeId; }
        }
    }
    /// <summary>
    /// An image upload record. Lupimage is the one list property here that is created on demand.
    /// </summary>
    public class Belrator_UpimageModel
    {
        /// <summary>
        /// Only the Lupimage property reads or writes this field. It stays null until Lupimage is
        /// first read or set.
        /// </summary>
        private List<Belrator_UpimageDetaModel> _lupimage;
        public Belrator_UpimageModel()
        { }
        /// <summary>
        /// 序号
        /// </summary>
        public string Num { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string ImgIn { get; set; }
        /// <summary>
        /// 图片编号
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 上传时间，发布时间
        /// </summary>
        public string billdate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string comment { get; set; }
        /// <summary>
        /// 资源类型
        /// </summary>
        public string typename { get; set; }
        /// <summary>
        /// 发布员工编号
        /// </summary>
        public string loginname { get; set; }
        /// <summary>
        /// 浏览次数
        /// </summary>
        public string times { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 当次访问页面名称
        /// </summary>
        public string viewName { get; set; }
        /// <summary>
        /// 当次访问页面编号
        /// </summary>
        public string viewId { get; set; }
        public List<Belrator_UpimageDetaModel> Lupimage
        {
            get
            {
                // Creating the list on first read means Lupimage never returns null. Even after
                // Lupimage = null, the next read stores and returns a new empty list, so items
                // added through the getter always land in the stored list.
                if (_lupimage == null) _lupimage = new List<Belrator_UpimageDetaModel>();
                return _lupimage;
            }
            set { _lupimage = value; }
        }

        /// <summary>
        /// Unlike Lupimage, this list and the other list properties below have no lazy creation and
        /// start null, so callers must assign them before calling Add.
        /// </summary>
        public List<Belrator_UpimageDetaModel> alist { get; set; }
        public string applydate { get; set; }
        public string areaname { get; set; }
        public string areascopeid { get; set; }
        public string BatchNum { get; set; }
        /// <summary>
        /// This property shares its name with the element type. Like the other plain lists here, it
        /// starts null.
        /// </summary>
        public List<Belrator_UpimageDetaModel> Belrator_UpimageDetaModel { get; set; }
        public string ColorID { get; set; }
        public List<Belrator_UpimageDetaModel> datas { get; set; }
        public List<Belrator_UpimageDetaModel> detail { get; set; }
        public List<Belrator_UpimageDetaModel> detalist { get; set; }
        public string dm { get; set; }
        public string dminew { get; set; }
        public string dmName { get; set; }
        public string dmnew { get; set; }
        public string extension { get; set; }
        public string FactoryID { get; set; }
        public string FileName { get; set; }
        public string id { get; set; }
        public string image1 { get; set; }
        public string image2 { get; set; }
        public string ImageID { get; set; }
        public string ImagePath { get; set; }
        /// <summary>
        /// Images is a string, and so is UpImages, while Upimages is a list. UpImages and Upimages
        /// differ only in case but are separate members with separate types.
        /// </summary>
        public string Images { get; set; }
        public string ImageTitle { get; set; }
        /// <summary>
        /// ImageUrl, ImgUrl, ImagePath and ImgIn are four independent strings. Setting one does not
        /// fill the others.
        /// </summary>
        public string ImageUrl { get; set; }
        /// <summary>
        /// Holds ImglistItem entries, not Belrator_UpimageDetaModel rows, and starts null.
        /// </summary>
        public List<ImglistItem> imglist { get; set; }
        public string imgtype { get; set; }
        public string ImgUrl { get; set; }
        public string NextImages { get; set; }
        public List<Belrator_UpimageDetaModel> Notedetails { get; set; }
        public string ownerdept { get; set; }
        public List<Belrator_UpimageDetaModel> pageList { get; set; }
        public string Pic { get; set; }
        public string Remark { get; set; }
        public List<Belrator_UpimageDetaModel> subCus { get; set; }
        public string tag { get; set; }
        public string title { get; set; }
        public List<Belrator_UpimageDetaModel> UpimageDetaList { get; set; }
        public string UpImages { get; set; }
        public List<Belrator_UpimageDetaModel> Upimages { get; set; }
        public string user { get; set; }

        /// <summary>
        /// The nested item type for imglist carries its own id, date, paths and remark as strings
        /// and shares no storage with the outer record.
        /// </summary>
        public class ImglistItem
        {
            public string applydate { get; set; }
            public string filepath { get; set; }
            public string filepathl { get; set; }
            public string id { get; set; }
            public string remark { get; set; }
        }
    }
    /// <summary>
	/// 图片列表
    /// </summary>
    public class Belrator_UpimageDetaModel
    {
        /// <summary>
        /// The empty constructor leaves every property null, including the aliased ones below,
        /// since they read the same storage.
        /// </summary>
        public Belrator_UpimageDetaModel()
        { }
        /// <summary>
        /// 序号
        /// </summary>
        public string Num { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string ImgIn { get; set; }
        /// <summary>
        /// 图片编号
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 上传时间，发布时间
        /// </summary>
        public string billdate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string comment { get; set; }
        /// <summary>
        /// 资源类型
        /// </summary>
        public string typename { get; set; }
        /// <summary>
        /// 发布员工编号
        /// </summary>
        public string loginname { get; set; }
        /// <summary>
        /// 浏览次数
        /// </summary>
        public string times { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 所绑定的页面名称
        /// </summary>
        public string publicId { get; set; }
        /// <summary>
        /// 页面类型
        /// </summary>
        public string pageType { get; set; }

        public string account { get; set; }
        public string accountdate { get; set; }
        /// <summary>
        /// Amounts and margins are strings, so sums or comparisons need parsing by the caller.
        /// </summary>
        public string amount { get; set; }
        public string billCode { get; set; }
        /// <summary>
        /// bTypeid has no storage of its own and reads and writes btypeid. Setting bTypeid = "7"
        /// makes btypeid return "7" as well.
        /// </summary>
        public string bTypeid { get => btypeid; set => btypeid = value; }
        public string btypeid { get; set; }
        public string checkresult { get; set; }
        public string classie { get; set; }
        public string Code { get; set; }
        public string criion { get; set; }
        public string cusname { get; set; }
        public string detaareascopeid { get; set; }
        public string DetailDate { get; set; }
        public string detatime { get; set; }
        public string dm { get; set; }
        public string dminew { get; set; }
        public string dmName { get; set; }
        public string dmnew { get; set; }
        public string DocuemntsNumber { get; set; }
        public string Empid { get; set; }
        public string FactoryID { get; set; }
        public string goodscode { get; set; }
        public string goodsName { get; set; }
        public string grossmargin { get; set; }
        public string grossprofitrate { get; set; }
        public string image10 { get; set; }
        public string image20 { get; set; }
        public string image40 { get; set; }
        public string image80 { get; set; }
        public string image90 { get; set; }
        public string InsertTime { get; set; }
        public string memo { get; set; }
        public string moduleid { get; set; }
        /// <summary>
        /// name and num forward to Name and Num, so each pair holds one value under two spellings.
        /// </summary>
        public string name { get => Name; set => Name = value; }
        public string num { get => Num; set => Num = value; }
        public string PageGlobalID { get; set; }
        public string pageID { get; set; }
        /// <summary>
        /// pagetype and PageType both forward to pageType, so the three names share one value.
        /// Setting PageType = "2" makes pagetype and pageType read "2" too.
        /// </summary>
        public string pagetype { get => pageType; set => pageType = value; }
        public string PageType { get => pageType; set => pageType = value; }
        public string PricePrintFileID { get; set; }
        public string PricePrintFileType { get; set; }
        public string principal { get; set; }
        public string PublicationDate { get; set; }
        public string Remark { get; set; }
        public string Serialnumber { get; set; }
        public string sitereform { get; set; }
        public string TableId { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// type forwards to Type, so setting either spelling changes both.
        /// </summary>
        public string type { get => Type; set => Type = value; }
        public string UID { get; set; }
        public string upDateTime { get; set; }
    }
}
