/*
 * Maps one row of the dbo.BuyGoodsExchangeBill table to a plain object for LINQ to SQL. The
 * TableAttribute ties the class to the table, and each public property carries a ColumnAttribute
 * giving its SQL type and the private field that backs it. When LINQ to SQL reads a row, it fills
 * the backing fields named by Storage directly, so the setters are not run while results are
 * loaded; other code reads and writes through the properties. Every setter stores the incoming
 * value only when it differs from the current one, and no setter raises an event, so detecting
 * changes rests on LINQ to SQL comparing values. Apart from ID, whose value the database
 * generates, no member computes or checks anything, so lengths and ranges are enforced only by the
 * database.
 */
namespace EVTAVIA {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    
    /// <summary>
    /// The table name includes the dbo schema, so generated SQL names dbo.BuyGoodsExchangeBill
    /// explicitly instead of relying on the connection's default schema. Each instance stands for
    /// one row of that table.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BuyGoodsExchangeBill")]
    public class BuyGoodsExchangeBill
    {
        
        /// <summary>
        /// Non-nullable decimal, so a new instance holds 0m here until something assigns it.
        /// Because the column is NOT NULL, 0 is the value the object carries for it if nothing else
        /// is set.
        /// </summary>
        private decimal _BillNumberId;
        
        /// <summary>
        /// Holds one character or null, matching the Char(1) column. A database NULL arrives as a
        /// Nullable&lt;char&gt; without a value, not as a blank character.
        /// </summary>
        private System.Nullable<char> _InOrOut;
        
        /// <summary>
        /// String fields start as null, and null stays distinct from an empty string here and in
        /// the database column.
        /// </summary>
        private string _PtypeId;
        
        /// <summary>
        /// Nullable, so a NULL column and a stored zero stay distinguishable: null means no value
        /// was read or set, while 0m is a real quantity of zero.
        /// </summary>
        private System.Nullable<decimal> _Qty;
        
        private System.Nullable<decimal> _SalePrice;
        
        /// <summary>
        /// The lower-case field and property names match the Storage strings exactly. LINQ to SQL
        /// finds the backing field by that name at runtime, so renaming a field without updating
        /// its Storage breaks the mapping when the first query runs, not at compile time.
        /// </summary>
        private System.Nullable<decimal> _discount;
        
        private System.Nullable<decimal> _DiscountPrice;
        
        private System.Nullable<decimal> _costprice;
        
        /// <summary>
        /// VarChar(20) is the shortest text column in this class, so values longer than 20
        /// characters are refused by the database when the row is written.
        /// </summary>
        private string _jobnumber;
        
        /// <summary>
        /// Mapped as Decimal(24,10) like the money columns rather than as an integer type, so
        /// fractional values are accepted.
        /// </summary>
        private System.Nullable<decimal> _goodsno;
        
        private System.Nullable<decimal> _total;
        
        /// <summary>
        /// The only column mapped to a real date type. SQL datetime stores time in steps of about
        /// 1/300 of a second, so a value written with milliseconds such as .001 comes back rounded
        /// to .000. DateTime.MinValue lies outside the range that SQL datetime accepts.
        /// </summary>
        private System.Nullable<System.DateTime> _OutFactoryDate;
        
        private System.Nullable<decimal> _TaxPrice;
        
        private System.Nullable<decimal> _TaxTotal;
        
        private string _comment;
        
        private System.Nullable<int> _OrderID;
        
        private System.Nullable<int> _TeamNo;
        
        /// <summary>
        /// Non-nullable int that stays 0 on a new instance until the database supplies the
        /// generated value.
        /// </summary>
        private int _ID;
        
        private System.Nullable<int> _TeamNO1;
        
        /// <summary>
        /// Stored as an int rather than a bool, so any integer is accepted. Because the column is
        /// NOT NULL, a new instance carries 0.
        /// </summary>
        private int _IsUnit2;
        
        /// <summary>
        /// VarChar(MAX) is the only column without a fixed length limit.
        /// </summary>
        private string _Serial;
        
        private System.Nullable<decimal> _InputCostPrice;
        
        private System.Nullable<int> _GoodsOrder;
        
        private string _GoodsNumber;
        
        /// <summary>
        /// Dates of production and validity are kept as text, not DateTime, so the database
        /// compares them as strings: "9" sorts after "10" because '9' is greater than '1'.
        /// </summary>
        private string _ProduceDate;
        
        private string _ValidDate;
        
        private string _GoodsBTypeID;
        
        private System.Nullable<decimal> _GoodsCostPrice;
        
        private System.Nullable<decimal> _GoodsCostTotal;
        
        private System.Nullable<int> _HandZeroCost;
        
        private System.Nullable<decimal> _CompleteQTY;
        
        private System.Nullable<decimal> _SaleTotal;
        
        private System.Nullable<decimal> _Tax;
        
        private string _KTypeID;
        
        private string _KTypeID2;
        
        private string _Stypeid;
        
        private System.Nullable<decimal> _TaxMoney;
        
        private System.Nullable<decimal> _NSalePrice;
        
        private System.Nullable<decimal> _NSaleTotal;
        
        private System.Nullable<decimal> _NDiscountPrice;
        
        private System.Nullable<decimal> _NTotal;
        
        private System.Nullable<decimal> _NTaxPrice;
        
        private System.Nullable<decimal> _NTaxTotal;
        
        private System.Nullable<decimal> _NTaxMoney;
        
        /// <summary>
        /// The unit identifiers are plain nullable ints. Nothing in this class links them to the
        /// rate or message columns that sit beside them.
        /// </summary>
        private System.Nullable<int> _UnitID;
        
        private System.Nullable<int> _NUnitID;
        
        private System.Nullable<decimal> _NQty;
        
        private System.Nullable<decimal> _UnitRate;
        
        private string _NUnitMsg;
        
        private System.Nullable<int> _MUnitID;
        
        private System.Nullable<decimal> _MQty;
        
        private System.Nullable<decimal> _MUnitRate;
        
        private string _MUnitMsg;
        
        private System.Nullable<decimal> _MSalePrice;
        
        private System.Nullable<decimal> _MDiscountPrice;
        
        private System.Nullable<decimal> _MTaxPrice;
        
        private System.Nullable<decimal> _CurMSalePrice;
        
        private System.Nullable<decimal> _CurMDiscountPrice;
        
        private System.Nullable<decimal> _CurMTaxPrice;
        
        private System.Nullable<int> _CargoID;
        
        /// <summary>
        /// The one BigInt column, held as a nullable long so it can exceed the int range used by
        /// the other ID-like columns.
        /// </summary>
        private System.Nullable<long> _ItemID;
        
        private System.Nullable<int> _IsCombined;
        
        private System.Nullable<decimal> _InvoiceQty;
        
        private System.Nullable<decimal> _InvoiceMoney;
        
        private System.Nullable<decimal> _NInvoiceMoney;
        
        /// <summary>
        /// Like _IsUnit2, this is a non-nullable int backing a NOT NULL column, so it defaults to
        /// 0. _IsCombined, by contrast, can be null.
        /// </summary>
        private int _IsGift;
        
        private string _OldID;
        
        /// <summary>
        /// Decimal(18,0) is wider than BillNumberId's Decimal(10,0). Any BillNumberId value fits
        /// here, but a value with 11 to 18 digits stored here would not fit back into BillNumberId.
        /// </summary>
        private System.Nullable<decimal> _OldBillNumberID;
        
        private System.Nullable<int> _ShowOrder;
        
        private System.Nullable<decimal> _SendedQty;
        
        private System.Nullable<decimal> _PickedQty;
        
        private System.Nullable<decimal> _InFlowQty;
        
        private System.Nullable<decimal> _InFactQty;
        
        private System.Nullable<decimal> _OutFactQty;
        
        private System.Nullable<decimal> _CompleteTotal;
        
        private System.Nullable<decimal> _NCompleteTotal;
        
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor so it can create an instance before
        /// filling the backing fields for each row. This one leaves every field at its default: 0
        /// for the non-nullable numbers and null for everything else.
        /// </summary>
        public BuyGoodsExchangeBill()
        {
        }
        
        /// <summary>
        /// Decimal(10,0) holds whole numbers of up to 10 digits, so 9,999,999,999 is the largest
        /// value the column can store, even though the C# decimal allows far more.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            // The getter returns the field as stored, with no conversion or fallback value.
            get
            {
                return this._BillNumberId;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 5.0m stored, assigning 5.00m
                // compares equal, so the field keeps 5.0m and its scale. The same holds in every
                // decimal setter below.
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }
        
        /// <summary>
        /// Char(1) maps to a single nullable character, so only the first character of a longer
        /// value could ever be represented.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOrOut", DbType="Char(1)")]
        public System.Nullable<char> InOrOut
        {
            get
            {
                return this._InOrOut;
            }
            set
            {
                // The lifted != treats null and a value as different and two nulls as equal.
                // Setting null over 'A' stores null, while setting null over null leaves the field
                // untouched.
                if ((this._InOrOut != value))
                {
                    this._InOrOut = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar is a non-Unicode type, so characters that the column's collation cannot
        /// represent may not survive a round trip through the database, even though the C# string
        /// holds them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                // String != compares content ordinally and is case-sensitive. Assigning "abc" over
                // a different instance that also holds "abc" changes nothing, while assigning
                // "ABC" replaces it.
                if ((this._PtypeId != value))
                {
                    this._PtypeId = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) keeps ten digits after the point and 24 − 10 = 14 digits before it. The
        /// same precision applies to every Decimal(24,10) column in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // Assigning 0m when the field is null counts as a change, because null != 0m is
                // true, so the field becomes 0m.
                if ((this._Qty != value))
                {
                    this._Qty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SalePrice
        {
            get
            {
                return this._SalePrice;
            }
            set
            {
                if ((this._SalePrice != value))
                {
                    this._SalePrice = value;
                }
            }
        }
        
        /// <summary>
        /// This property keeps the lower-case column name, so queries and assignments must use
        /// discount, not Discount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discount", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if ((this._discount != value))
                {
                    this._discount = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> DiscountPrice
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_costprice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> costprice
        {
            get
            {
                return this._costprice;
            }
            set
            {
                if ((this._costprice != value))
                {
                    this._costprice = value;
                }
            }
        }
        
        /// <summary>
        /// A longer job number than 20 characters fits in the C# string but not in the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jobnumber", DbType="VarChar(20)")]
        public string jobnumber
        {
            get
            {
                return this._jobnumber;
            }
            set
            {
                if ((this._jobnumber != value))
                {
                    this._jobnumber = value;
                }
            }
        }
        
        /// <summary>
        /// Although the name reads like a count, the column accepts up to ten decimal places like
        /// the other Decimal(24,10) columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodsno", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> goodsno
        {
            get
            {
                return this._goodsno;
            }
            set
            {
                if ((this._goodsno != value))
                {
                    this._goodsno = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> total
        {
            get
            {
                return this._total;
            }
            set
            {
                if ((this._total != value))
                {
                    this._total = value;
                }
            }
        }
        
        /// <summary>
        /// Rows read from the database fill this value through the storage field, and code can also
        /// assign it through the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> OutFactoryDate
        {
            // Returns the nullable DateTime as loaded, with its Kind as set by whoever last
            // assigned it.
            get
            {
                return this._OutFactoryDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning a value with
                // the same ticks but a different Kind is treated as no change, and the old Kind
                // stays.
                if ((this._OutFactoryDate != value))
                {
                    this._OutFactoryDate = value;
                }
            }
        }
        
        /// <summary>
        /// The tax-related decimals are independent columns. No property here derives one from
        /// another, so a change to one price does not update any total.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TaxPrice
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TaxTotal
        {
            get
            {
                return this._TaxTotal;
            }
            set
            {
                if ((this._TaxTotal != value))
                {
                    this._TaxTotal = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(255) is the largest bounded text column here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(255)")]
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
        /// Nullable int, so an unset order reference stays NULL rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
        public System.Nullable<int> OrderID
        {
            get
            {
                return this._OrderID;
            }
            set
            {
                if ((this._OrderID != value))
                {
                    this._OrderID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNo", DbType="Int")]
        public System.Nullable<int> TeamNo
        {
            get
            {
                return this._TeamNo;
            }
            set
            {
                if ((this._TeamNo != value))
                {
                    this._TeamNo = value;
                }
            }
        }
        
        /// <summary>
        /// The database generates this identity value. AutoSync.Always tells LINQ to SQL to read
        /// the column back into _ID through the storage field after it inserts or updates the row,
        /// so a value set in code is not what the database keeps for a new row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The setter still lets code overwrite the value. Such a change affects only the
                // object until the next refresh from the database.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// TeamNo and TeamNO1 are separate columns with separate fields. Their names differ only by
        /// case and a suffix, so check which one you mean when editing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNO1", DbType="Int")]
        public System.Nullable<int> TeamNO1
        {
            get
            {
                return this._TeamNO1;
            }
            set
            {
                if ((this._TeamNO1 != value))
                {
                    this._TeamNO1 = value;
                }
            }
        }
        
        /// <summary>
        /// No check limits this to 0 and 1: the int setter stores any value, and only the database
        /// constraints could reject it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnit2", DbType="Int NOT NULL")]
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
        /// Even with no length limit, the string goes through the same null-versus-empty and
        /// ordinal comparison rules as the other text columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(MAX)")]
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
        /// This is a separate column from costprice and GoodsCostPrice. Nothing here copies one
        /// into another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputCostPrice", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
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
        /// GoodsNumber allows up to 100 characters, twice the VarChar(50) used by most identifier
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(100)")]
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
        /// Text column: nothing in the setter parses or validates the content as a date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(50)")]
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
        /// Like ProduceDate, this is free text of up to 50 characters, and nothing here compares it
        /// with OutFactoryDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBTypeID", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostTotal", DbType="Decimal(24,10)")]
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
        /// A nullable int rather than an int NOT NULL, so this may be missing where _IsGift and
        /// _IsUnit2 cannot be.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandZeroCost", DbType="Int")]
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
        
        /// <summary>
        /// Quantity and total columns such as this one are all Decimal(24,10). Nothing in the class
        /// keeps any of them in step with Qty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteQTY", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CompleteQTY
        {
            get
            {
                return this._CompleteQTY;
            }
            set
            {
                if ((this._CompleteQTY != value))
                {
                    this._CompleteQTY = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return this._SaleTotal;
            }
            set
            {
                if ((this._SaleTotal != value))
                {
                    this._SaleTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Tax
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
        
        /// <summary>
        /// KTypeID and KTypeID2 share the same VarChar(50) mapping but are separate columns.
        /// Setting one does not change the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
        public string KTypeID
        {
            get
            {
                return this._KTypeID;
            }
            set
            {
                if ((this._KTypeID != value))
                {
                    this._KTypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID2", DbType="VarChar(50)")]
        public string KTypeID2
        {
            get
            {
                return this._KTypeID2;
            }
            set
            {
                if ((this._KTypeID2 != value))
                {
                    this._KTypeID2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TaxMoney
        {
            get
            {
                return this._TaxMoney;
            }
            set
            {
                if ((this._TaxMoney != value))
                {
                    this._TaxMoney = value;
                }
            }
        }
        
        /// <summary>
        /// The N-prefixed price, total and tax columns mirror the types of their unprefixed
        /// namesakes. Nothing in this class keeps the two sets consistent with each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NSalePrice
        {
            get
            {
                return this._NSalePrice;
            }
            set
            {
                if ((this._NSalePrice != value))
                {
                    this._NSalePrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSaleTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NSaleTotal
        {
            get
            {
                return this._NSaleTotal;
            }
            set
            {
                if ((this._NSaleTotal != value))
                {
                    this._NSaleTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NDiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NDiscountPrice
        {
            get
            {
                return this._NDiscountPrice;
            }
            set
            {
                if ((this._NDiscountPrice != value))
                {
                    this._NDiscountPrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTotal
        {
            get
            {
                return this._NTotal;
            }
            set
            {
                if ((this._NTotal != value))
                {
                    this._NTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTaxPrice
        {
            get
            {
                return this._NTaxPrice;
            }
            set
            {
                if ((this._NTaxPrice != value))
                {
                    this._NTaxPrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTaxTotal
        {
            get
            {
                return this._NTaxTotal;
            }
            set
            {
                if ((this._NTaxTotal != value))
                {
                    this._NTaxTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTaxMoney
        {
            get
            {
                return this._NTaxMoney;
            }
            set
            {
                if ((this._NTaxMoney != value))
                {
                    this._NTaxMoney = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitID", DbType="Int")]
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
        
        /// <summary>
        /// NQty is a separate quantity column with the same Decimal(24,10) precision as Qty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(24,10)")]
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
        /// Because the column keeps ten decimal places, a rate such as 1/3 can be held only to ten
        /// places, so multiplying it back gives 0.9999999999 instead of 1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(24,10)")]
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
        
        /// <summary>
        /// The unit message columns are VarChar(50). Longer text is refused by the database, not
        /// truncated by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitMsg", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// The M-prefixed unit group (ID, quantity, rate, message, prices) follows the same pattern
        /// as the N-prefixed group, again with no code linking the values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitID", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MQty", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitRate", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitMsg", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MSalePrice
        {
            get
            {
                return this._MSalePrice;
            }
            set
            {
                if ((this._MSalePrice != value))
                {
                    this._MSalePrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MDiscountPrice
        {
            get
            {
                return this._MDiscountPrice;
            }
            set
            {
                if ((this._MDiscountPrice != value))
                {
                    this._MDiscountPrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MTaxPrice
        {
            get
            {
                return this._MTaxPrice;
            }
            set
            {
                if ((this._MTaxPrice != value))
                {
                    this._MTaxPrice = value;
                }
            }
        }
        
        /// <summary>
        /// The Cur-prefixed prices are stored independently of the M-prefixed prices with the same
        /// suffixes. Assigning one leaves the other untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CurMSalePrice
        {
            get
            {
                return this._CurMSalePrice;
            }
            set
            {
                if ((this._CurMSalePrice != value))
                {
                    this._CurMSalePrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMDiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CurMDiscountPrice
        {
            get
            {
                return this._CurMDiscountPrice;
            }
            set
            {
                if ((this._CurMDiscountPrice != value))
                {
                    this._CurMDiscountPrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CurMTaxPrice
        {
            get
            {
                return this._CurMTaxPrice;
            }
            set
            {
                if ((this._CurMTaxPrice != value))
                {
                    this._CurMTaxPrice = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int reference with no foreign-key association declared in this mapping, so no
        /// related object is loaded with it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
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
        
        /// <summary>
        /// A long ranges up to 9,223,372,036,854,775,807, far beyond the int columns. Copying this
        /// value into an int column can overflow.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="BigInt")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Int")]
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
        /// The invoice quantity and money columns are plain Decimal(24,10) values, so the class
        /// imposes no limit relative to Qty or total.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceQty
        {
            get
            {
                return this._InvoiceQty;
            }
            set
            {
                if ((this._InvoiceQty != value))
                {
                    this._InvoiceQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceMoney
        {
            get
            {
                return this._InvoiceMoney;
            }
            set
            {
                if ((this._InvoiceMoney != value))
                {
                    this._InvoiceMoney = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NInvoiceMoney
        {
            get
            {
                return this._NInvoiceMoney;
            }
            set
            {
                if ((this._NInvoiceMoney != value))
                {
                    this._NInvoiceMoney = value;
                }
            }
        }
        
        /// <summary>
        /// The int setter accepts any integer. A new instance carries 0, because the field is
        /// non-nullable and the column NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGift", DbType="Int NOT NULL")]
        public int IsGift
        {
            get
            {
                return this._IsGift;
            }
            set
            {
                if ((this._IsGift != value))
                {
                    this._IsGift = value;
                }
            }
        }
        
        /// <summary>
        /// OldID is text of up to 50 characters, while OldBillNumberID is numeric, so the two
        /// cannot be compared without conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldID", DbType="VarChar(50)")]
        public string OldID
        {
            get
            {
                return this._OldID;
            }
            set
            {
                if ((this._OldID != value))
                {
                    this._OldID = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,0) holds whole numbers of up to 18 digits, for example
        /// 999,999,999,999,999,999 at most.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldBillNumberID", DbType="Decimal(18,0)")]
        public System.Nullable<decimal> OldBillNumberID
        {
            get
            {
                return this._OldBillNumberID;
            }
            set
            {
                if ((this._OldBillNumberID != value))
                {
                    this._OldBillNumberID = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int, so rows without a value come back with null here rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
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
        /// SendedQty, PickedQty, InFlowQty, InFactQty and OutFactQty are independent Decimal(24,10)
        /// columns. No setter here updates one when another changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendedQty", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickedQty", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFlowQty", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFactQty", DbType="Decimal(24,10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactQty", DbType="Decimal(24,10)")]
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
        
        /// <summary>
        /// CompleteTotal and NCompleteTotal follow the same unprefixed and N-prefixed pairing as
        /// the other totals, with no code tying them to CompleteQTY.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CompleteTotal
        {
            get
            {
                return this._CompleteTotal;
            }
            set
            {
                if ((this._CompleteTotal != value))
                {
                    this._CompleteTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCompleteTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NCompleteTotal
        {
            get
            {
                return this._NCompleteTotal;
            }
            set
            {
                // As in every setter, a differing value simply overwrites the field. No event is
                // raised and nothing is recalculated.
                if ((this._NCompleteTotal != value))
                {
                    this._NCompleteTotal = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
