/*
 * Maps each row of the dbo.SendBill table to one object for LINQ to SQL, with one private field
 * and one public property per column. When a DataContext query loads rows, it writes straight into
 * the Storage fields named in each Column attribute, so the setters do not run during loading.
 * Code that builds or edits rows goes through the properties instead. Every setter assigns only
 * when the new value differs. The class implements no change-notification interface, so the
 * DataContext must detect edits by comparing values. The ID column is filled by the database and
 * read back after writes; no other column is computed or checked against another here.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// The Table attribute binds the class to dbo.SendBill, and that schema-qualified name goes
    /// into the generated SQL, so a renamed table or a move to another schema must be matched here.
    /// </summary>
    [Table(Name="dbo.SendBill")]
    public class SendBill
    {
        /// <summary>
        /// Each backing field is the Storage target of a Column attribute below. LINQ to SQL reads
        /// and writes these fields by name, so renaming a field without updating its Storage string
        /// breaks the mapping for that column.
        /// </summary>
        private decimal _BillNumberId;
        /// <summary>
        /// String fields start as null, which is how a NULL in their VarChar column is represented
        /// after loading.
        /// </summary>
        private string _PtypeId;
        /// <summary>
        /// The decimal? fields keep a SQL NULL distinct from zero: HasValue is false for NULL,
        /// while 0 is a stored number.
        /// </summary>
        private decimal? _Qty;
        private decimal? _SalePrice;
        private decimal? _discount;
        private decimal? _DiscountPrice;
        private decimal? _costprice;
        private decimal? _total;
        private decimal? _TaxPrice;
        private decimal? _TaxTotal;
        private string _comment;
        /// <summary>
        /// The int? fields behave the same way: null stands for a NULL in the Int column, and 0 is
        /// an ordinary value.
        /// </summary>
        private int? _OrderID;
        private int? _TeamNo;
        /// <summary>
        /// _ID is a plain int, so a new SendBill carries 0 here until the database issues the
        /// identity and LINQ to SQL copies it back.
        /// </summary>
        private int _ID;
        private int? _TeamNO1;
        private string _Serial;
        private decimal? _InputCostPrice;
        private int? _GoodsOrder;
        private decimal? _BackQty;
        private string _GoodsNumber;
        /// <summary>
        /// These two fields are strings rather than DateTime because their columns are VarChar; no
        /// date type is involved anywhere in the mapping.
        /// </summary>
        private string _ProduceDate;
        private string _ValidDate;
        private decimal? _GoodsCostPrice;
        private int? _HandZeroCost;
        private decimal? _SaleTotal;
        private decimal? _Tax;
        private string _KTypeID;
        private string _Stypeid;
        private decimal? _ShareFee;
        private decimal? _TaxMoney;
        private decimal? _NSalePrice;
        private decimal? _NSaleTotal;
        private decimal? _NDiscountPrice;
        private decimal? _NTotal;
        private decimal? _NTaxPrice;
        private decimal? _NTaxTotal;
        private decimal? _NTaxMoney;
        private int? _UnitID;
        private int? _NUnitID;
        private decimal? _NQty;
        private decimal? _UnitRate;
        private string _NUnitMsg;
        private int? _MUnitID;
        private decimal? _MQty;
        private decimal? _MUnitRate;
        private string _MUnitMsg;
        private decimal? _MSalePrice;
        private decimal? _MDiscountPrice;
        private decimal? _MTaxPrice;
        private decimal? _CurMSalePrice;
        private decimal? _CurMDiscountPrice;
        private decimal? _CurMTaxPrice;
        private int? _CargoID;
        /// <summary>
        /// _ItemID is the one long field, matching the single BigInt column; every other integer
        /// column is a 32-bit Int.
        /// </summary>
        private long? _ItemID;
        private int? _IsCombined;
        private string _entryCode;
        private decimal? _InvoiceQty;
        private decimal? _InvoiceMoney;
        private decimal? _NInvoiceMoney;
        private string _PriceSource;
        /// <summary>
        /// _IsGift is non-nullable to match an Int NOT NULL column, as is _PriceStyle further down.
        /// A freshly constructed object holds 0 in both, and 0 is what an insert would send unless
        /// the caller sets them.
        /// </summary>
        private int _IsGift;
        private decimal? _ReferPrice;
        private int _PriceStyle;
        private decimal? _InvoiceMoneyEX;
        private decimal? _NInvoiceMoneyEX;
        private decimal? _InvoiceCostTotal;
        private decimal? _OldID;
        private decimal? _OldBillNumberID;
        private decimal? _InvoiceNQty;
        private decimal? _CostTotal;
        private decimal? _InvoiceSaleMoney;
        private decimal? _NInvoiceSaleMoney;
        private int? _ShowOrder;
        private decimal? _SendedQty;
        private decimal? _PickedQty;
        private decimal? _OutFactQty;
        /// <summary>
        /// LINQ to SQL calls this parameterless constructor before filling fields from a row. It
        /// sets nothing, so every field starts at its CLR default: null, or 0 for the four
        /// non-nullable fields _BillNumberId, _ID, _IsGift and _PriceStyle.
        /// </summary>
        public SendBill()
        {
        }
        /// <summary>
        /// Decimal(10,0) stores whole numbers of at most 10 digits, while the CLR decimal property
        /// also accepts fractions. For example, 1234567890 fits the column; 12345678901 (11 digits)
        /// and 12.5 (scale 1) do not match it exactly.
        /// </summary>
        [Column(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                // The getter hands back the field untouched; no rounding or scaling happens
                // between the loaded value and callers.
                return this._BillNumberId;
            }
            set
            {
                // decimal equality ignores trailing zeros. With 5.0 stored, assigning 5.00 counts
                // as equal and is skipped, so the field keeps 5.0 with its original scale.
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }
        /// <summary>
        /// VarChar(50) is a non-Unicode column of at most 50 characters. The property itself
        /// accepts a string of any length, and this class does no length check before the row is
        /// written.
        /// </summary>
        [Column(Storage="_PtypeId", DbType="VarChar(50)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                // The string != operator compares contents, not references, so an equal string
                // built elsewhere leaves the field as is. null and "" count as different, so
                // switching between them does assign.
                if ((this._PtypeId != value))
                {
                    this._PtypeId = value;
                }
            }
        }
        /// <summary>
        /// Decimal(24,10) keeps 10 digits after the point and 14 before it, so magnitudes must stay
        /// below 10^14. For example, 12345678901234.5 fits; a CLR value such as 0.123456789012
        /// carries two more fractional digits than the column keeps.
        /// </summary>
        [Column(Storage="_Qty", DbType="Decimal(24,10)")]
        public decimal? Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // != is lifted for nullable operands. null versus null counts as equal and is
                // skipped, while null versus 0 counts as different, so both clearing a quantity to
                // null and setting it from null to 0 assign.
                if ((this._Qty != value))
                {
                    this._Qty = value;
                }
            }
        }
        /// <summary>
        /// SalePrice uses the same Decimal(24,10) mapping as Qty. Reading it needs a HasValue
        /// check, or GetValueOrDefault, which turns NULL into 0.
        /// </summary>
        [Column(Storage="_SalePrice", DbType="Decimal(24,10)")]
        public decimal? SalePrice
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
        /// The member is lowercase as written. Since the Column attribute gives no Name, LINQ to
        /// SQL takes the column name from the property name, so renaming this property also changes
        /// which column it maps to.
        /// </summary>
        [Column(Storage="_discount", DbType="Decimal(24,10)")]
        public decimal? discount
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
        /// <summary>
        /// DiscountPrice is not derived from SalePrice and discount here; a caller that changes one
        /// of them must set the others itself if they are meant to agree.
        /// </summary>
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
        /// <summary>
        /// LINQ queries must spell costprice exactly this way, because C# member names are
        /// case-sensitive even where the database collation is not.
        /// </summary>
        [Column(Storage="_costprice", DbType="Decimal(24,10)")]
        public decimal? costprice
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
        /// Nothing here computes total. For example, with Qty 3 and DiscountPrice 2.5, total keeps
        /// whatever value it was given rather than becoming 7.5.
        /// </summary>
        [Column(Storage="_total", DbType="Decimal(24,10)")]
        public decimal? total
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
        /// TaxPrice follows the same nullable Decimal(24,10) rules as the other prices.
        /// </summary>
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
        /// TaxTotal is stored as assigned and is not checked against TaxPrice and Qty.
        /// </summary>
        [Column(Storage="_TaxTotal", DbType="Decimal(24,10)")]
        public decimal? TaxTotal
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
        /// VarChar(255) is non-Unicode. Characters outside the column collation's code page can
        /// come back from SQL Server altered, even though the C# string held them.
        /// </summary>
        [Column(Storage="_comment", DbType="VarChar(255)")]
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
        /// OrderID maps an Int column, so its values lie within the 32-bit int range; null means
        /// the column is NULL.
        /// </summary>
        [Column(Storage="_OrderID", DbType="Int")]
        public int? OrderID
        {
            get
            {
                return this._OrderID;
            }
            set
            {
                // As in every setter, an unchanged value returns without touching the field.
                if ((this._OrderID != value))
                {
                    this._OrderID = value;
                }
            }
        }
        /// <summary>
        /// TeamNo is a column separate from TeamNO1 below; each has its own field and property.
        /// </summary>
        [Column(Storage="_TeamNo", DbType="Int")]
        public int? TeamNo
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
        /// The database generates this identity. LINQ to SQL leaves it out of INSERT statements,
        /// and AutoSync.Always makes it read the value back after inserts and updates, so a value a
        /// caller assigns before inserting is replaced.
        /// </summary>
        [Column(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Int NOT NULL IDENTITY")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The read-back value is written through the Storage field _ID, not through this
                // setter, so code added here would not run on that refresh.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        /// <summary>
        /// TeamNO1 differs from TeamNo only in spelling and suffix. Because the property name is
        /// the column name, that exact spelling decides which column is read and written.
        /// </summary>
        [Column(Storage="_TeamNO1", DbType="Int")]
        public int? TeamNO1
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
        /// Serial is the only VarChar(MAX) column here, so it has no practical length cap in the
        /// mapping, unlike the 50 to 255 character columns.
        /// </summary>
        [Column(Storage="_Serial", DbType="VarChar(MAX)")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                // The equality check compares the whole string, so its cost grows with the length
                // of long Serial values.
                if ((this._Serial != value))
                {
                    this._Serial = value;
                }
            }
        }
        /// <summary>
        /// InputCostPrice is independent of costprice and GoodsCostPrice; the class never copies
        /// one into another.
        /// </summary>
        [Column(Storage="_InputCostPrice", DbType="Decimal(24,10)")]
        public decimal? InputCostPrice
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
        /// <summary>
        /// GoodsOrder is an int? whose value the class stores without range checks.
        /// </summary>
        [Column(Storage="_GoodsOrder", DbType="Int")]
        public int? GoodsOrder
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
        /// Lifted arithmetic yields null when an operand is null. For example, Qty - BackQty gives
        /// null, not Qty, when BackQty is null, so callers that need 0 must use GetValueOrDefault.
        /// </summary>
        [Column(Storage="_BackQty", DbType="Decimal(24,10)")]
        public decimal? BackQty
        {
            get
            {
                return this._BackQty;
            }
            set
            {
                if ((this._BackQty != value))
                {
                    this._BackQty = value;
                }
            }
        }
        /// <summary>
        /// GoodsNumber allows up to 100 characters, twice the length of the other identifier-like
        /// VarChar(50) columns.
        /// </summary>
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
        /// The column is text, not a date, so the string is written and read back exactly as given.
        /// SQL comparisons on it compare text; for example, "9" sorts after "10".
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
        /// ValidDate has the same text-only VarChar(50) mapping, with no date validation in this
        /// class.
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
        /// <summary>
        /// GoodsCostPrice is a nullable Decimal(24,10) stored as assigned.
        /// </summary>
        [Column(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
        public decimal? GoodsCostPrice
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
        /// <summary>
        /// As an int?, HandZeroCost has three distinct states, null, 0 and any other integer, and
        /// the class treats none of them specially.
        /// </summary>
        [Column(Storage="_HandZeroCost", DbType="Int")]
        public int? HandZeroCost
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
        /// SaleTotal is independent of total and NSaleTotal; nothing here keeps them in step.
        /// </summary>
        [Column(Storage="_SaleTotal", DbType="Decimal(24,10)")]
        public decimal? SaleTotal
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
        /// <summary>
        /// Tax has the same precision as the amount columns, so values with more than 10 fractional
        /// digits do not fit the column exactly.
        /// </summary>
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
        /// <summary>
        /// KTypeID maps to a VarChar(50) column; the class keeps whatever string is assigned,
        /// including null.
        /// </summary>
        [Column(Storage="_KTypeID", DbType="VarChar(50)")]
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
        /// <summary>
        /// Stypeid is cased differently from KTypeID, and LINQ queries must use this exact spelling
        /// of the member.
        /// </summary>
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
        /// <summary>
        /// ShareFee is a nullable Decimal(24,10) with no derivation in this class.
        /// </summary>
        [Column(Storage="_ShareFee", DbType="Decimal(24,10)")]
        public decimal? ShareFee
        {
            get
            {
                return this._ShareFee;
            }
            set
            {
                if ((this._ShareFee != value))
                {
                    this._ShareFee = value;
                }
            }
        }
        /// <summary>
        /// TaxMoney is stored independently of TaxTotal and the prices.
        /// </summary>
        [Column(Storage="_TaxMoney", DbType="Decimal(24,10)")]
        public decimal? TaxMoney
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
        /// The N-prefixed amount properties from here to NTaxMoney share the Decimal(24,10) type of
        /// their unprefixed counterparts; values move between the two sets only through caller
        /// code.
        /// </summary>
        [Column(Storage="_NSalePrice", DbType="Decimal(24,10)")]
        public decimal? NSalePrice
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
        [Column(Storage="_NSaleTotal", DbType="Decimal(24,10)")]
        public decimal? NSaleTotal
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
        [Column(Storage="_NDiscountPrice", DbType="Decimal(24,10)")]
        public decimal? NDiscountPrice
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
        [Column(Storage="_NTotal", DbType="Decimal(24,10)")]
        public decimal? NTotal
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
        [Column(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
        public decimal? NTaxPrice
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
        [Column(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
        public decimal? NTaxTotal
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
        [Column(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
        public decimal? NTaxMoney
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
        /// <summary>
        /// UnitID is a nullable Int; null and 0 stay distinct.
        /// </summary>
        [Column(Storage="_UnitID", DbType="Int")]
        public int? UnitID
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
        public int? NUnitID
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
        /// NQty is stored as given and is never computed from Qty and UnitRate here.
        /// </summary>
        [Column(Storage="_NQty", DbType="Decimal(24,10)")]
        public decimal? NQty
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
        /// The class multiplies and divides nothing, so a UnitRate of 0 or null is simply stored
        /// and read back.
        /// </summary>
        [Column(Storage="_UnitRate", DbType="Decimal(24,10)")]
        public decimal? UnitRate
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
        /// NUnitMsg is a VarChar(50) text column with the same non-Unicode limits as the other
        /// VarChar columns.
        /// </summary>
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
        /// <summary>
        /// MUnitID is another nullable Int, independent of UnitID and NUnitID.
        /// </summary>
        [Column(Storage="_MUnitID", DbType="Int")]
        public int? MUnitID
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
        public decimal? MQty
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
        /// MUnitRate shares UnitRate's Decimal(24,10) type and, like it, is not used in any
        /// calculation here.
        /// </summary>
        [Column(Storage="_MUnitRate", DbType="Decimal(24,10)")]
        public decimal? MUnitRate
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
        /// <summary>
        /// MUnitMsg mirrors NUnitMsg's VarChar(50) mapping.
        /// </summary>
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
        [Column(Storage="_MSalePrice", DbType="Decimal(24,10)")]
        public decimal? MSalePrice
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
        [Column(Storage="_MDiscountPrice", DbType="Decimal(24,10)")]
        public decimal? MDiscountPrice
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
        [Column(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
        public decimal? MTaxPrice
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
        /// The CurM prices are separate columns from the MSalePrice, MDiscountPrice and MTaxPrice
        /// columns above; setting one does not update its counterpart.
        /// </summary>
        [Column(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
        public decimal? CurMSalePrice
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
        [Column(Storage="_CurMDiscountPrice", DbType="Decimal(24,10)")]
        public decimal? CurMDiscountPrice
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
        [Column(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
        public decimal? CurMTaxPrice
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
        /// CargoID maps an Int column and accepts null.
        /// </summary>
        [Column(Storage="_CargoID", DbType="Int")]
        public int? CargoID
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
        /// BigInt maps to long?, so ItemID takes values beyond the int range, for example
        /// 3000000000, which an Int column could not hold.
        /// </summary>
        [Column(Storage="_ItemID", DbType="BigInt")]
        public long? ItemID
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
        /// IsCombined is an int?, not a bool, so any integer or null is accepted and stored.
        /// </summary>
        [Column(Storage="_IsCombined", DbType="Int")]
        public int? IsCombined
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
        /// entryCode is lowercase, so queries must use this exact spelling; its column holds up to
        /// 200 characters.
        /// </summary>
        [Column(Storage="_entryCode", DbType="VarChar(200)")]
        public string entryCode
        {
            get
            {
                return this._entryCode;
            }
            set
            {
                if ((this._entryCode != value))
                {
                    this._entryCode = value;
                }
            }
        }
        /// <summary>
        /// InvoiceQty is a nullable Decimal(24,10) kept separate from Qty and InvoiceNQty.
        /// </summary>
        [Column(Storage="_InvoiceQty", DbType="Decimal(24,10)")]
        public decimal? InvoiceQty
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
        [Column(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
        public decimal? InvoiceMoney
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
        [Column(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
        public decimal? NInvoiceMoney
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
        /// PriceSource allows up to 200 characters of non-Unicode text.
        /// </summary>
        [Column(Storage="_PriceSource", DbType="VarChar(200)")]
        public string PriceSource
        {
            get
            {
                return this._PriceSource;
            }
            set
            {
                if ((this._PriceSource != value))
                {
                    this._PriceSource = value;
                }
            }
        }
        /// <summary>
        /// IsGift is an int backed by a NOT NULL column, so a loaded row always has a value here
        /// and any integer, not only 0 or 1, is accepted.
        /// </summary>
        [Column(Storage="_IsGift", DbType="Int NOT NULL")]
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
        /// ReferPrice is nullable and has no link to SalePrice in this class.
        /// </summary>
        [Column(Storage="_ReferPrice", DbType="Decimal(24,10)")]
        public decimal? ReferPrice
        {
            get
            {
                return this._ReferPrice;
            }
            set
            {
                if ((this._ReferPrice != value))
                {
                    this._ReferPrice = value;
                }
            }
        }
        /// <summary>
        /// PriceStyle is non-nullable to match Int NOT NULL, and it sends 0 on insert unless set.
        /// </summary>
        [Column(Storage="_PriceStyle", DbType="Int NOT NULL")]
        public int PriceStyle
        {
            get
            {
                return this._PriceStyle;
            }
            set
            {
                if ((this._PriceStyle != value))
                {
                    this._PriceStyle = value;
                }
            }
        }
        /// <summary>
        /// The EX money columns have the same Decimal(24,10) type as InvoiceMoney and NInvoiceMoney
        /// and are set separately.
        /// </summary>
        [Column(Storage="_InvoiceMoneyEX", DbType="Decimal(24,10)")]
        public decimal? InvoiceMoneyEX
        {
            get
            {
                return this._InvoiceMoneyEX;
            }
            set
            {
                if ((this._InvoiceMoneyEX != value))
                {
                    this._InvoiceMoneyEX = value;
                }
            }
        }
        [Column(Storage="_NInvoiceMoneyEX", DbType="Decimal(24,10)")]
        public decimal? NInvoiceMoneyEX
        {
            get
            {
                return this._NInvoiceMoneyEX;
            }
            set
            {
                if ((this._NInvoiceMoneyEX != value))
                {
                    this._NInvoiceMoneyEX = value;
                }
            }
        }
        [Column(Storage="_InvoiceCostTotal", DbType="Decimal(24,10)")]
        public decimal? InvoiceCostTotal
        {
            get
            {
                return this._InvoiceCostTotal;
            }
            set
            {
                if ((this._InvoiceCostTotal != value))
                {
                    this._InvoiceCostTotal = value;
                }
            }
        }
        /// <summary>
        /// OldID uses Decimal(10,0) like BillNumberId but is nullable, so whole numbers of at most
        /// 10 digits fit, and null means none is stored.
        /// </summary>
        [Column(Storage="_OldID", DbType="Decimal(10,0)")]
        public decimal? OldID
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
        /// OldBillNumberID shares BillNumberId's Decimal(10,0) column type, so any value loaded
        /// from a BillNumberId column also fits here.
        /// </summary>
        [Column(Storage="_OldBillNumberID", DbType="Decimal(10,0)")]
        public decimal? OldBillNumberID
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
        [Column(Storage="_InvoiceNQty", DbType="Decimal(24,10)")]
        public decimal? InvoiceNQty
        {
            get
            {
                return this._InvoiceNQty;
            }
            set
            {
                if ((this._InvoiceNQty != value))
                {
                    this._InvoiceNQty = value;
                }
            }
        }
        /// <summary>
        /// CostTotal is stored as assigned and is not derived from costprice and Qty.
        /// </summary>
        [Column(Storage="_CostTotal", DbType="Decimal(24,10)")]
        public decimal? CostTotal
        {
            get
            {
                return this._CostTotal;
            }
            set
            {
                if ((this._CostTotal != value))
                {
                    this._CostTotal = value;
                }
            }
        }
        [Column(Storage="_InvoiceSaleMoney", DbType="Decimal(24,10)")]
        public decimal? InvoiceSaleMoney
        {
            get
            {
                return this._InvoiceSaleMoney;
            }
            set
            {
                if ((this._InvoiceSaleMoney != value))
                {
                    this._InvoiceSaleMoney = value;
                }
            }
        }
        [Column(Storage="_NInvoiceSaleMoney", DbType="Decimal(24,10)")]
        public decimal? NInvoiceSaleMoney
        {
            get
            {
                return this._NInvoiceSaleMoney;
            }
            set
            {
                if ((this._NInvoiceSaleMoney != value))
                {
                    this._NInvoiceSaleMoney = value;
                }
            }
        }
        /// <summary>
        /// ShowOrder is a nullable Int. The class imposes no ordering itself, and rows with NULL
        /// here have no number to sort by unless a query supplies a default.
        /// </summary>
        [Column(Storage="_ShowOrder", DbType="Int")]
        public int? ShowOrder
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
        /// SendedQty is a nullable Decimal(24,10), kept apart from Qty and PickedQty.
        /// </summary>
        [Column(Storage="_SendedQty", DbType="Decimal(24,10)")]
        public decimal? SendedQty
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
        /// <summary>
        /// PickedQty is another independent nullable quantity; comparisons with SendedQty yield
        /// false when either is null.
        /// </summary>
        [Column(Storage="_PickedQty", DbType="Decimal(24,10)")]
        public decimal? PickedQty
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
        /// <summary>
        /// OutFactQty follows the same mapping, and it is the last column the class maps.
        /// </summary>
        [Column(Storage="_OutFactQty", DbType="Decimal(24,10)")]
        public decimal? OutFactQty
        {
            get
            {
                return this._OutFactQty;
            }
            set
            {
                // The final assignment has the same equality guard as all the other setters, so
                // repeated writes of an equal value leave the field unchanged.
                if ((this._OutFactQty != value))
                {
                    this._OutFactQty = value;
                }
            }
        }
    }
}
