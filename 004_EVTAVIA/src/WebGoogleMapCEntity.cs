/*
 * Maps four query-result shapes onto LINQ to SQL entity classes. The first holds sign-in records
 * with location and times, the second counts per business record, the third attendance day tallies
 * per employee, and the fourth photo records with GPS, address and type. Each class pairs private
 * backing fields with public properties whose Column attribute names the field as Storage, so
 * materialization writes the fields directly and the setters run only when other code assigns
 * values. No column is marked as a primary key, so LINQ to SQL can read through these classes but
 * refuses inserts, updates or deletes via SubmitChanges. The classes share no state and need no
 * call order.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// Bound to the table or view named in the Table attribute. None of the Column attributes below
    /// sets Name, so each property maps to the column spelled like the property itself, including
    /// the lower-case longitude.
    /// </summary>
    [Table(Name = "dbo.BtypeSign_list")]
    public class BtypeSign_list
    {


        /// <summary>
        /// The fields below are written directly by the mapper through each Storage string.
        /// Renaming a field without renaming its Storage value makes LINQ to SQL reject the mapping
        /// at runtime, not at compile time.
        /// </summary>
        private string _EmployeeID;

        private string _BtypeId;

        /// <summary>
        /// An int field under a column declared int without CanBeNull. A NULL in the result has
        /// nowhere to go, so materializing that row throws instead of yielding 0.
        /// </summary>
        private int _QianType;

        /// <summary>
        /// The coordinate is kept as VarChar text, not a number, so callers must parse it before
        /// any distance, rounding or map calculation.
        /// </summary>
        private string _longitude;

        private string _LName;

        private string _BName;

        /// <summary>
        /// Time and EndTime, like InTime and OutTime below, are VarChar rather than date types.
        /// Ordering them compares characters: "9:05" sorts after "10:00" because '9' is greater
        /// than '1'.
        /// </summary>
        private string _Time;

        private string _EndTime;

        

        /// <summary>
        /// The parameterless constructor lets LINQ to SQL create an instance before filling its
        /// fields from a row. It sets nothing, so every string starts null and the int starts at 0.
        /// </summary>
        public BtypeSign_list()
        {
        }

        /// <summary>
        /// DbType records the SQL type, VarChar(100), for schema generation and mapping. The
        /// property itself does not check length, so a string longer than 100 characters is
        /// accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmployeeID", DbType = "VarChar(100)")]
        public string EmployeeID
        {
            get
            {
                return this._EmployeeID;
            }
            set
            {
                // The guard skips the store when nothing changed. String != compares contents, so
                // assigning an equal but separate string, or null over null, leaves the field as
                // it was. No change notification is raised either way.
                if ((this._EmployeeID != value))
                {
                    this._EmployeeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BtypeId", DbType = "VarChar(100)")]
        public string BtypeId
        {
            get
            {
                return this._BtypeId;
            }
            set
            {
                if ((this._BtypeId != value))
                {
                    this._BtypeId = value;
                }
            }
        }

        /// <summary>
        /// QianType maps an int column. A fresh instance reports 0, which cannot be told apart from
        /// a row whose stored value is 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QianType", DbType = "int")]
        public int QianType
        {
            get
            {
                return this._QianType;
            }
            set
            {
                if ((this._QianType != value))
                {
                    this._QianType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_longitude", DbType = "VarChar(100)")]
        public string longitude
        {
            get
            {
                return this._longitude;
            }
            set
            {
                if ((this._longitude != value))
                {
                    this._longitude = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LName", DbType = "VarChar(100)")]
        public string LName
        {
            get
            {
                return this._LName;
            }
            set
            {
                if ((this._LName != value))
                {
                    this._LName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BName", DbType = "VarChar(100)")]
        public string BName
        {
            get
            {
                return this._BName;
            }
            set
            {
                if ((this._BName != value))
                {
                    this._BName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time", DbType = "VarChar(100)")]
        public string Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                if ((this._Time != value))
                {
                    this._Time = value;
                }
            }
        }

        /// <summary>
        /// EndTime follows the same text rules as Time, so a duration between them needs both
        /// parsed first; subtracting the strings is not possible.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndTime", DbType = "VarChar(100)")]
        public string EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                if ((this._EndTime != value))
                {
                    this._EndTime = value;
                }
            }
        }

        /// <summary>
        /// InTime and OutTime are declared after the first group of fields but map the same way.
        /// Field order has no effect, because columns are matched by name.
        /// </summary>
        private string _InTime;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InTime", DbType = "VarChar(100)")]
        public string InTime
        {
            get
            {
                return this._InTime;
            }
            set
            {
                if ((this._InTime != value))
                {
                    this._InTime = value;
                }
            }
        }

        private string _OutTime;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutTime", DbType = "VarChar(100)")]
        public string OutTime
        {
            get
            {
                return this._OutTime;
            }
            set
            {
                if ((this._OutTime != value))
                {
                    this._OutTime = value;
                }
            }
        }

        /// <summary>
        /// Address shares the 100-character VarChar declaration used for every text column in this
        /// file, including free-form text like this.
        /// </summary>
        private string _Address;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "VarChar(100)")]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this._Address = value;
                }
            }
        }

        /// <summary>
        /// Accuracy is text as well, so any threshold test must parse it first. As strings, "5"
        /// compares greater than "10".
        /// </summary>
        private string _Accuracy;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Accuracy", DbType = "VarChar(100)")]
        public string Accuracy
        {
            get
            {
                return this._Accuracy;
            }
            set
            {
                if ((this._Accuracy != value))
                {
                    this._Accuracy = value;
                }
            }
        }

        private string _EName;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EName", DbType = "VarChar(100)")]
        public string EName
        {
            get
            {
                return this._EName;
            }
            set
            {
                if ((this._EName != value))
                {
                    this._EName = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds integer tallies (Sonnum, SignCount, ImageCount) next to text identifiers and names. On
    /// a new instance the ints default to 0 and the strings to null, because the constructor
    /// assigns nothing.
    /// </summary>
    [Table(Name = "dbo.CusSignimageCount_list")]
    public class CusSignimageCount_list
    {


        /// <summary>
        /// BtypeId is spelled as in BtypeSign_list, while PhotoQuery_list uses Btypeid. Each
        /// property follows its own result set's column name.
        /// </summary>
        private string _BtypeId;

        private string _BName;

        private string _LoginName;

        private int _Sonnum;

        private string _BCode;

        private string _BLodeId;



        /// <summary>
        /// The empty constructor is what the mapper calls before writing the backing fields from
        /// each row.
        /// </summary>
        public CusSignimageCount_list()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BtypeId", DbType = "VarChar(100)")]
        public string BtypeId
        {
            get
            {
                return this._BtypeId;
            }
            set
            {
                if ((this._BtypeId != value))
                {
                    this._BtypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BName", DbType = "VarChar(100)")]
        public string BName
        {
            get
            {
                return this._BName;
            }
            set
            {
                if ((this._BName != value))
                {
                    this._BName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoginName", DbType = "VarChar(100)")]
        public string LoginName
        {
            get
            {
                return this._LoginName;
            }
            set
            {
                if ((this._LoginName != value))
                {
                    this._LoginName = value;
                }
            }
        }

        /// <summary>
        /// Sonnum, SignCount and ImageCount are non-nullable ints. A query returning NULL in any of
        /// them, as a SUM over no rows does, fails during materialization, while a COUNT over no
        /// rows gives 0 and loads normally.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sonnum", DbType = "int")]
        public int Sonnum
        {
            get
            {
                return this._Sonnum;
            }
            set
            {
                if ((this._Sonnum != value))
                {
                    this._Sonnum = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BCode", DbType = "VarChar(100)")]
        public string BCode
        {
            get
            {
                return this._BCode;
            }
            set
            {
                if ((this._BCode != value))
                {
                    this._BCode = value;
                }
            }
        }

        /// <summary>
        /// BLodeId is kept exactly as spelled, since the property name is also the column name the
        /// mapper looks for.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BLodeId", DbType = "VarChar(100)")]
        public string BLodeId
        {
            get
            {
                return this._BLodeId;
            }
            set
            {
                if ((this._BLodeId != value))
                {
                    this._BLodeId = value;
                }
            }
        }

        private string _LName;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LName", DbType = "VarChar(100)")]
        public string LName
        {
            get
            {
                return this._LName;
            }
            set
            {
                if ((this._LName != value))
                {
                    this._LName = value;
                }
            }
        }

        private string _LCode;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCode", DbType = "VarChar(100)")]
        public string LCode
        {
            get
            {
                return this._LCode;
            }
            set
            {
                if ((this._LCode != value))
                {
                    this._LCode = value;
                }
            }
        }

        private int _SignCount;

        /// <summary>
        /// SignCount and ImageCount can be added or compared directly, unlike the text counters in
        /// KaoQianCount_list.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SignCount", DbType = "int")]
        public int SignCount
        {
            get
            {
                return this._SignCount;
            }
            set
            {
                if ((this._SignCount != value))
                {
                    this._SignCount = value;
                }
            }
        }

        private int _ImageCount;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImageCount", DbType = "int")]
        public int ImageCount
        {
            get
            {
                return this._ImageCount;
            }
            set
            {
                if ((this._ImageCount != value))
                {
                    this._ImageCount = value;
                }
            }
        }

        private string _EmployeeID;

        /// <summary>
        /// EmployeeID is declared last here but is still VarChar(100). Joining it against
        /// KaoQianCount_list.EmployeeID compares equal-length text, so leading zeros or padding
        /// must match on both sides.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmployeeID", DbType = "VarChar(100)")]
        public string EmployeeID
        {
            get
            {
                return this._EmployeeID;
            }
            set
            {
                if ((this._EmployeeID != value))
                {
                    this._EmployeeID = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds attendance tallies for one employee. The day counts are VarChar strings while Days
    /// alone is an int, so totals need parsing first: adding EarlyDays "3" and LateDays "2" with +
    /// yields "32", not 5.
    /// </summary>
    [Table(Name = "dbo.KaoQianCount_list")]
    public class KaoQianCount_list
    {


        private string _EmployeeID;

        private string _UserName;

        /// <summary>
        /// Each day-count field from here to TravelDays stores a number as text. An empty string or
        /// null must be handled before int.Parse, which throws on both.
        /// </summary>
        private string _EarlyDays;

        private string _LateDays;

        private string _KGDays;

        private string _LeaveDays;

        private string _WorkDays;

        private string _TravelDays;

        /// <summary>
        /// Days is the only numeric field in this class, so it can be summed or compared directly
        /// and defaults to 0 on a new instance.
        /// </summary>
        private int _Days;


        /// <summary>
        /// Needed for materialization; it leaves every string null and Days at 0.
        /// </summary>
        public KaoQianCount_list()
        {
        }
        //员工编号
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmployeeID", DbType = "VarChar(100)")]
        public string EmployeeID
        {
            get
            {
                return this._EmployeeID;
            }
            set
            {
                // Same unchanged-value guard as the other string setters: an equal string is not
                // stored again.
                if ((this._EmployeeID != value))
                {
                    this._EmployeeID = value;
                }
            }
        }
        //员工姓名
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "VarChar(100)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this._UserName = value;
                }
            }
        }
        //早退
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EarlyDays", DbType = "VarChar(100)")]
        public string EarlyDays
        {
            get
            {
                return this._EarlyDays;
            }
            set
            {
                if ((this._EarlyDays != value))
                {
                    this._EarlyDays = value;
                }
            }
        }
        //迟到
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LateDays", DbType = "VarChar(100)")]
        public string LateDays
        {
            get
            {
                return this._LateDays;
            }
            set
            {
                if ((this._LateDays != value))
                {
                    this._LateDays = value;
                }
            }
        }
        //旷工
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KGDays", DbType = "VarChar(100)")]
        public string KGDays
        {
            get
            {
                return this._KGDays;
            }
            set
            {
                if ((this._KGDays != value))
                {
                    this._KGDays = value;
                }
            }
        }
        //请假
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LeaveDays", DbType = "VarChar(100)")]
        public string LeaveDays
        {
            get
            {
                return this._LeaveDays;
            }
            set
            {
                // LeaveDays, like the other text tallies, may hold a fractional value such as
                // "0.5". Parse with a decimal type if that occurs, since int.Parse rejects it.
                if ((this._LeaveDays != value))
                {
                    this._LeaveDays = value;
                }
            }
        }
        //正常
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkDays", DbType = "VarChar(100)")]
        public string WorkDays
        {
            get
            {
                return this._WorkDays;
            }
            set
            {
                if ((this._WorkDays != value))
                {
                    this._WorkDays = value;
                }
            }
        }
        //出差
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TravelDays", DbType = "VarChar(100)")]
        public string TravelDays
        {
            get
            {
                return this._TravelDays;
            }
            set
            {
                if ((this._TravelDays != value))
                {
                    this._TravelDays = value;
                }
            }
        }
       /// <summary>
       /// Maps Days to an int column through _Days. A NULL in that column cannot be stored in this
       /// non-nullable field and stops materialization of the row.
       /// </summary>
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Days", DbType = "int")]
       public int Days
       {
           get
           {
               return this._Days;
           }
           set
           {
               // For an int this is a plain numeric comparison, so setting the current value again
               // does nothing.
               if ((this._Days != value))
               {
                   this._Days = value;
               }
           }
       }
    
    }

    /// <summary>
    /// Holds photo records: bill identifier and date, GPS text, image type and name, address,
    /// device, comment, two name fields and an integer Num. Like the other classes it has no key,
    /// so it is read-only to LINQ to SQL change tracking.
    /// </summary>
    [Table(Name = "dbo.PhotoQuery_list")]
    public class PhotoQuery_list
    {


        private string _BillId;

        /// <summary>
        /// GPS holds the whole position as one string, unlike BtypeSign_list, which keeps longitude
        /// alone. Splitting and parsing are left to callers.
        /// </summary>
        private string _GPS;

        private string _ImageTypeID;

        private string _Address;

        private string _Typename;

        private string _Btypeid;

        /// <summary>
        /// BillDate is text, so sorting or range checks compare characters. These order
        /// chronologically only when every value uses one zero-padded year-month-day format.
        /// </summary>
        private string _BillDate;

        private string _DeviceID;

        private string _Etypeid;

        private string _Comment;

        

        /// <summary>
        /// Required by the mapper; all text fields start null and Num starts at 0.
        /// </summary>
        public PhotoQuery_list()
        {
        }

        /// <summary>
        /// BillId is not marked IsPrimaryKey, so two rows with the same BillId load as separate,
        /// unrelated objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillId", DbType = "VarChar(100)")]
        public string BillId
        {
            get
            {
                return this._BillId;
            }
            set
            {
                if ((this._BillId != value))
                {
                    this._BillId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GPS", DbType = "VarChar(100)")]
        public string GPS
        {
            get
            {
                return this._GPS;
            }
            set
            {
                if ((this._GPS != value))
                {
                    this._GPS = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImageTypeID", DbType = "VarChar(100)")]
        public string ImageTypeID
        {
            get
            {
                return this._ImageTypeID;
            }
            set
            {
                if ((this._ImageTypeID != value))
                {
                    this._ImageTypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "VarChar(100)")]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this._Address = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Typename", DbType = "VarChar(100)")]
        public string Typename
        {
            get
            {
                return this._Typename;
            }
            set
            {
                if ((this._Typename != value))
                {
                    this._Typename = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Btypeid", DbType = "VarChar(100)")]
        public string Btypeid
        {
            get
            {
                return this._Btypeid;
            }
            set
            {
                if ((this._Btypeid != value))
                {
                    this._Btypeid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillDate", DbType = "VarChar(100)")]
        public string BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                if ((this._BillDate != value))
                {
                    this._BillDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceID", DbType = "VarChar(100)")]
        public string DeviceID
        {
            get
            {
                return this._DeviceID;
            }
            set
            {
                if ((this._DeviceID != value))
                {
                    this._DeviceID = value;
                }
            }
        }

        /// <summary>
        /// Comment is capped at VarChar(100) like every other text column here. Longer text read
        /// from a wider source column still loads, because the declaration is not enforced on read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(100)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this._Comment = value;
                }
            }
        }

        private string _CusName;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CusName", DbType = "VarChar(100)")]
        public string CusName
        {
            get
            {
                return this._CusName;
            }
            set
            {
                if ((this._CusName != value))
                {
                    this._CusName = value;
                }
            }
        }

        private string _FullName;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FullName", DbType = "VarChar(100)")]
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            set
            {
                if ((this._FullName != value))
                {
                    this._FullName = value;
                }
            }
        }

        /// <summary>
        /// Num is the only int in this class. A new instance reports 0 until a row or caller sets
        /// it, and a NULL column value cannot be loaded into it.
        /// </summary>
        private int _Num;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Num", DbType = "int")]
        public int Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
        }
    }
}
