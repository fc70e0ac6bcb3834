/*
 * Maps two SQL Server tables to plain classes for LINQ to SQL: onShelvespickIndex holds one row of
 * dbo.onShelvespickIndex, and onShelvesbill holds one row of dbo.onShelvesbill. Each property's
 * Column attribute names a private field as its Storage, so a DataContext reads and writes those
 * fields directly when it loads or saves a row, and does not go through the setters. Neither class
 * implements a change-notification interface, so a DataContext finds edits by comparing each
 * object against its own copy of the values it loaded. No association is declared between the two
 * types, so any link between their rows is left to the queries that use them.
 */
using System;

namespace EVTAVIA
{
    /// <summary>
    /// The Table name ties this class to dbo.onShelvespickIndex, so renaming the class or its
    /// properties does not change the SQL, while changing a Column attribute does.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = "dbo.onShelvespickIndex")]
    public class onShelvespickIndex
    {
        /// <summary>
        /// Holds the identity value that the database assigns; it is 0 on any instance that has not
        /// yet been inserted or loaded.
        /// </summary>
        private decimal _billNumberId;

        private string _etypeid;

        private string _ktypeid;

        /// <summary>
        /// As a non-nullable DateTime this field starts at DateTime.MinValue until something
        /// assigns it.
        /// </summary>
        private System.DateTime _BillDate;

        private string _Billcode;

        private short _billtype;

        private decimal _totalqty;

        private short _period;

        private string _comment;

        private string _explain;

        private string _Checke;

        /// <summary>
        /// A nullable char, so the NULL state of the Char(1) column is kept apart from every real
        /// character.
        /// </summary>
        private System.Nullable<char> _IfAudit;

        private string _DtypeId;

        private string _Stypeid;

        private bool _draft;

        private System.Nullable<System.DateTime> _checkTime;

        private System.Nullable<System.DateTime> _posttime;

        private string _updateE;

        private string _Poster;

        private System.Nullable<System.DateTime> _LastUpdateTime;

        private System.Nullable<bool> _IsIni;

        private System.Nullable<int> _ifYearBill;

        private System.Nullable<int> _RedWord;

        private System.Nullable<char> _IfCheck;

        private int _citestate;

        private string _RedReason;

        /// <summary>
        /// The empty constructor leaves every field at its default: null for strings and nullable
        /// values, 0 for numbers, false for draft, and DateTime.MinValue for BillDate.
        /// </summary>
        public onShelvespickIndex()
        {
        }

        /// <summary>
        /// IsDbGenerated leaves the value to the IDENTITY column, so a value assigned in code is
        /// not sent on insert, and AutoSync.Always makes the DataContext read the column back after
        /// each insert and update. Decimal(10,0) holds whole numbers of up to ten digits, which fit
        /// in a C# decimal without loss.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_billNumberId", AutoSync = System.Data.Linq.Mapping.AutoSync.Always, DbType = "Decimal(10,0) NOT NULL IDENTITY", IsDbGenerated = true)]
        public decimal billNumberId
        {
            get
            {
                return this._billNumberId;
            }
            set
            {
                // The guard only skips assigning an equal value; the setters raise no events, so
                // the comparison has no effect that other code can observe.
                if ((this._billNumberId != value))
                {
                    this._billNumberId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_etypeid", DbType = "VarChar(50)")]
        public string etypeid
        {
            get
            {
                return this._etypeid;
            }
            set
            {
                if ((this._etypeid != value))
                {
                    this._etypeid = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ktypeid", DbType = "VarChar(50)")]
        public string ktypeid
        {
            get
            {
                return this._ktypeid;
            }
            set
            {
                if ((this._ktypeid != value))
                {
                    this._ktypeid = value;
                }
            }
        }

        /// <summary>
        /// An instance that never sets BillDate keeps DateTime.MinValue, year 1, which is below the
        /// SQL Server DateTime lower bound of 1753, so inserting such a row fails; assign a real
        /// date before saving.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_BillDate", DbType = "DateTime NOT NULL")]
        public System.DateTime BillDate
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

        /// <summary>
        /// CanBeNull = false and NOT NULL mark the code as required, but the setter accepts null
        /// without complaint, so a missing code only shows up as an error when the row is
        /// submitted.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Billcode", CanBeNull = false, DbType = "VarChar(200) NOT NULL")]
        public string Billcode
        {
            get
            {
                return this._Billcode;
            }
            set
            {
                if ((this._Billcode != value))
                {
                    this._Billcode = value;
                }
            }
        }

        /// <summary>
        /// SmallInt maps to C# short, so billtype and period are limited to -32768 through 32767,
        /// and an int assigned here must be cast and can overflow.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_billtype", DbType = "SmallInt NOT NULL")]
        public short billtype
        {
            get
            {
                return this._billtype;
            }
            set
            {
                if ((this._billtype != value))
                {
                    this._billtype = value;
                }
            }
        }

        /// <summary>
        /// Decimal(22,10) keeps 10 digits after the point and 12 before it, so 3.5 is stored as
        /// 3.5000000000, and any quantity of 10^12 or more does not fit in the column.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_totalqty", DbType = "Decimal(22,10) NOT NULL")]
        public decimal totalqty
        {
            get
            {
                return this._totalqty;
            }
            set
            {
                if ((this._totalqty != value))
                {
                    this._totalqty = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_period", DbType = "SmallInt NOT NULL")]
        public short period
        {
            get
            {
                return this._period;
            }
            set
            {
                if ((this._period != value))
                {
                    this._period = value;
                }
            }
        }

        /// <summary>
        /// comment and explain are capped at 256 characters by their columns; this class does not
        /// check or cut the length, so longer text is rejected only by the database.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_comment", DbType = "VarChar(256)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this._comment = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_explain", DbType = "VarChar(256)")]
        public string explain
        {
            get
            {
                return this._explain;
            }
            set
            {
                if ((this._explain != value))
                {
                    this._explain = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Checke", DbType = "VarChar(50)")]
        public string Checke
        {
            get
            {
                return this._Checke;
            }
            set
            {
                if ((this._Checke != value))
                {
                    this._Checke = value;
                }
            }
        }

        /// <summary>
        /// The setter uses the lifted != on char?, which counts null and any character as
        /// different, so moving between NULL and a value always updates the field.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IfAudit", DbType = "Char(1)")]
        public System.Nullable<char> IfAudit
        {
            get
            {
                return this._IfAudit;
            }
            set
            {
                if ((this._IfAudit != value))
                {
                    this._IfAudit = value;
                }
            }
        }

        /// <summary>
        /// DtypeId and Stypeid are free VarChar(50) strings with no check here on their content.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_DtypeId", DbType = "VarChar(50)")]
        public string DtypeId
        {
            get
            {
                return this._DtypeId;
            }
            set
            {
                if ((this._DtypeId != value))
                {
                    this._DtypeId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Stypeid", DbType = "VarChar(50)")]
        public string Stypeid
        {
            get
            {
                return this._Stypeid;
            }
            set
            {
                if ((this._Stypeid != value))
                {
                    this._Stypeid = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new instance that never sets draft is saved as
        /// false.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_draft", DbType = "Bit NOT NULL")]
        public bool draft
        {
            get
            {
                return this._draft;
            }
            set
            {
                if ((this._draft != value))
                {
                    this._draft = value;
                }
            }
        }

        /// <summary>
        /// checkTime has only a getter: the DataContext still fills it from the _checkTime storage
        /// field when loading, but code cannot assign it, so an instance created in code carries
        /// null for this column.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_checkTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> checkTime
        {
            get
            {
                return this._checkTime;
            }
        }

        /// <summary>
        /// Like checkTime, posttime is read-only to code and changes only through the storage field
        /// when a row is loaded.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_posttime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> posttime
        {
            get
            {
                return this._posttime;
            }
        }

        /// <summary>
        /// updateE and Poster are plain VarChar(50) strings with no check on their content here.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_updateE", DbType = "VarChar(50)")]
        public string updateE
        {
            get
            {
                return this._updateE;
            }
            set
            {
                if ((this._updateE != value))
                {
                    this._updateE = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Poster", DbType = "VarChar(50)")]
        public string Poster
        {
            get
            {
                return this._Poster;
            }
            set
            {
                if ((this._Poster != value))
                {
                    this._Poster = value;
                }
            }
        }

        /// <summary>
        /// LastUpdateTime is also getter-only, so an object built in code cannot set it and saves
        /// it as null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_LastUpdateTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastUpdateTime
        {
            get
            {
                return this._LastUpdateTime;
            }
        }

        /// <summary>
        /// A nullable Bit gives three states: null, false and true.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IsIni", DbType = "Bit")]
        public System.Nullable<bool> IsIni
        {
            get
            {
                return this._IsIni;
            }
            set
            {
                if ((this._IsIni != value))
                {
                    this._IsIni = value;
                }
            }
        }

        /// <summary>
        /// ifYearBill is a nullable Int; the class sets no range on it, so any int or null is
        /// accepted.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ifYearBill", DbType = "Int")]
        public System.Nullable<int> ifYearBill
        {
            get
            {
                return this._ifYearBill;
            }
            set
            {
                if ((this._ifYearBill != value))
                {
                    this._ifYearBill = value;
                }
            }
        }

        /// <summary>
        /// RedWord, like ifYearBill, is a nullable Int with no range kept by this class.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RedWord", DbType = "Int")]
        public System.Nullable<int> RedWord
        {
            get
            {
                return this._RedWord;
            }
            set
            {
                if ((this._RedWord != value))
                {
                    this._RedWord = value;
                }
            }
        }

        /// <summary>
        /// IfCheck works like IfAudit: a Char(1) column where null stands for NULL.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IfCheck", DbType = "Char(1)")]
        public System.Nullable<char> IfCheck
        {
            get
            {
                return this._IfCheck;
            }
            set
            {
                if ((this._IfCheck != value))
                {
                    this._IfCheck = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int, so an unset citestate is saved as 0.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_citestate", DbType = "Int NOT NULL")]
        public int citestate
        {
            get
            {
                return this._citestate;
            }
            set
            {
                if ((this._citestate != value))
                {
                    this._citestate = value;
                }
            }
        }

        /// <summary>
        /// RedReason allows up to 500 characters, and only the database enforces that limit.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RedReason", DbType = "VarChar(500)")]
        public string RedReason
        {
            get
            {
                return this._RedReason;
            }
            set
            {
                if ((this._RedReason != value))
                {
                    this._RedReason = value;
                }
            }
        }
    }


    /// <summary>
    /// Bound to dbo.onShelvesbill; each instance is one row of that table.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = "dbo.onShelvesbill")]
    public class onShelvesbill
    {
        /// <summary>
        /// Unlike billNumberId in onShelvespickIndex, this Decimal(18,0) column is not generated,
        /// so it saves whatever the caller assigned, which is 0 if nothing was set.
        /// </summary>
        private decimal _billNumberID;

        private int _ID;

        private string _ptypeid;

        private decimal _qty;

        private string _comment;

        private System.Nullable<decimal> _GoodsBillNumberID;

        private System.Nullable<decimal> _GoodsBillID;

        private System.Nullable<int> _GoodsBillType;

        private System.Nullable<long> _ItemID;

        private System.Nullable<int> _IsCombined;

        private string _GoodsNumber;

        private System.Nullable<int> _GoodsOrder;

        private string _Serial;

        private string _ProduceDate;

        private string _ValidDate;

        private System.Nullable<int> _CargoID;

        private System.Nullable<int> _ShowOrder;

        public onShelvesbill()
        {
        }

        [System.Data.Linq.Mapping.Column(Storage = "_billNumberID", DbType = "Decimal(18,0) NOT NULL")]
        public decimal billNumberID
        {
            get
            {
                return this._billNumberID;
            }
            set
            {
                if ((this._billNumberID != value))
                {
                    this._billNumberID = value;
                }
            }
        }

        /// <summary>
        /// ID is the IDENTITY column: the database assigns it on insert, and AutoSync.Always copies
        /// it back into _ID after each insert and update, so it stays 0 until the first insert.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ID", AutoSync = System.Data.Linq.Mapping.AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ptypeid", DbType = "VarChar(50)")]
        public string ptypeid
        {
            get
            {
                return this._ptypeid;
            }
            set
            {
                if ((this._ptypeid != value))
                {
                    this._ptypeid = value;
                }
            }
        }

        /// <summary>
        /// Name = "qty" maps this property to the qty column, so a LINQ filter written as
        /// b.Quantity &gt; 0 is turned into SQL on qty; the same Decimal(22,10) limits as totalqty
        /// apply.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name = "qty", Storage = "_qty", DbType = "Decimal(22,10) NOT NULL")]
        public decimal Quantity
        {
            get
            {
                return this._qty;
            }
            set
            {
                if ((this._qty != value))
                {
                    this._qty = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_comment", DbType = "VarChar(250)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this._comment = value;
                }
            }
        }

        /// <summary>
        /// GoodsBillNumberID and GoodsBillID are nullable Decimal(10,0), so they hold whole numbers
        /// of up to ten digits, or null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_GoodsBillNumberID", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> GoodsBillNumberID
        {
            get
            {
                return this._GoodsBillNumberID;
            }
            set
            {
                if ((this._GoodsBillNumberID != value))
                {
                    this._GoodsBillNumberID = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_GoodsBillID", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> GoodsBillID
        {
            get
            {
                return this._GoodsBillID;
            }
            set
            {
                if ((this._GoodsBillID != value))
                {
                    this._GoodsBillID = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_GoodsBillType", DbType = "Int")]
        public System.Nullable<int> GoodsBillType
        {
            get
            {
                return this._GoodsBillType;
            }
            set
            {
                if ((this._GoodsBillType != value))
                {
                    this._GoodsBillType = value;
                }
            }
        }

        /// <summary>
        /// BigInt maps to a nullable long, so ItemID can hold any 64-bit value or null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ItemID", DbType = "BigInt")]
        public System.Nullable<long> ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if ((this._ItemID != value))
                {
                    this._ItemID = value;
                }
            }
        }

        /// <summary>
        /// IsCombined is a nullable Int, not a Bit, so the class accepts any integer or null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IsCombined", DbType = "Int")]
        public System.Nullable<int> IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if ((this._IsCombined != value))
                {
                    this._IsCombined = value;
                }
            }
        }

        /// <summary>
        /// GoodsNumber holds up to 100 characters, and only the database enforces that limit.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
        public string GoodsNumber
        {
            get
            {
                return this._GoodsNumber;
            }
            set
            {
                if ((this._GoodsNumber != value))
                {
                    this._GoodsNumber = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_GoodsOrder", DbType = "Int")]
        public System.Nullable<int> GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                if ((this._GoodsOrder != value))
                {
                    this._GoodsOrder = value;
                }
            }
        }

        /// <summary>
        /// Serial is a Text column, which SQL Server cannot compare with =, so UpdateCheck.Never
        /// keeps it out of the WHERE clause that LINQ to SQL builds for concurrency checks on
        /// update and delete.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Serial", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, DbType = "Text")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                if ((this._Serial != value))
                {
                    this._Serial = value;
                }
            }
        }

        /// <summary>
        /// ProduceDate and ValidDate are VarChar(50) strings, not DateTime, so this class does no
        /// date parsing or range check, and any text up to 50 characters fits.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
        public string ProduceDate
        {
            get
            {
                return this._ProduceDate;
            }
            set
            {
                if ((this._ProduceDate != value))
                {
                    this._ProduceDate = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
        public string ValidDate
        {
            get
            {
                return this._ValidDate;
            }
            set
            {
                if ((this._ValidDate != value))
                {
                    this._ValidDate = value;
                }
            }
        }

        /// <summary>
        /// CargoID and ShowOrder are nullable Ints with no range kept by the class.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_CargoID", DbType = "Int")]
        public System.Nullable<int> CargoID
        {
            get
            {
                return this._CargoID;
            }
            set
            {
                if ((this._CargoID != value))
                {
                    this._CargoID = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ShowOrder", DbType = "Int")]
        public System.Nullable<int> ShowOrder
        {
            get
            {
                return this._ShowOrder;
            }
            set
            {
                if ((this._ShowOrder != value))
                {
                    this._ShowOrder = value;
                }
            }
        }
    }
}
