/*
 * Maps one row of the dbo.FaPiaoBill table to an object for LINQ to SQL, with one private field
 * and one public property per column. LINQ to SQL creates instances through the parameterless
 * constructor and fills the fields named in each Column attribute's Storage directly. Application
 * code goes through the properties instead. Each setter only assigns the value when it differs
 * from the one held, and raises no change notification. The class holds no logic between columns:
 * totals, tax amounts and unit conversions are stored exactly as supplied and are never derived or
 * cross-checked here.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Binds the class to the table by its schema-qualified name, so a DataContext that queries
    /// FaPiaoBill reads and writes dbo.FaPiaoBill. None of the Column attributes below sets Name,
    /// so each property maps to a column spelled the same as the property, and renaming a property
    /// changes the SQL identifier it targets.
    /// </summary>
    [Table(Name="dbo.FaPiaoBill")]
    public class FaPiaoBill
    {
        /// <summary>
        /// Backing fields named by the Storage settings below, so LINQ to SQL reads and writes
        /// these directly when materializing or saving rows and bypasses the property setters. On a
        /// freshly constructed object the non-nullable numerics start at 0, and the nullable ones
        /// and the strings start at null.
        /// </summary>
        private decimal _BillNumberID;
        private decimal _BillType;
        private decimal? _MainBillNumberID;
        private string _KTypeID;
        private string _PTypeID;
        private decimal? _Qty;
        private decimal? _Price;
        private decimal? _Total;
        private decimal? _Tax;
        private decimal? _TaxPrice;
        private decimal? _TaxTotal;
        private string _Comment;
        /// <summary>
        /// Filled by the database after an insert rather than by callers; see the ID property's
        /// mapping.
        /// </summary>
        private int _ID;
        private string _Stypeid;
        private decimal? _discount;
        private decimal? _BeforePrice;
        private decimal? _BeforeTotal;
        private int _RecordedItemId;
        private decimal? _Nprice;
        private decimal? _NTotal;
        private decimal? _NTaxPrice;
        private decimal? _NTaxTotal;
        private decimal? _NTaxMoney;
        private int? _CargoID;
        private int? _UnitID;
        private int? _NUnitID;
        private decimal? _NQty;
        private decimal? _UnitRate;
        private string _NUnitMsg;
        private int? _MUnitID;
        private decimal? _MQty;
        private decimal? _MUnitRate;
        private string _MUnitMsg;
        private decimal? _MPrice;
        private decimal? _MTaxPrice;
        private decimal? _CurMPrice;
        private decimal? _CurMTaxPrice;
        private long? _ItemID;
        private int? _IsCombined;
        private decimal? _Nbeforeprice;
        private decimal? _Nberoretotal;
        private string _goodsnumber;
        private decimal? _saleprice;
        private decimal? _saletotal;
        private decimal? _nsaleprice;
        private decimal? _nsaletotal;
        private decimal? _curmsaleprice;
        private decimal? _curmsaletotal;
        private decimal? _taxmoney;
        private int? _ShowOrder;
        private string _ProduceDate;
        private string _ValidDate;

        /// <summary>
        /// Leaves every field at its default. LINQ to SQL needs this parameterless constructor to
        /// build objects from query results before it assigns the columns.
        /// </summary>
        public FaPiaoBill()
        {
        }

        /// <summary>
        /// Decimal(10,0) NOT NULL mapped to a non-nullable decimal, so this column can never be
        /// null from the object side. If callers never set it, the row is written with 0. The
        /// column holds whole numbers of at most ten digits.
        /// </summary>
        [Column(Storage="_BillNumberID", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberID
        {
            get
            {
                return this._BillNumberID;
            }
            set
            {
                // Decimal equality ignores scale, so if the field holds 5.0m and 5.00m is
                // assigned, the comparison finds them equal and 5.0m stays stored. The same
                // applies to every decimal property below.
                if (this._BillNumberID != value)
                {
                    this._BillNumberID = value;
                }
            }
        }

        /// <summary>
        /// Decimal(4,0) NOT NULL allows whole numbers up to 9999 in magnitude. The property type is
        /// a full decimal and accepts larger or fractional values without complaint; only the
        /// column limits them when the row reaches the database.
        /// </summary>
        [Column(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
        public decimal BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if (this._BillType != value)
                {
                    this._BillType = value;
                }
            }
        }

        /// <summary>
        /// Shares BillNumberID's Decimal(10,0) type but allows NULL, which maps to a null decimal?
        /// here. Nothing in this class links or checks the two values against each other.
        /// </summary>
        [Column(Storage="_MainBillNumberID", DbType="Decimal(10,0)")]
        public decimal? MainBillNumberID
        {
            get
            {
                return this._MainBillNumberID;
            }
            set
            {
                // The lifted inequality treats two nulls as equal and null versus any value as
                // unequal. Assigning null over null is therefore a no-op, while assigning 0 over
                // null stores 0.
                if (this._MainBillNumberID != value)
                {
                    this._MainBillNumberID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) is non-Unicode with a 100-character limit. The setter does not check
        /// length, so an overlong value is accepted here and only meets the limit when the database
        /// receives it.
        /// </summary>
        [Column(Storage="_KTypeID", DbType="VarChar(100)")]
        public string KTypeID
        {
            get
            {
                return this._KTypeID;
            }
            set
            {
                // String inequality compares contents ordinally and case-sensitively. "abc" over
                // "ABC" counts as a change, and an empty string over null counts as one too.
                if (this._KTypeID != value)
                {
                    this._KTypeID = value;
                }
            }
        }

        [Column(Storage="_PTypeID", DbType="VarChar(100)")]
        public string PTypeID
        {
            get
            {
                return this._PTypeID;
            }
            set
            {
                if (this._PTypeID != value)
                {
                    this._PTypeID = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) keeps 14 digits before the point and 10 after. For example,
        /// 12.123456789012m is held in full by this property, but the column keeps only ten
        /// fractional digits of it.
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
                if (this._Qty != value)
                {
                    this._Qty = value;
                }
            }
        }

        /// <summary>
        /// Nothing here computes Total from Qty and Price or checks that they agree. Each amount
        /// property stores whatever value it is given, so keeping them consistent falls to the code
        /// that fills them.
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
                if (this._Price != value)
                {
                    this._Price = value;
                }
            }
        }

        [Column(Storage="_Total", DbType="Decimal(24,10)")]
        public decimal? Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                if (this._Total != value)
                {
                    this._Total = value;
                }
            }
        }

        /// <summary>
        /// Same Decimal(24,10) mapping as the other amounts. Null here is distinct from 0 and is
        /// written to the column as NULL.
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
                if (this._Tax != value)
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
                if (this._TaxPrice != value)
                {
                    this._TaxPrice = value;
                }
            }
        }

        [Column(Storage="_TaxTotal", DbType="Decimal(24,10)")]
        public decimal? TaxTotal
        {
            get
            {
                return this._TaxTotal;
            }
            set
            {
                if (this._TaxTotal != value)
                {
                    this._TaxTotal = value;
                }
            }
        }

        /// <summary>
        /// VarChar(255), the widest text column in this mapping. As with the other strings, length
        /// is not checked before saving.
        /// </summary>
        [Column(Storage="_Comment", DbType="VarChar(255)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if (this._Comment != value)
                {
                    this._Comment = value;
                }
            }
        }

        /// <summary>
        /// IsDbGenerated makes LINQ to SQL leave this column out of the INSERT it builds and let
        /// the IDENTITY produce the value. AutoSync.Always then reads the column back into _ID
        /// after each insert and each update, so the object carries the database's number once
        /// changes are submitted.
        /// </summary>
        [Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            // Because the column is database-generated, a value assigned here on a new object does
            // not reach the inserted row and is replaced by the synced identity after submission.
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50), half the width of KTypeID and PTypeID, so a value that fits those columns
        /// may not fit this one.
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
                if (this._Stypeid != value)
                {
                    this._Stypeid = value;
                }
            }
        }

        /// <summary>
        /// The lower-case property name is also the column name used in generated SQL, since the
        /// attribute gives no Name.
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
                if (this._discount != value)
                {
                    this._discount = value;
                }
            }
        }

        [Column(Storage="_BeforePrice", DbType="Decimal(24,10)")]
        public decimal? BeforePrice
        {
            get
            {
                return this._BeforePrice;
            }
            set
            {
                if (this._BeforePrice != value)
                {
                    this._BeforePrice = value;
                }
            }
        }

        [Column(Storage="_BeforeTotal", DbType="Decimal(24,10)")]
        public decimal? BeforeTotal
        {
            get
            {
                return this._BeforeTotal;
            }
            set
            {
                if (this._BeforeTotal != value)
                {
                    this._BeforeTotal = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL mapped to a plain int, so an unset value is saved as 0 rather than NULL.
        /// </summary>
        [Column(Storage="_RecordedItemId", DbType="Int NOT NULL")]
        public int RecordedItemId
        {
            get
            {
                return this._RecordedItemId;
            }
            set
            {
                if (this._RecordedItemId != value)
                {
                    this._RecordedItemId = value;
                }
            }
        }

        /// <summary>
        /// Starts a second set of price and total columns with the same Decimal(24,10) mapping as
        /// Price and Total. Like those, they are independent fields with no arithmetic linking
        /// them.
        /// </summary>
        [Column(Storage="_Nprice", DbType="Decimal(24,10)")]
        public decimal? Nprice
        {
            get
            {
                return this._Nprice;
            }
            set
            {
                if (this._Nprice != value)
                {
                    this._Nprice = value;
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
                if (this._NTotal != value)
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
                if (this._NTaxPrice != value)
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
                if (this._NTaxTotal != value)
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
                if (this._NTaxMoney != value)
                {
                    this._NTaxMoney = value;
                }
            }
        }

        /// <summary>
        /// Int maps to int? so the column may be NULL. Setting 0 stores a real zero, which is
        /// different from leaving it null.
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
                if (this._CargoID != value)
                {
                    this._CargoID = value;
                }
            }
        }

        /// <summary>
        /// UnitID, NUnitID and MUnitID are each separate nullable Int columns. This class does not
        /// require any of them to be set together with its matching quantity, rate or message
        /// column.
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
                if (this._UnitID != value)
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
                if (this._NUnitID != value)
                {
                    this._NUnitID = value;
                }
            }
        }

        [Column(Storage="_NQty", DbType="Decimal(24,10)")]
        public decimal? NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                if (this._NQty != value)
                {
                    this._NQty = value;
                }
            }
        }

        /// <summary>
        /// Stored as supplied. No multiplication between NQty, Qty and this rate takes place in
        /// this class.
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
                if (this._UnitRate != value)
                {
                    this._UnitRate = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) text kept alongside NUnitID. It is not derived from the unit fields here.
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
                if (this._NUnitMsg != value)
                {
                    this._NUnitMsg = value;
                }
            }
        }

        [Column(Storage="_MUnitID", DbType="Int")]
        public int? MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                if (this._MUnitID != value)
                {
                    this._MUnitID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) like the other quantities. The class does not compute it from
        /// Qty and MUnitRate.
        /// </summary>
        [Column(Storage="_MQty", DbType="Decimal(24,10)")]
        public decimal? MQty
        {
            get
            {
                return this._MQty;
            }
            set
            {
                if (this._MQty != value)
                {
                    this._MQty = value;
                }
            }
        }

        [Column(Storage="_MUnitRate", DbType="Decimal(24,10)")]
        public decimal? MUnitRate
        {
            get
            {
                return this._MUnitRate;
            }
            set
            {
                if (this._MUnitRate != value)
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
                if (this._MUnitMsg != value)
                {
                    this._MUnitMsg = value;
                }
            }
        }

        /// <summary>
        /// MPrice, MTaxPrice, CurMPrice and CurMTaxPrice share the Decimal(24,10) mapping and are
        /// each set independently.
        /// </summary>
        [Column(Storage="_MPrice", DbType="Decimal(24,10)")]
        public decimal? MPrice
        {
            get
            {
                return this._MPrice;
            }
            set
            {
                if (this._MPrice != value)
                {
                    this._MPrice = value;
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
                if (this._MTaxPrice != value)
                {
                    this._MTaxPrice = value;
                }
            }
        }

        [Column(Storage="_CurMPrice", DbType="Decimal(24,10)")]
        public decimal? CurMPrice
        {
            get
            {
                return this._CurMPrice;
            }
            set
            {
                if (this._CurMPrice != value)
                {
                    this._CurMPrice = value;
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
                if (this._CurMTaxPrice != value)
                {
                    this._CurMTaxPrice = value;
                }
            }
        }

        /// <summary>
        /// BigInt maps to long? here. Values beyond the int range are valid, and code that copies
        /// this into an int-typed field such as RecordedItemId risks overflow.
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
                if (this._ItemID != value)
                {
                    this._ItemID = value;
                }
            }
        }

        /// <summary>
        /// Stored as a nullable Int, not a bit. Any integer, or null, is accepted and saved
        /// unchanged.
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
                if (this._IsCombined != value)
                {
                    this._IsCombined = value;
                }
            }
        }

        [Column(Storage="_Nbeforeprice", DbType="Decimal(24,10)")]
        public decimal? Nbeforeprice
        {
            get
            {
                return this._Nbeforeprice;
            }
            set
            {
                if (this._Nbeforeprice != value)
                {
                    this._Nbeforeprice = value;
                }
            }
        }

        /// <summary>
        /// The spelling of the property is also the column name in generated SQL, so it has to
        /// match the table as written.
        /// </summary>
        [Column(Storage="_Nberoretotal", DbType="Decimal(24,10)")]
        public decimal? Nberoretotal
        {
            get
            {
                return this._Nberoretotal;
            }
            set
            {
                if (this._Nberoretotal != value)
                {
                    this._Nberoretotal = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) text rather than a number, so leading zeros are kept, and ordering by this
        /// column in a query compares text.
        /// </summary>
        [Column(Storage="_goodsnumber", DbType="VarChar(100)")]
        public string goodsnumber
        {
            get
            {
                return this._goodsnumber;
            }
            set
            {
                if (this._goodsnumber != value)
                {
                    this._goodsnumber = value;
                }
            }
        }

        /// <summary>
        /// Opens a group of sale price and total columns in Decimal(24,10). Like the other amounts,
        /// they are not computed from each other here.
        /// </summary>
        [Column(Storage="_saleprice", DbType="Decimal(24,10)")]
        public decimal? saleprice
        {
            get
            {
                return this._saleprice;
            }
            set
            {
                if (this._saleprice != value)
                {
                    this._saleprice = value;
                }
            }
        }

        [Column(Storage="_saletotal", DbType="Decimal(24,10)")]
        public decimal? saletotal
        {
            get
            {
                return this._saletotal;
            }
            set
            {
                if (this._saletotal != value)
                {
                    this._saletotal = value;
                }
            }
        }

        [Column(Storage="_nsaleprice", DbType="Decimal(24,10)")]
        public decimal? nsaleprice
        {
            get
            {
                return this._nsaleprice;
            }
            set
            {
                if (this._nsaleprice != value)
                {
                    this._nsaleprice = value;
                }
            }
        }

        [Column(Storage="_nsaletotal", DbType="Decimal(24,10)")]
        public decimal? nsaletotal
        {
            get
            {
                return this._nsaletotal;
            }
            set
            {
                if (this._nsaletotal != value)
                {
                    this._nsaletotal = value;
                }
            }
        }

        [Column(Storage="_curmsaleprice", DbType="Decimal(24,10)")]
        public decimal? curmsaleprice
        {
            get
            {
                return this._curmsaleprice;
            }
            set
            {
                if (this._curmsaleprice != value)
                {
                    this._curmsaleprice = value;
                }
            }
        }

        [Column(Storage="_curmsaletotal", DbType="Decimal(24,10)")]
        public decimal? curmsaletotal
        {
            get
            {
                return this._curmsaletotal;
            }
            set
            {
                if (this._curmsaletotal != value)
                {
                    this._curmsaletotal = value;
                }
            }
        }

        /// <summary>
        /// Separate from Tax and NTaxMoney. Nothing in this class sums or compares these tax
        /// amounts.
        /// </summary>
        [Column(Storage="_taxmoney", DbType="Decimal(24,10)")]
        public decimal? taxmoney
        {
            get
            {
                return this._taxmoney;
            }
            set
            {
                if (this._taxmoney != value)
                {
                    this._taxmoney = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int that is stored only. Nothing in this class assigns or renumbers it, so
        /// any ordering by it depends on the values callers set.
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
                if (this._ShowOrder != value)
                {
                    this._ShowOrder = value;
                }
            }
        }

        /// <summary>
        /// Held as VarChar(50) text, not as a date type. No parsing or format check happens here,
        /// so any string up to the column width is stored as given.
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
                if (this._ProduceDate != value)
                {
                    this._ProduceDate = value;
                }
            }
        }

        /// <summary>
        /// Also text, so sorting or comparing on this column in a LINQ query compares strings
        /// character by character. For example, "9/1" sorts after "10/1".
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
                if (this._ValidDate != value)
                {
                    this._ValidDate = value;
                }
            }
        }
    }
}
