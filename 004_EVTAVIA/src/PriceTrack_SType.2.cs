namespace EVTAVIA
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Maps one row of dbo.PriceTrack_SType_Appraisal. No member is marked as primary key, so LINQ
    /// to SQL can only query this table, and inserts, updates and deletes through a DataContext are
    /// refused. Every column is NOT NULL and maps to a non-nullable CLR type. A new instance holds
    /// 0, null strings and DateTime.MinValue until its fields are set.
    /// </summary>
    [Table(Name="dbo.PriceTrack_SType_Appraisal")]
    public class PriceTrack_SType_Appraisal
    {
        private string _BTypeID;

        private int _BTypeFlag;

        private string _PTypeID;

        private decimal _Price;

        private decimal _DiscountRate;

        private decimal _DiscountPrice;

        private int _UID;

        private int _CID;

        private decimal _Tax;

        private decimal _TaxPrice;

        private DateTime _TrackTime;

        public PriceTrack_SType_Appraisal()
        {
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column never holds null. The field itself is still
        /// null on a new instance.
        /// </summary>
        [Column(Storage="_BTypeID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string BTypeID
        {
            get
            {
                return this._BTypeID;
            }
            set
            {
                if ((this._BTypeID != value))
                {
                    this._BTypeID = value;
                }
            }
        }
        
        [Column(Storage="_BTypeFlag", DbType="Int NOT NULL")]
        public int BTypeFlag
        {
            get
            {
                return this._BTypeFlag;
            }
            set
            {
                if ((this._BTypeFlag != value))
                {
                    this._BTypeFlag = value;
                }
            }
        }
        
        /// <summary>
        /// PTypeID is limited to 50 characters here, against 100 for BTypeID and for PtypeId on the
        /// sale order record.
        /// </summary>
        [Column(Storage="_PTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string PTypeID
        {
            get
            {
                return this._PTypeID;
            }
            set
            {
                if ((this._PTypeID != value))
                {
                    this._PTypeID = value;
                }
            }
        }
        
        [Column(Storage="_Price", DbType="Decimal(24,10) NOT NULL")]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if ((this._Price != value))
                {
                    this._Price = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) keeps 14 digits before the point and 10 after, at most
        /// 99999999999999.9999999999.
        /// </summary>
        [Column(Storage="_DiscountRate", DbType="Decimal(24,10) NOT NULL")]
        public decimal DiscountRate
        {
            get
            {
                return this._DiscountRate;
            }
            set
            {
                if ((this._DiscountRate != value))
                {
                    this._DiscountRate = value;
                }
            }
        }
        
        [Column(Storage="_DiscountPrice", DbType="Decimal(24,10) NOT NULL")]
        public decimal DiscountPrice
        {
            get
            {
                return this._DiscountPrice;
            }
            set
            {
                if ((this._DiscountPrice != value))
                {
                    this._DiscountPrice = value;
                }
            }
        }
        
        [Column(Storage="_UID", DbType="Int NOT NULL")]
        public int UID
        {
            get
            {
                return this._UID;
            }
            set
            {
                if ((this._UID != value))
                {
                    this._UID = value;
                }
            }
        }
        
        [Column(Storage="_CID", DbType="Int NOT NULL")]
        public int CID
        {
            get
            {
                return this._CID;
            }
            set
            {
                if ((this._CID != value))
                {
                    this._CID = value;
                }
            }
        }
        
        [Column(Storage="_Tax", DbType="Decimal(24,10) NOT NULL")]
        public decimal Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if ((this._Tax != value))
                {
                    this._Tax = value;
                }
            }
        }
        
        [Column(Storage="_TaxPrice", DbType="Decimal(24,10) NOT NULL")]
        public decimal TaxPrice
        {
            get
            {
                return this._TaxPrice;
            }
            set
            {
                if ((this._TaxPrice != value))
                {
                    this._TaxPrice = value;
                }
            }
        }
        
        /// <summary>
        /// The default DateTime.MinValue lies before 1753, the earliest SQL Server datetime, so an
        /// unset TrackTime overflows if passed to the database.
        /// </summary>
        [Column(Storage="_TrackTime", DbType="DateTime NOT NULL")]
        public DateTime TrackTime
        {
            get
            {
                return this._TrackTime;
            }
            set
            {
                if ((this._TrackTime != value))
                {
                    this._TrackTime = value;
                }
            }
        }
    }
}



namespace EVTAVIA
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Maps one row of dbo.PriceTrack_SType_AskPrice, with the same columns, lengths and types as
    /// PriceTrack_SType_Appraisal. With no primary key member, LINQ to SQL allows only queries
    /// against it, not inserts, updates or deletes. Non-nullable fields start at 0, null and
    /// DateTime.MinValue on a new instance.
    /// </summary>
    [Table(Name="dbo.PriceTrack_SType_AskPrice")]
    public class PriceTrack_SType_AskPrice
    {
        private string _BTypeID;

        private int _BTypeFlag;

        private string _PTypeID;

        private decimal _Price;

        private decimal _DiscountRate;

        private decimal _DiscountPrice;

        private int _UID;

        private int _CID;

        private decimal _Tax;

        private decimal _TaxPrice;

        private DateTime _TrackTime;

        public PriceTrack_SType_AskPrice()
        {
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column never holds null. The field itself is still
        /// null until assigned.
        /// </summary>
        [Column(Storage="_BTypeID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string BTypeID
        {
            get
            {
                return this._BTypeID;
            }
            set
            {
                if ((this._BTypeID != value))
                {
                    this._BTypeID = value;
                }
            }
        }
        
        [Column(Storage="_BTypeFlag", DbType="Int NOT NULL")]
        public int BTypeFlag
        {
            get
            {
                return this._BTypeFlag;
            }
            set
            {
                // Plain int comparison. Assigning the current value, 0 included, leaves the field
                // as it is.
                if ((this._BTypeFlag != value))
                {
                    this._BTypeFlag = value;
                }
            }
        }
        
        /// <summary>
        /// PTypeID is limited to 50 characters, half the width of BTypeID.
        /// </summary>
        [Column(Storage="_PTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string PTypeID
        {
            get
            {
                return this._PTypeID;
            }
            set
            {
                if ((this._PTypeID != value))
                {
                    this._PTypeID = value;
                }
            }
        }
        
        [Column(Storage="_Price", DbType="Decimal(24,10) NOT NULL")]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if ((this._Price != value))
                {
                    this._Price = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) keeps 14 digits before the point and 10 after, at most
        /// 99999999999999.9999999999.
        /// </summary>
        [Column(Storage="_DiscountRate", DbType="Decimal(24,10) NOT NULL")]
        public decimal DiscountRate
        {
            get
            {
                return this._DiscountRate;
            }
            set
            {
                if ((this._DiscountRate != value))
                {
                    this._DiscountRate = value;
                }
            }
        }
        
        [Column(Storage="_DiscountPrice", DbType="Decimal(24,10) NOT NULL")]
        public decimal DiscountPrice
        {
            get
            {
                return this._DiscountPrice;
            }
            set
            {
                if ((this._DiscountPrice != value))
                {
                    this._DiscountPrice = value;
                }
            }
        }
        
        [Column(Storage="_UID", DbType="Int NOT NULL")]
        public int UID
        {
            get
            {
                return this._UID;
            }
            set
            {
                if ((this._UID != value))
                {
                    this._UID = value;
                }
            }
        }
        
        [Column(Storage="_CID", DbType="Int NOT NULL")]
        public int CID
        {
            get
            {
                return this._CID;
            }
            set
            {
                if ((this._CID != value))
                {
                    this._CID = value;
                }
            }
        }
        
        [Column(Storage="_Tax", DbType="Decimal(24,10) NOT NULL")]
        public decimal Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if ((this._Tax != value))
                {
                    this._Tax = value;
                }
            }
        }
        
        [Column(Storage="_TaxPrice", DbType="Decimal(24,10) NOT NULL")]
        public decimal TaxPrice
        {
            get
            {
                return this._TaxPrice;
            }
            set
            {
                if ((this._TaxPrice != value))
                {
                    this._TaxPrice = value;
                }
            }
        }
        
        /// <summary>
        /// The default DateTime.MinValue lies before 1753, the earliest SQL Server datetime, so an
        /// unset TrackTime overflows if passed to the database.
        /// </summary>
        [Column(Storage="_TrackTime", DbType="DateTime NOT NULL")]
        public DateTime TrackTime
        {
            get
            {
                return this._TrackTime;
            }
            set
            {
                if ((this._TrackTime != value))
                {
                    this._TrackTime = value;
                }
            }
        }
    }
}
