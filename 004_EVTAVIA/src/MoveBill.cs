/*
 * Maps one row of the dbo.MoveBill table to an object for LINQ to SQL. Each private field backs
 * one property, and the Column attribute on that property names the field as its Storage. Rows
 * read from the database are therefore written straight into the fields, while application code
 * goes through the setters. The class holds data only: it computes nothing between its quantities,
 * prices and totals, and it enforces no length or range rules, leaving those to the column
 * definitions and the database. The ID column is the primary key and is assigned by the database,
 * so a new instance carries 0 until it is inserted and the key is synchronized back. No setter
 * raises a change event, so change tracking rests on the data context comparing current values
 * with the values it loaded.
 */
namespace EVTAVIA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    /// <summary>
    /// With the Table attribute, GetTable of this type targets dbo.MoveBill, and every property
    /// carrying a Column attribute takes part in the SELECT, INSERT and UPDATE statements. A
    /// property without the attribute is ignored by the mapping, so a newly persisted column needs
    /// both a field and an attributed property.
    /// </summary>
    [Table(Name="dbo.MoveBill")]
    public class MoveBill
    {
        /// <summary>
        /// Although this field is declared first, its property appears much later; the mapping
        /// pairs field and property through the Storage name, not by position, so reordering
        /// declarations changes nothing.
        /// </summary>
        private System.Nullable<int> _HandZeroCost;
        
        /// <summary>
        /// A non-nullable decimal, so an unset instance holds 0 rather than null, and an insert
        /// sends 0 to this NOT NULL column.
        /// </summary>
        private decimal _BillNumberId;
        
        private string _Comment;
        
        private string _PtypeId;
        
        private System.Nullable<decimal> _Qty;
        
        private System.Nullable<decimal> _Price;
        
        private System.Nullable<decimal> _Total;
        
        private string _Jobnumber;
        
        private System.Nullable<int> _GoodsNo;
        
        private System.Nullable<System.DateTime> _OutFactoryDate;
        
        /// <summary>
        /// A plain int matching its NOT NULL column; a new instance starts at 0, and that value is
        /// inserted unless the setter is called.
        /// </summary>
        private int _IsUnit2;
        
        /// <summary>
        /// Starts at 0 on a new instance and receives its real value only after the database has
        /// inserted the row.
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// Backs a Text column with no length limit, unlike the bounded VarChar string fields.
        /// </summary>
        private string _Serial;
        
        private System.Nullable<decimal> _InputCostPrice;
        
        private System.Nullable<int> _GoodsOrder;
        
        private string _GoodsNumber;
        
        /// <summary>
        /// This field and _ValidDate hold dates as text, unlike the DateTime-typed _OutFactoryDate;
        /// the class does no parsing or format checking, so any string that is set is stored as it
        /// stands.
        /// </summary>
        private string _ProduceDate;
        
        private string _ValidDate;
        
        private string _GoodsBTypeID;
        
        private System.Nullable<decimal> _GoodsCostPrice;
        
        private System.Nullable<decimal> _GoodsCostTotal;
        
        private string _Stypeid;
        
        private System.Nullable<int> _UnitID;
        
        private System.Nullable<int> _NUnitID;
        
        private System.Nullable<decimal> _NQty;
        
        private System.Nullable<decimal> _UnitRate;
        
        private string _NUnitMsg;
        
        private System.Nullable<int> _MUnitID;
        
        private System.Nullable<decimal> _MQty;
        
        private System.Nullable<decimal> _MUnitRate;
        
        private string _MUnitMsg;
        
        private System.Nullable<decimal> _MPrice;
        
        private System.Nullable<int> _InCargoID;
        
        private System.Nullable<int> _OutCargoID;
        
        /// <summary>
        /// The only long field, matching the BigInt column; an int would overflow for values above
        /// 2,147,483,647.
        /// </summary>
        private System.Nullable<long> _ItemID;
        
        private System.Nullable<int> _IsCombined;
        
        private System.Nullable<int> _ShowOrder;
        
        private System.Nullable<decimal> _SendedQty;
        
        private System.Nullable<decimal> _PickedQty;
        
        private System.Nullable<decimal> _InFlowQty;
        
        private System.Nullable<decimal> _InFactQty;
        
        private System.Nullable<decimal> _OutFactQty;
        
        private string _KTypeId;
        
        private string _KTypeId2;
        
        /// <summary>
        /// LINQ to SQL creates instances through this parameterless constructor when it
        /// materializes query rows, and then fills the fields directly through Storage. Removing
        /// it, or leaving only parameterized constructors, would stop rows from loading.
        /// </summary>
        public MoveBill()
        {
        }
        
        /// <summary>
        /// Decimal(10,0) allows whole numbers of up to ten digits, such as 9,999,999,999. That
        /// exceeds int's maximum of 2,147,483,647, so the property is a decimal, and the column
        /// keeps no fractional part.
        /// </summary>
        [Column(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }
        
        /// <summary>
        /// At 256 characters this is the widest VarChar column in the class. No length is checked
        /// here, so longer text is left for the database to handle on submit, and as non-Unicode
        /// VarChar it may not round-trip characters outside the database code page.
        /// </summary>
        [Column(Storage="_Comment", DbType="VarChar(256)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string keeps
                // the stored instance. Null and the empty string count as different values and
                // replace each other.
                if ((this._Comment != value))
                {
                    this._Comment = value;
                }
            }
        }
        
        [Column(Storage="_PtypeId", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Decimal(24,10) keeps ten digits after the point and at most fourteen before it, for
        /// example 12345678901234.0123456789. A C# decimal can carry more fractional digits than
        /// the column stores, and those extra digits do not survive a round trip through the
        /// database.
        /// </summary>
        [Column(Storage="_Qty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // This is the lifted != on Nullable of decimal. Null against null gives false, so
                // nothing is assigned; null against 5 gives true. 2.0 against 2.00 also gives
                // false, because decimal equality ignores trailing zeros, so the old value and its
                // scale are kept.
                if ((this._Qty != value))
                {
                    this._Qty = value;
                }
            }
        }
        
        [Column(Storage="_Price", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Price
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
        /// The total is stored exactly as given; nothing here derives it from Qty and Price, so any
        /// consistency among the three comes from the code that sets them.
        /// </summary>
        [Column(Storage="_Total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                if ((this._Total != value))
                {
                    this._Total = value;
                }
            }
        }
        
        /// <summary>
        /// The narrowest string column in the class, at 20 characters.
        /// </summary>
        [Column(Storage="_Jobnumber", DbType="VarChar(20)")]
        public string Jobnumber
        {
            get
            {
                return this._Jobnumber;
            }
            set
            {
                if ((this._Jobnumber != value))
                {
                    this._Jobnumber = value;
                }
            }
        }
        
        [Column(Storage="_GoodsNo", DbType="Int")]
        public System.Nullable<int> GoodsNo
        {
            get
            {
                return this._GoodsNo;
            }
            set
            {
                if ((this._GoodsNo != value))
                {
                    this._GoodsNo = value;
                }
            }
        }
        
        /// <summary>
        /// Its column is filled from the database through the Storage field when the row is read,
        /// and code can also assign it through the property.
        /// </summary>
        [Column(Storage="_OutFactoryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> OutFactoryDate
        {
            get
            {
                return this._OutFactoryDate;
            }
            set
            {
                if ((this._OutFactoryDate != value))
                {
                    this._OutFactoryDate = value;
                }
            }
        }
        
        /// <summary>
        /// The NOT NULL column and the non-nullable int go together; a nullable type here would let
        /// null be sent to a column that cannot hold it.
        /// </summary>
        [Column(Storage="_IsUnit2", DbType="Int NOT NULL")]
        public int IsUnit2
        {
            get
            {
                return this._IsUnit2;
            }
            set
            {
                if ((this._IsUnit2 != value))
                {
                    this._IsUnit2 = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated leaves ID out of the INSERT so that the IDENTITY column assigns it.
        /// IsPrimaryKey makes it the key the data context uses for identity tracking and for the
        /// WHERE clause of updates and deletes. AutoSync.Always reads the value back after both
        /// insert and update, so an ID set by hand on a new object is replaced by the generated
        /// one.
        /// </summary>
        [Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // When the data context synchronizes the generated key, it writes the Storage
                // field directly, so this setter does not run.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps Serial out of the optimistic-concurrency WHERE clause, while
        /// every other column uses the default check and is compared with its loaded value on
        /// update. SQL Server cannot compare text values with =, so including this column would
        /// make the update statement invalid. As a result, a change made to Serial by another
        /// writer is not detected as a conflict.
        /// </summary>
        [Column(Storage="_Serial", UpdateCheck=UpdateCheck.Never, DbType="Text")]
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
        
        [Column(Storage="_InputCostPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InputCostPrice
        {
            get
            {
                return this._InputCostPrice;
            }
            set
            {
                if ((this._InputCostPrice != value))
                {
                    this._InputCostPrice = value;
                }
            }
        }
        
        [Column(Storage="_GoodsOrder", DbType="Int")]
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
        
        [Column(Storage="_GoodsNumber", DbType="VarChar(100)")]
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
        
        /// <summary>
        /// Held as VarChar(50) text rather than a date type, so sorting and comparing these values
        /// in queries happen as string operations.
        /// </summary>
        [Column(Storage="_ProduceDate", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Stored as text in the same way as ProduceDate, so LINQ queries cannot compare it with
        /// DateTime values without first converting it.
        /// </summary>
        [Column(Storage="_ValidDate", DbType="VarChar(50)")]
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
        
        [Column(Storage="_GoodsBTypeID", DbType="VarChar(50)")]
        public string GoodsBTypeID
        {
            get
            {
                return this._GoodsBTypeID;
            }
            set
            {
                if ((this._GoodsBTypeID != value))
                {
                    this._GoodsBTypeID = value;
                }
            }
        }
        
        /// <summary>
        /// Cost price and cost total are independent stored values, separate from InputCostPrice;
        /// this class computes none of them from another.
        /// </summary>
        [Column(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostPrice
        {
            get
            {
                return this._GoodsCostPrice;
            }
            set
            {
                if ((this._GoodsCostPrice != value))
                {
                    this._GoodsCostPrice = value;
                }
            }
        }
        
        [Column(Storage="_GoodsCostTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostTotal
        {
            get
            {
                return this._GoodsCostTotal;
            }
            set
            {
                if ((this._GoodsCostTotal != value))
                {
                    this._GoodsCostTotal = value;
                }
            }
        }
        
        /// <summary>
        /// Stored as a nullable int with no meaning attached in this class; null, 0 and other
        /// values pass through unchanged.
        /// </summary>
        [Column(Storage="_HandZeroCost", DbType="Int")]
        public System.Nullable<int> HandZeroCost
        {
            get
            {
                return this._HandZeroCost;
            }
            set
            {
                if ((this._HandZeroCost != value))
                {
                    this._HandZeroCost = value;
                }
            }
        }
        
        [Column(Storage="_Stypeid", DbType="VarChar(50)")]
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
        
        [Column(Storage="_UnitID", DbType="Int")]
        public System.Nullable<int> UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                if ((this._UnitID != value))
                {
                    this._UnitID = value;
                }
            }
        }
        
        [Column(Storage="_NUnitID", DbType="Int")]
        public System.Nullable<int> NUnitID
        {
            get
            {
                return this._NUnitID;
            }
            set
            {
                if ((this._NUnitID != value))
                {
                    this._NUnitID = value;
                }
            }
        }
        
        [Column(Storage="_NQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                if ((this._NQty != value))
                {
                    this._NQty = value;
                }
            }
        }
        
        /// <summary>
        /// Stored independently of NQty and Qty; this class performs no conversion between
        /// quantities in different units.
        /// </summary>
        [Column(Storage="_UnitRate", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> UnitRate
        {
            get
            {
                return this._UnitRate;
            }
            set
            {
                if ((this._UnitRate != value))
                {
                    this._UnitRate = value;
                }
            }
        }
        
        [Column(Storage="_NUnitMsg", DbType="VarChar(50)")]
        public string NUnitMsg
        {
            get
            {
                return this._NUnitMsg;
            }
            set
            {
                if ((this._NUnitMsg != value))
                {
                    this._NUnitMsg = value;
                }
            }
        }
        
        [Column(Storage="_MUnitID", DbType="Int")]
        public System.Nullable<int> MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                if ((this._MUnitID != value))
                {
                    this._MUnitID = value;
                }
            }
        }
        
        [Column(Storage="_MQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MQty
        {
            get
            {
                return this._MQty;
            }
            set
            {
                if ((this._MQty != value))
                {
                    this._MQty = value;
                }
            }
        }
        
        /// <summary>
        /// Like UnitRate, this rate is only stored and is never applied to MQty or MPrice here.
        /// </summary>
        [Column(Storage="_MUnitRate", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MUnitRate
        {
            get
            {
                return this._MUnitRate;
            }
            set
            {
                if ((this._MUnitRate != value))
                {
                    this._MUnitRate = value;
                }
            }
        }
        
        [Column(Storage="_MUnitMsg", DbType="VarChar(50)")]
        public string MUnitMsg
        {
            get
            {
                return this._MUnitMsg;
            }
            set
            {
                if ((this._MUnitMsg != value))
                {
                    this._MUnitMsg = value;
                }
            }
        }
        
        [Column(Storage="_MPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MPrice
        {
            get
            {
                return this._MPrice;
            }
            set
            {
                if ((this._MPrice != value))
                {
                    this._MPrice = value;
                }
            }
        }
        
        /// <summary>
        /// A plain nullable int with no Association attribute, as is OutCargoID, so no navigation
        /// property loads related rows; any joins must be written in queries.
        /// </summary>
        [Column(Storage="_InCargoID", DbType="Int")]
        public System.Nullable<int> InCargoID
        {
            get
            {
                return this._InCargoID;
            }
            set
            {
                if ((this._InCargoID != value))
                {
                    this._InCargoID = value;
                }
            }
        }
        
        [Column(Storage="_OutCargoID", DbType="Int")]
        public System.Nullable<int> OutCargoID
        {
            get
            {
                return this._OutCargoID;
            }
            set
            {
                if ((this._OutCargoID != value))
                {
                    this._OutCargoID = value;
                }
            }
        }
        
        /// <summary>
        /// BigInt maps to long, and Nullable lets the column stay empty.
        /// </summary>
        [Column(Storage="_ItemID", DbType="BigInt")]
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
        
        [Column(Storage="_IsCombined", DbType="Int")]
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
        
        [Column(Storage="_ShowOrder", DbType="Int")]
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
        
        /// <summary>
        /// SendedQty, PickedQty, InFlowQty, InFactQty and OutFactQty share the Decimal(24,10) type
        /// and are independent values; none is computed from the others or from Qty in this class.
        /// </summary>
        [Column(Storage="_SendedQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SendedQty
        {
            get
            {
                return this._SendedQty;
            }
            set
            {
                if ((this._SendedQty != value))
                {
                    this._SendedQty = value;
                }
            }
        }
        
        [Column(Storage="_PickedQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PickedQty
        {
            get
            {
                return this._PickedQty;
            }
            set
            {
                if ((this._PickedQty != value))
                {
                    this._PickedQty = value;
                }
            }
        }
        
        [Column(Storage="_InFlowQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InFlowQty
        {
            get
            {
                return this._InFlowQty;
            }
            set
            {
                if ((this._InFlowQty != value))
                {
                    this._InFlowQty = value;
                }
            }
        }
        
        [Column(Storage="_InFactQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InFactQty
        {
            get
            {
                return this._InFactQty;
            }
            set
            {
                if ((this._InFactQty != value))
                {
                    this._InFactQty = value;
                }
            }
        }
        
        [Column(Storage="_OutFactQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OutFactQty
        {
            get
            {
                return this._OutFactQty;
            }
            set
            {
                if ((this._OutFactQty != value))
                {
                    this._OutFactQty = value;
                }
            }
        }
        
        [Column(Storage="_KTypeId", DbType="VarChar(50)")]
        public string KTypeId
        {
            get
            {
                return this._KTypeId;
            }
            set
            {
                if ((this._KTypeId != value))
                {
                    this._KTypeId = value;
                }
            }
        }
        
        /// <summary>
        /// The last mapped column. A new column follows the same pattern: a private field, a
        /// property whose Column attribute names that field as Storage, and a DbType matching the
        /// table definition.
        /// </summary>
        [Column(Storage="_KTypeId2", DbType="VarChar(50)")]
        public string KTypeId2
        {
            get
            {
                return this._KTypeId2;
            }
            set
            {
                if ((this._KTypeId2 != value))
                {
                    this._KTypeId2 = value;
                }
            }
        }
    }
}
