/*
 * Maps rows of the dbo.GuestPayIndex table for LINQ to SQL, one property per column, each backed
 * by the private field named in its Storage setting so that loaded rows bypass the setters.
 * BillNumberId is the only column the database generates: LINQ to SQL does not send it and reads
 * it back after each insert or update it submits. The value-type properties without ?
 * (BillNumberId, BillDate, BillType, RedWord, draft) back NOT NULL columns, and the rest accept
 * null. BillNumberId has the same SQL type as GuestPay.BillNumberId, but no association is
 * declared, so a query relating the two must join on it explicitly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name = "dbo.GuestPayIndex")]
    public class GuestPayIndex
    {
        private decimal _BillNumberId;

        private DateTime _BillDate;

        private string _BillCode;

        private decimal _BillType;

        private string _Comment;

        private string _atypeid;

        private string _ptypeid;

        private string _btypeid;

        private string _etypeid;

        private string _ktypeid;

        private string _ktypeid2;

        private char? _ifcheck;

        private string _checke;

        private decimal? _totalmoney;

        private decimal? _totalinmoney;

        private decimal? _totalqty;

        private decimal? _tax;

        private short? _period;

        private string _explain;

        private bool _RedWord;

        private bool _draft;

        private decimal? _OrderId;

        /// <summary>
        /// The constructor sets nothing, so every field starts at its CLR default: null for strings
        /// and nullable values, and 0, false or DateTime.MinValue otherwise.
        /// </summary>
        public GuestPayIndex()
        {
        }

        /// <summary>
        /// IsDbGenerated leaves the value to the IDENTITY column, and AutoSync.Always makes LINQ to
        /// SQL refresh this field from the database after every insert or update it submits,
        /// overwriting whatever the setter stored.
        /// </summary>
        [Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL IDENTITY")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                if ((decimal.Equals(this._BillNumberId, value) == false))
                {
                    this._BillNumberId = value;
                }
            }
        }

        /// <summary>
        /// No default is supplied: a new instance holds DateTime.MinValue, which is earlier than
        /// the SQL Server datetime type can store, so BillDate has to be set before the row is
        /// written.
        /// </summary>
        [Column(Storage = "_BillDate", DbType = "DateTime NOT NULL")]
        public DateTime BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                // DateTime.Equals compares ticks only, so assigning the same instant with a
                // different Kind counts as equal and the old Kind is kept.
                if ((DateTime.Equals(this._BillDate, value) == false))
                {
                    this._BillDate = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column never holds null, but the setter still
        /// accepts null, so nothing in this class stops a null reaching the NOT NULL column.
        /// </summary>
        [Column(CanBeNull = false, Storage = "_BillCode", DbType = "VarChar(200) NOT NULL")]
        public string BillCode
        {
            get
            {
                return this._BillCode;
            }
            set
            {
                // string.Equals is ordinal and case-sensitive: replacing "AB" with "ab" counts as
                // a change, while two nulls count as equal.
                if ((string.Equals(this._BillCode, value) == false))
                {
                    this._BillCode = value;
                }
            }
        }

        /// <summary>
        /// Decimal(4,0) allows whole numbers from -9999 to 9999; a new instance starts at 0.
        /// </summary>
        [Column(Storage = "_BillType", DbType = "Decimal(4,0) NOT NULL")]
        public decimal BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if ((decimal.Equals(this._BillType, value) == false))
                {
                    this._BillType = value;
                }
            }
        }

        [Column(Storage = "_Comment", DbType = "VarChar(256)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((string.Equals(this._Comment, value) == false))
                {
                    this._Comment = value;
                }
            }
        }

        /// <summary>
        /// This and the other VarChar(50) columns below, through checke, are limited to 50
        /// characters by the column type alone; the setters do no length check.
        /// </summary>
        [Column(Storage = "_atypeid", DbType = "VarChar(50)")]
        public string atypeid
        {
            get
            {
                return this._atypeid;
            }
            set
            {
                if ((string.Equals(this._atypeid, value) == false))
                {
                    this._atypeid = value;
                }
            }
        }

        [Column(Storage = "_ptypeid", DbType = "VarChar(50)")]
        public string ptypeid
        {
            get
            {
                return this._ptypeid;
            }
            set
            {
                if ((string.Equals(this._ptypeid, value) == false))
                {
                    this._ptypeid = value;
                }
            }
        }

        [Column(Storage = "_btypeid", DbType = "VarChar(50)")]
        public string btypeid
        {
            get
            {
                return this._btypeid;
            }
            set
            {
                if ((string.Equals(this._btypeid, value) == false))
                {
                    this._btypeid = value;
                }
            }
        }

        [Column(Storage = "_etypeid", DbType = "VarChar(50)")]
        public string etypeid
        {
            get
            {
                return this._etypeid;
            }
            set
            {
                if ((string.Equals(this._etypeid, value) == false))
                {
                    this._etypeid = value;
                }
            }
        }

        [Column(Storage = "_ktypeid", DbType = "VarChar(50)")]
        public string ktypeid
        {
            get
            {
                return this._ktypeid;
            }
            set
            {
                if ((string.Equals(this._ktypeid, value) == false))
                {
                    this._ktypeid = value;
                }
            }
        }

        [Column(Storage = "_ktypeid2", DbType = "VarChar(50)")]
        public string ktypeid2
        {
            get
            {
                return this._ktypeid2;
            }
            set
            {
                if ((string.Equals(this._ktypeid2, value) == false))
                {
                    this._ktypeid2 = value;
                }
            }
        }

        /// <summary>
        /// Char(1) holds one character, so a char? fits it: null stands for a NULL column and any
        /// single char is stored as given.
        /// </summary>
        [Column(Storage = "_ifcheck", DbType = "Char(1)")]
        public char? ifcheck
        {
            get
            {
                return this._ifcheck;
            }
            set
            {
                if ((this._ifcheck != value))
                {
                    this._ifcheck = value;
                }
            }
        }

        [Column(Storage = "_checke", DbType = "VarChar(50)")]
        public string checke
        {
            get
            {
                return this._checke;
            }
            set
            {
                if ((string.Equals(this._checke, value) == false))
                {
                    this._checke = value;
                }
            }
        }

        /// <summary>
        /// This and the next three columns (totalinmoney, totalqty, tax) share Decimal(24,10): 14
        /// digits before the point and 10 after, so a value such as 1.23456789012 keeps only ten
        /// decimal places once written.
        /// </summary>
        [Column(Storage = "_totalmoney", DbType = "Decimal(24,10)")]
        public decimal? totalmoney
        {
            get
            {
                return this._totalmoney;
            }
            set
            {
                // Comparing decimal? values with != uses decimal equality, so replacing 10.5 with
                // 10.50 is no change and the first scale is kept.
                if ((this._totalmoney != value))
                {
                    this._totalmoney = value;
                }
            }
        }

        [Column(Storage = "_totalinmoney", DbType = "Decimal(24,10)")]
        public decimal? totalinmoney
        {
            get
            {
                return this._totalinmoney;
            }
            set
            {
                if ((this._totalinmoney != value))
                {
                    this._totalinmoney = value;
                }
            }
        }

        [Column(Storage = "_totalqty", DbType = "Decimal(24,10)")]
        public decimal? totalqty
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

        [Column(Storage = "_tax", DbType = "Decimal(24,10)")]
        public decimal? tax
        {
            get
            {
                return this._tax;
            }
            set
            {
                if ((this._tax != value))
                {
                    this._tax = value;
                }
            }
        }

        /// <summary>
        /// SmallInt has the same range as short, -32768 to 32767, so any value this property holds
        /// fits the column.
        /// </summary>
        [Column(Storage = "_period", DbType = "SmallInt")]
        public short? period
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

        [Column(Storage = "_explain", DbType = "VarChar(256)")]
        public string explain
        {
            get
            {
                return this._explain;
            }
            set
            {
                if ((string.Equals(this._explain, value) == false))
                {
                    this._explain = value;
                }
            }
        }

        /// <summary>
        /// RedWord and draft map Bit NOT NULL to plain bool, so a new instance writes false for
        /// both unless they are set.
        /// </summary>
        [Column(Storage = "_RedWord", DbType = "Bit NOT NULL")]
        public bool RedWord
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

        [Column(Storage = "_draft", DbType = "Bit NOT NULL")]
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
        /// Same Decimal(10,0) type as BillNumberId but nullable; no association to another table is
        /// declared for it.
        /// </summary>
        [Column(Storage = "_OrderId", DbType = "Decimal(10,0)")]
        public decimal? OrderId
        {
            get
            {
                return this._OrderId;
            }
            set
            {
                if ((this._OrderId != value))
                {
                    this._OrderId = value;
                }
            }
        }
    }
}
