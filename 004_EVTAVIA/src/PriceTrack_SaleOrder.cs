/*
 * Maps the dbo.PriceTrack_SaleOrder table onto a LINQ to SQL entity whose twelve columns are all
 * nullable: three VarChar(100) text columns, three Int columns, five Decimal(24,10) amounts and a
 * DateTime. Compared with the two PriceTrack_SType classes, it adds StypeId and widens the second
 * text identifier to 100 characters. It also spells its member names with different casing. The
 * DataContext writes values into the private fields through each Column's Storage name, while
 * callers use the properties. TrackTime can only be read.
 */
namespace EVTAVIA
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// No column is marked IsPrimaryKey, so these rows are read-only to LINQ to SQL: queries work,
    /// but inserting, updating or deleting through a DataContext throws.
    /// </summary>
    [Table(Name="dbo.PriceTrack_SaleOrder")]
    public class PriceTrack_SaleOrder
    {
        private string _BtypeId;

        /// <summary>
        /// Every value-type field here is nullable, so a NULL column loads as null rather than 0,
        /// and a new object starts with all of them null.
        /// </summary>
        private int? _BtypeFlag;

        private string _PtypeId;

        private string _StypeId;

        private int? _UId;

        private int? _CId;

        private decimal? _Price;

        private decimal? _DiscountRate;

        private decimal? _DiscountPrice;

        private decimal? _Tax;

        private decimal? _TaxPrice;

        private DateTime? _TrackTime;

        public PriceTrack_SaleOrder()
        {
        }
        
        /// <summary>
        /// Unlike the SType classes, this Column sets no CanBeNull=false, so null strings load and
        /// assign freely; the column still holds at most 100 characters.
        /// </summary>
        [Column(Storage="_BtypeId", DbType="VarChar(100)")]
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
        
        [Column(Storage="_BtypeFlag", DbType="Int")]
        public int? BtypeFlag
        {
            get
            {
                return this._BtypeFlag;
            }
            set
            {
                // For int?, the lifted != treats null and 5 as different and two nulls as equal,
                // so setting null over null skips the write while setting 0 over null assigns it.
                if ((this._BtypeFlag != value))
                {
                    this._BtypeFlag = value;
                }
            }
        }
        
        [Column(Storage="_PtypeId", DbType="VarChar(100)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                if ((this._PtypeId != value))
                {
                    this._PtypeId = value;
                }
            }
        }
        
        [Column(Storage="_StypeId", DbType="VarChar(100)")]
        public string StypeId
        {
            get
            {
                return this._StypeId;
            }
            set
            {
                if ((this._StypeId != value))
                {
                    this._StypeId = value;
                }
            }
        }
        
        [Column(Storage="_UId", DbType="Int")]
        public int? UId
        {
            get
            {
                return this._UId;
            }
            set
            {
                if ((this._UId != value))
                {
                    this._UId = value;
                }
            }
        }
        
        [Column(Storage="_CId", DbType="Int")]
        public int? CId
        {
            get
            {
                return this._CId;
            }
            set
            {
                if ((this._CId != value))
                {
                    this._CId = value;
                }
            }
        }
        
        /// <summary>
        /// Price and the four amounts after it use the same Decimal(24,10) precision as the SType
        /// tables, but each may be null here. For example, Price.GetValueOrDefault() yields 0 when
        /// the column is NULL.
        /// </summary>
        [Column(Storage="_Price", DbType="Decimal(24,10)")]
        public decimal? Price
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
        
        [Column(Storage="_DiscountRate", DbType="Decimal(24,10)")]
        public decimal? DiscountRate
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
        
        [Column(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
        public decimal? DiscountPrice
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
        
        [Column(Storage="_Tax", DbType="Decimal(24,10)")]
        public decimal? Tax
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
        
        [Column(Storage="_TaxPrice", DbType="Decimal(24,10)")]
        public decimal? TaxPrice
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
        /// TrackTime has no setter: LINQ to SQL fills _TrackTime through the Storage name when a
        /// row is loaded, but code building a new object cannot give it a value, so it stays null.
        /// </summary>
        [Column(Storage="_TrackTime", DbType="DateTime")]
        public DateTime? TrackTime
        {
            get
            {
                return this._TrackTime;
            }
        }
    }
}
