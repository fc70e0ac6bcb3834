/*
 * Maps each row of the dbo.ModifyLog_SaleBackBill table onto one object through LINQ to SQL
 * attributes, with one private field per column and one property that names that field as its
 * Storage. When a query materializes a row, LINQ to SQL writes the fields directly, so the setters
 * run only when other code assigns values. Every setter except ModifyTime's, which does not exist,
 * stores the new value only when it compares unequal to the current one. The class holds no other
 * logic and no shared state, and needs no order of calls. None of the Column attributes sets
 * IsPrimaryKey, and LINQ to SQL refuses inserts, updates and deletes for a type mapped without a
 * primary key.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA {
	/// <summary>
	/// No Column attribute below sets Name, so each property's own spelling is the column name LINQ
	/// to SQL puts into its SQL. Renaming a property, for example discount to Discount2, therefore
	/// points it at a different, probably missing, column, while renaming a private field also
	/// needs its Storage string changed to match.
	/// </summary>
	[Table(Name = "dbo.ModifyLog_SaleBackBill")]
	public class ModifyLog_SaleBackBill {
		/// <summary>
		/// The only non-nullable decimal field, matching the Decimal(10,0) NOT NULL column. It
		/// holds whole numbers of up to 10 digits, and a new object carries 0 here until it is
		/// assigned.
		/// </summary>
		private decimal _BillNumberId;
		private string _PtypeId;
		/// <summary>
		/// Nullable fields match columns without NOT NULL. A SQL NULL arrives as null rather than
		/// 0, and on a new object every such field starts as null.
		/// </summary>
		private decimal? _Qty;
		private decimal? _SalePrice;
		private decimal? _discount;
		private decimal? _DiscountPrice;
		/// <summary>
		/// String fields hold VarChar columns and start as null on a new object. The length in each
		/// DbType caps how many characters the column keeps.
		/// </summary>
		private string _jobnumber;
		private int? _goodsno;
		private decimal? _total;
		private DateTime? _OutFactoryDate;
		private decimal? _TaxPrice;
		private decimal? _TaxTotal;
		private string _comment;
		private int? _TeamNo;
		/// <summary>
		/// _ID, _IsUnit2, _IsGift, _PriceStyle and _PromoType are the plain int fields, each
		/// matching an Int NOT NULL column, so they read 0 rather than null on a new object.
		/// </summary>
		private int _ID;
		private int? _TeamNO1;
		private int _IsUnit2;
		private string _Serial;
		private string _OldID;
		private decimal? _CostPrice;
		private decimal? _OldBillNumberID;
		private decimal? _InputCostPrice;
		private int? _GoodsOrder;
		private string _GoodsNumber;
		private string _ProduceDate;
		private string _ValidDate;
		private string _GoodsBTypeID;
		private decimal? _GoodsCostPrice;
		private decimal? _GoodsCostTotal;
		private int? _HandZeroCost;
		private decimal? _CompleteQTY;
		private decimal? _SaleTotal;
		private decimal? _Tax;
		private string _KTypeID;
		private string _Stypeid;
		private decimal? _FromBillNumberID;
		private decimal? _FromBillID;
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
		/// The only long field, matching the BigInt column that ItemID maps.
		/// </summary>
		private long? _ItemID;
		private int? _IsCombined;
		private decimal? _InvoiceQty;
		private decimal? _InvoiceMoney;
		private decimal? _NInvoiceMoney;
		private int _IsGift;
		private decimal? _ReferPrice;
		private int _PriceStyle;
		private int _PromoType;
		private int? _OMBillID;
		private decimal? _CompleteTotal;
		private decimal? _NCompleteTotal;
		private int? _ShowOrder;
		/// <summary>
		/// Has a getter but no setter, so code outside the class cannot assign this field. Only
		/// LINQ to SQL, writing through Storage, fills it.
		/// </summary>
		private DateTime? _ModifyTime;
		private int? _ModifyCount;

		/// <summary>
		/// Leaves every field at its CLR default: 0 for the six plain numeric fields and null for
		/// the nullable and string ones. LINQ to SQL creates objects through this parameterless
		/// constructor before filling the fields.
		/// </summary>
		public ModifyLog_SaleBackBill() {
		}

		[Column(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]
		public decimal BillNumberId {
			get { return this._BillNumberId; }
			set {
				// Decimal != compares numeric value, not scale. With 100m stored, assigning
				// 100.00m finds the two equal and keeps 100m, so the stored scale is whichever
				// equal value arrived first.
				if ((this._BillNumberId != value)) {
					this._BillNumberId = value;
				}
			}
		}

		[Column(Storage = "_PtypeId", DbType = "VarChar(50)")]
		public string PtypeId {
			get { return this._PtypeId; }
			set {
				// String != compares characters ordinally and case-sensitively. Assigning "a" over
				// "A" is stored, an equal string from a different instance is skipped, and null
				// against any non-null string counts as unequal.
				if ((this._PtypeId != value)) {
					this._PtypeId = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) columns keep up to 14 digits before the point and 10 after. A value read
		/// back from one of them therefore never has more than 10 fractional digits.
		/// </summary>
		[Column(Storage = "_Qty", DbType = "Decimal(24,10)")]
		public decimal? Qty {
			get { return this._Qty; }
			set {
				// Boxing a decimal? with no value gives a null reference, and boxing one with a
				// value gives a boxed decimal. The comparer below therefore sees either null or a
				// plain decimal, never a Nullable wrapper.
				object boxed__Qty = this._Qty;
				object boxed_value = value;
				// Comparer<object>.Default returns 0 when both boxes are null and a nonzero result
				// when only one is. Otherwise it calls the first value's CompareTo. Traced: null
				// then 5 gives -1 and stores 5; 5 then 5.0 gives 0 and keeps 5; 5 then null gives
				// 1 and stores null.
				if ((Comparer<object>.Default.Compare(boxed__Qty, boxed_value) != 0)) {
					this._Qty = value;
				}
			}
		}

		[Column(Storage = "_SalePrice", DbType = "Decimal(24,10)")]
		public decimal? SalePrice {
			get { return this._SalePrice; }
			set {
				object boxed__SalePrice = this._SalePrice;
				object boxed_value = value;
				// Same boxed comparison as Qty. Assigning null over a stored price always stores
				// null, because one null box never compares equal to a value.
				if ((Comparer<object>.Default.Compare(boxed__SalePrice, boxed_value) != 0)) {
					this._SalePrice = value;
				}
			}
		}

		/// <summary>
		/// The lowercase name is the column name as written. The property and its field keep that
		/// spelling so Storage and the column stay matched.
		/// </summary>
		[Column(Storage = "_discount", DbType = "Decimal(24,10)")]
		public decimal? discount {
			get { return this._discount; }
			set {
				object boxed__discount = this._discount;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__discount, boxed_value) != 0)) {
					this._discount = value;
				}
			}
		}

		[Column(Storage = "_DiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? DiscountPrice {
			get { return this._DiscountPrice; }
			set {
				object boxed__DiscountPrice = this._DiscountPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__DiscountPrice, boxed_value) != 0)) {
					this._DiscountPrice = value;
				}
			}
		}

		/// <summary>
		/// At VarChar(20), this is the shortest string column in the table, so longer job numbers
		/// do not fit the column.
		/// </summary>
		[Column(Storage = "_jobnumber", DbType = "VarChar(20)")]
		public string jobnumber {
			get { return this._jobnumber; }
			set {
				if ((this._jobnumber != value)) {
					this._jobnumber = value;
				}
			}
		}

		[Column(Storage = "_goodsno", DbType = "Int")]
		public int? goodsno {
			get { return this._goodsno; }
			set {
				object boxed__goodsno = this._goodsno;
				object boxed_value = value;
				// For int? the boxes hold ints compared by value. 3 over 3 is skipped, while 0
				// over null is stored, because null sorts below every value and so differs from 0.
				if ((Comparer<object>.Default.Compare(boxed__goodsno, boxed_value) != 0)) {
					this._goodsno = value;
				}
			}
		}

		[Column(Storage = "_total", DbType = "Decimal(24,10)")]
		public decimal? total {
			get { return this._total; }
			set {
				object boxed__total = this._total;
				object boxed_value = value;
				// Like the other Decimal(24,10) setters, equal values with different scale, such
				// as 12.5m and 12.50m, compare as 0 here and the older representation stays.
				if ((Comparer<object>.Default.Compare(boxed__total, boxed_value) != 0)) {
					this._total = value;
				}
			}
		}

		/// <summary>
		/// LINQ to SQL fills _OutFactoryDate straight through the Storage field when reading a row,
		/// and code can assign it through the setter. For an instance built with new, it stays null
		/// until it is set.
		/// </summary>
		[Column(Storage = "_OutFactoryDate", DbType = "DateTime")]
		public DateTime? OutFactoryDate {
			get { return this._OutFactoryDate; }
			set {
				object boxed__OutFactoryDate = this._OutFactoryDate;
				object boxed_value = value;
				// DateTime.CompareTo compares ticks only. Assigning a value with the same ticks
				// but a different Kind, for example Local over Unspecified, returns 0, so the old
				// Kind is kept.
				if ((Comparer<object>.Default.Compare(boxed__OutFactoryDate, boxed_value) != 0)) {
					this._OutFactoryDate = value;
				}
			}
		}

		[Column(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]
		public decimal? TaxPrice {
			get { return this._TaxPrice; }
			set {
				object boxed__TaxPrice = this._TaxPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__TaxPrice, boxed_value) != 0)) {
					// A stored TaxPrice is replaced only by a numerically different value or by
					// null. Rounding the input to the column's 10 fractional digits before
					// assigning keeps the in-memory value equal to what a reload returns.
					this._TaxPrice = value;
				}
			}
		}

		[Column(Storage = "_TaxTotal", DbType = "Decimal(24,10)")]
		public decimal? TaxTotal {
			get { return this._TaxTotal; }
			set {
				object boxed__TaxTotal = this._TaxTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__TaxTotal, boxed_value) != 0)) {
					this._TaxTotal = value;
				}
			}
		}

		[Column(Storage = "_comment", DbType = "VarChar(255)")]
		public string comment {
			get { return this._comment; }
			set {
				// VarChar(255) bounds this text column. The != check skips reassigning identical
				// text, so setting the same comment twice leaves the field untouched.
				if ((this._comment != value)) {
					this._comment = value;
				}
			}
		}

		[Column(Storage = "_TeamNo", DbType = "Int")]
		public int? TeamNo {
			get { return this._TeamNo; }
			set {
				object boxed__TeamNo = this._TeamNo;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__TeamNo, boxed_value) != 0)) {
					this._TeamNo = value;
				}
			}
		}

		/// <summary>
		/// The column is Int NOT NULL, yet its attribute, like every other here, lacks
		/// IsPrimaryKey, so LINQ to SQL does not use ID to identify or track rows.
		/// </summary>
		[Column(Storage = "_ID", DbType = "Int NOT NULL")]
		public int ID {
			get { return this._ID; }
			set {
				if ((this._ID != value)) {
					this._ID = value;
				}
			}
		}

		/// <summary>
		/// TeamNo and TeamNO1 are separate columns, told apart only by case and the trailing 1.
		/// Assigning one has no effect on the other.
		/// </summary>
		[Column(Storage = "_TeamNO1", DbType = "Int")]
		public int? TeamNO1 {
			get { return this._TeamNO1; }
			set {
				object boxed__TeamNO1 = this._TeamNO1;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__TeamNO1, boxed_value) != 0)) {
					this._TeamNO1 = value;
				}
			}
		}

		[Column(Storage = "_IsUnit2", DbType = "Int NOT NULL")]
		public int IsUnit2 {
			get { return this._IsUnit2; }
			set {
				// IsUnit2 is a plain int, not bool. The setter stores any differing integer, and
				// the code shown reads no value from it.
				if ((this._IsUnit2 != value)) {
					this._IsUnit2 = value;
				}
			}
		}

		/// <summary>
		/// VarChar(MAX) lifts the length cap, so this is the one string column here without a fixed
		/// character limit.
		/// </summary>
		[Column(Storage = "_Serial", DbType = "VarChar(MAX)")]
		public string Serial {
			get { return this._Serial; }
			set {
				if ((this._Serial != value)) {
					this._Serial = value;
				}
			}
		}

		[Column(Storage = "_OldID", DbType = "VarChar(50)")]
		public string OldID {
			get { return this._OldID; }
			set {
				if ((this._OldID != value)) {
					this._OldID = value;
				}
			}
		}

		[Column(Storage = "_CostPrice", DbType = "Decimal(24,10)")]
		public decimal? CostPrice {
			get { return this._CostPrice; }
			set {
				object boxed__CostPrice = this._CostPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__CostPrice, boxed_value) != 0)) {
					this._CostPrice = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to 18 digits, wider than the Decimal(10,0) of
		/// BillNumberId, FromBillNumberID and FromBillID. Values copied into those narrower columns
		/// can exceed their range.
		/// </summary>
		[Column(Storage = "_OldBillNumberID", DbType = "Decimal(18,0)")]
		public decimal? OldBillNumberID {
			get { return this._OldBillNumberID; }
			set {
				object boxed__OldBillNumberID = this._OldBillNumberID;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__OldBillNumberID, boxed_value) != 0)) {
					this._OldBillNumberID = value;
				}
			}
		}

		[Column(Storage = "_InputCostPrice", DbType = "Decimal(24,10)")]
		public decimal? InputCostPrice {
			get { return this._InputCostPrice; }
			set {
				object boxed__InputCostPrice = this._InputCostPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__InputCostPrice, boxed_value) != 0)) {
					this._InputCostPrice = value;
				}
			}
		}

		[Column(Storage = "_GoodsOrder", DbType = "Int")]
		public int? GoodsOrder {
			get { return this._GoodsOrder; }
			set {
				object boxed__GoodsOrder = this._GoodsOrder;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__GoodsOrder, boxed_value) != 0)) {
					this._GoodsOrder = value;
				}
			}
		}

		[Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
		public string GoodsNumber {
			get { return this._GoodsNumber; }
			set {
				if ((this._GoodsNumber != value)) {
					this._GoodsNumber = value;
				}
			}
		}

		/// <summary>
		/// ProduceDate and ValidDate are strings, not DateTime. The setter compares them as text,
		/// so two spellings of one date count as different and are stored without parsing or
		/// validation.
		/// </summary>
		[Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
		public string ProduceDate {
			get { return this._ProduceDate; }
			set {
				if ((this._ProduceDate != value)) {
					this._ProduceDate = value;
				}
			}
		}

		[Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
		public string ValidDate {
			get { return this._ValidDate; }
			set {
				if ((this._ValidDate != value)) {
					this._ValidDate = value;
				}
			}
		}

		[Column(Storage = "_GoodsBTypeID", DbType = "VarChar(50)")]
		public string GoodsBTypeID {
			get { return this._GoodsBTypeID; }
			set {
				if ((this._GoodsBTypeID != value)) {
					this._GoodsBTypeID = value;
				}
			}
		}

		[Column(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]
		public decimal? GoodsCostPrice {
			get { return this._GoodsCostPrice; }
			set {
				object boxed__GoodsCostPrice = this._GoodsCostPrice;
				object boxed_value = value;
				// Another boxed decimal comparison. A cost price of 0 replacing null is stored,
				// because null and 0 never compare equal.
				if ((Comparer<object>.Default.Compare(boxed__GoodsCostPrice, boxed_value) != 0)) {
					this._GoodsCostPrice = value;
				}
			}
		}

		[Column(Storage = "_GoodsCostTotal", DbType = "Decimal(24,10)")]
		public decimal? GoodsCostTotal {
			get { return this._GoodsCostTotal; }
			set {
				object boxed__GoodsCostTotal = this._GoodsCostTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__GoodsCostTotal, boxed_value) != 0)) {
					this._GoodsCostTotal = value;
				}
			}
		}

		[Column(Storage = "_HandZeroCost", DbType = "Int")]
		public int? HandZeroCost {
			get { return this._HandZeroCost; }
			set {
				object boxed__HandZeroCost = this._HandZeroCost;
				object boxed_value = value;
				// HandZeroCost is an int? rather than a flag type, so null, 0 and any other
				// integer are three distinct stored states under this comparison.
				if ((Comparer<object>.Default.Compare(boxed__HandZeroCost, boxed_value) != 0)) {
					this._HandZeroCost = value;
				}
			}
		}

		[Column(Storage = "_CompleteQTY", DbType = "Decimal(24,10)")]
		public decimal? CompleteQTY {
			get { return this._CompleteQTY; }
			set {
				object boxed__CompleteQTY = this._CompleteQTY;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__CompleteQTY, boxed_value) != 0)) {
					this._CompleteQTY = value;
				}
			}
		}

		[Column(Storage = "_SaleTotal", DbType = "Decimal(24,10)")]
		public decimal? SaleTotal {
			get { return this._SaleTotal; }
			set {
				object boxed__SaleTotal = this._SaleTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__SaleTotal, boxed_value) != 0)) {
					this._SaleTotal = value;
				}
			}
		}

		[Column(Storage = "_Tax", DbType = "Decimal(24,10)")]
		public decimal? Tax {
			get { return this._Tax; }
			set {
				object boxed__Tax = this._Tax;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__Tax, boxed_value) != 0)) {
					this._Tax = value;
				}
			}
		}

		[Column(Storage = "_KTypeID", DbType = "VarChar(50)")]
		public string KTypeID {
			get { return this._KTypeID; }
			set {
				if ((this._KTypeID != value)) {
					this._KTypeID = value;
				}
			}
		}

		[Column(Storage = "_Stypeid", DbType = "VarChar(50)")]
		public string Stypeid {
			get { return this._Stypeid; }
			set {
				if ((this._Stypeid != value)) {
					this._Stypeid = value;
				}
			}
		}

		[Column(Storage = "_FromBillNumberID", DbType = "Decimal(10,0)")]
		public decimal? FromBillNumberID {
			get { return this._FromBillNumberID; }
			set {
				object boxed__FromBillNumberID = this._FromBillNumberID;
				object boxed_value = value;
				// FromBillNumberID and FromBillID are both Decimal(10,0) and hold whole numbers. A
				// fractional decimal assigned in memory is stored as given, though the column has
				// scale 0.
				if ((Comparer<object>.Default.Compare(boxed__FromBillNumberID, boxed_value) != 0)) {
					this._FromBillNumberID = value;
				}
			}
		}

		[Column(Storage = "_FromBillID", DbType = "Decimal(10,0)")]
		public decimal? FromBillID {
			get { return this._FromBillID; }
			set {
				object boxed__FromBillID = this._FromBillID;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__FromBillID, boxed_value) != 0)) {
					this._FromBillID = value;
				}
			}
		}

		[Column(Storage = "_TaxMoney", DbType = "Decimal(24,10)")]
		public decimal? TaxMoney {
			get { return this._TaxMoney; }
			set {
				object boxed__TaxMoney = this._TaxMoney;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__TaxMoney, boxed_value) != 0)) {
					this._TaxMoney = value;
				}
			}
		}

		[Column(Storage = "_NSalePrice", DbType = "Decimal(24,10)")]
		public decimal? NSalePrice {
			get { return this._NSalePrice; }
			set {
				object boxed__NSalePrice = this._NSalePrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NSalePrice, boxed_value) != 0)) {
					this._NSalePrice = value;
				}
			}
		}

		[Column(Storage = "_NSaleTotal", DbType = "Decimal(24,10)")]
		public decimal? NSaleTotal {
			get { return this._NSaleTotal; }
			set {
				object boxed__NSaleTotal = this._NSaleTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NSaleTotal, boxed_value) != 0)) {
					this._NSaleTotal = value;
				}
			}
		}

		[Column(Storage = "_NDiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? NDiscountPrice {
			get { return this._NDiscountPrice; }
			set {
				object boxed__NDiscountPrice = this._NDiscountPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NDiscountPrice, boxed_value) != 0)) {
					this._NDiscountPrice = value;
				}
			}
		}

		[Column(Storage = "_NTotal", DbType = "Decimal(24,10)")]
		public decimal? NTotal {
			get { return this._NTotal; }
			set {
				object boxed__NTotal = this._NTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NTotal, boxed_value) != 0)) {
					this._NTotal = value;
				}
			}
		}

		[Column(Storage = "_NTaxPrice", DbType = "Decimal(24,10)")]
		public decimal? NTaxPrice {
			get { return this._NTaxPrice; }
			set {
				object boxed__NTaxPrice = this._NTaxPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NTaxPrice, boxed_value) != 0)) {
					this._NTaxPrice = value;
				}
			}
		}

		[Column(Storage = "_NTaxTotal", DbType = "Decimal(24,10)")]
		public decimal? NTaxTotal {
			get { return this._NTaxTotal; }
			set {
				object boxed__NTaxTotal = this._NTaxTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NTaxTotal, boxed_value) != 0)) {
					this._NTaxTotal = value;
				}
			}
		}

		[Column(Storage = "_NTaxMoney", DbType = "Decimal(24,10)")]
		public decimal? NTaxMoney {
			get { return this._NTaxMoney; }
			set {
				object boxed__NTaxMoney = this._NTaxMoney;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NTaxMoney, boxed_value) != 0)) {
					this._NTaxMoney = value;
				}
			}
		}

		/// <summary>
		/// UnitID, NUnitID and MUnitID are independent nullable ints. No setter here keeps them
		/// consistent with the matching NQty, MQty, UnitRate or MUnitRate values.
		/// </summary>
		[Column(Storage = "_UnitID", DbType = "Int")]
		public int? UnitID {
			get { return this._UnitID; }
			set {
				object boxed__UnitID = this._UnitID;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__UnitID, boxed_value) != 0)) {
					this._UnitID = value;
				}
			}
		}

		[Column(Storage = "_NUnitID", DbType = "Int")]
		public int? NUnitID {
			get { return this._NUnitID; }
			set {
				object boxed__NUnitID = this._NUnitID;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NUnitID, boxed_value) != 0)) {
					this._NUnitID = value;
				}
			}
		}

		[Column(Storage = "_NQty", DbType = "Decimal(24,10)")]
		public decimal? NQty {
			get { return this._NQty; }
			set {
				object boxed__NQty = this._NQty;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NQty, boxed_value) != 0)) {
					this._NQty = value;
				}
			}
		}

		/// <summary>
		/// UnitRate is a plain nullable decimal with no check. Zero, negative or null rates are all
		/// stored as given.
		/// </summary>
		[Column(Storage = "_UnitRate", DbType = "Decimal(24,10)")]
		public decimal? UnitRate {
			get { return this._UnitRate; }
			set {
				object boxed__UnitRate = this._UnitRate;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__UnitRate, boxed_value) != 0)) {
					this._UnitRate = value;
				}
			}
		}

		[Column(Storage = "_NUnitMsg", DbType = "VarChar(50)")]
		public string NUnitMsg {
			get { return this._NUnitMsg; }
			set {
				if ((this._NUnitMsg != value)) {
					this._NUnitMsg = value;
				}
			}
		}

		[Column(Storage = "_MUnitID", DbType = "Int")]
		public int? MUnitID {
			get { return this._MUnitID; }
			set {
				object boxed__MUnitID = this._MUnitID;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__MUnitID, boxed_value) != 0)) {
					this._MUnitID = value;
				}
			}
		}

		[Column(Storage = "_MQty", DbType = "Decimal(24,10)")]
		public decimal? MQty {
			get { return this._MQty; }
			set {
				object boxed__MQty = this._MQty;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__MQty, boxed_value) != 0)) {
					this._MQty = value;
				}
			}
		}

		[Column(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]
		public decimal? MUnitRate {
			get { return this._MUnitRate; }
			set {
				object boxed__MUnitRate = this._MUnitRate;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__MUnitRate, boxed_value) != 0)) {
					this._MUnitRate = value;
				}
			}
		}

		[Column(Storage = "_MUnitMsg", DbType = "VarChar(50)")]
		public string MUnitMsg {
			get { return this._MUnitMsg; }
			set {
				if ((this._MUnitMsg != value)) {
					this._MUnitMsg = value;
				}
			}
		}

		[Column(Storage = "_MSalePrice", DbType = "Decimal(24,10)")]
		public decimal? MSalePrice {
			get { return this._MSalePrice; }
			set {
				object boxed__MSalePrice = this._MSalePrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__MSalePrice, boxed_value) != 0)) {
					this._MSalePrice = value;
				}
			}
		}

		[Column(Storage = "_MDiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? MDiscountPrice {
			get { return this._MDiscountPrice; }
			set {
				object boxed__MDiscountPrice = this._MDiscountPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__MDiscountPrice, boxed_value) != 0)) {
					this._MDiscountPrice = value;
				}
			}
		}

		[Column(Storage = "_MTaxPrice", DbType = "Decimal(24,10)")]
		public decimal? MTaxPrice {
			get { return this._MTaxPrice; }
			set {
				object boxed__MTaxPrice = this._MTaxPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__MTaxPrice, boxed_value) != 0)) {
					this._MTaxPrice = value;
				}
			}
		}

		[Column(Storage = "_CurMSalePrice", DbType = "Decimal(24,10)")]
		public decimal? CurMSalePrice {
			get { return this._CurMSalePrice; }
			set {
				object boxed__CurMSalePrice = this._CurMSalePrice;
				object boxed_value = value;
				// The CurM price setters follow the same pattern as the M price ones and do not
				// read or update each other.
				if ((Comparer<object>.Default.Compare(boxed__CurMSalePrice, boxed_value) != 0)) {
					this._CurMSalePrice = value;
				}
			}
		}

		[Column(Storage = "_CurMDiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? CurMDiscountPrice {
			get { return this._CurMDiscountPrice; }
			set {
				object boxed__CurMDiscountPrice = this._CurMDiscountPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__CurMDiscountPrice, boxed_value) != 0)) {
					this._CurMDiscountPrice = value;
				}
			}
		}

		[Column(Storage = "_CurMTaxPrice", DbType = "Decimal(24,10)")]
		public decimal? CurMTaxPrice {
			get { return this._CurMTaxPrice; }
			set {
				object boxed__CurMTaxPrice = this._CurMTaxPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__CurMTaxPrice, boxed_value) != 0)) {
					this._CurMTaxPrice = value;
				}
			}
		}

		[Column(Storage = "_CargoID", DbType = "Int")]
		public int? CargoID {
			get { return this._CargoID; }
			set {
				object boxed__CargoID = this._CargoID;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__CargoID, boxed_value) != 0)) {
					this._CargoID = value;
				}
			}
		}

		[Column(Storage = "_ItemID", DbType = "BigInt")]
		public long? ItemID {
			get { return this._ItemID; }
			set {
				object boxed__ItemID = this._ItemID;
				object boxed_value = value;
				// The boxes hold longs, compared by value through Int64.CompareTo. Null over a
				// stored id is stored, and an equal id is skipped.
				if ((Comparer<object>.Default.Compare(boxed__ItemID, boxed_value) != 0)) {
					this._ItemID = value;
				}
			}
		}

		[Column(Storage = "_IsCombined", DbType = "Int")]
		public int? IsCombined {
			get { return this._IsCombined; }
			set {
				object boxed__IsCombined = this._IsCombined;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__IsCombined, boxed_value) != 0)) {
					this._IsCombined = value;
				}
			}
		}

		[Column(Storage = "_InvoiceQty", DbType = "Decimal(24,10)")]
		public decimal? InvoiceQty {
			get { return this._InvoiceQty; }
			set {
				object boxed__InvoiceQty = this._InvoiceQty;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__InvoiceQty, boxed_value) != 0)) {
					this._InvoiceQty = value;
				}
			}
		}

		[Column(Storage = "_InvoiceMoney", DbType = "Decimal(24,10)")]
		public decimal? InvoiceMoney {
			get { return this._InvoiceMoney; }
			set {
				object boxed__InvoiceMoney = this._InvoiceMoney;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__InvoiceMoney, boxed_value) != 0)) {
					this._InvoiceMoney = value;
				}
			}
		}

		[Column(Storage = "_NInvoiceMoney", DbType = "Decimal(24,10)")]
		public decimal? NInvoiceMoney {
			get { return this._NInvoiceMoney; }
			set {
				object boxed__NInvoiceMoney = this._NInvoiceMoney;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NInvoiceMoney, boxed_value) != 0)) {
					this._NInvoiceMoney = value;
				}
			}
		}

		[Column(Storage = "_IsGift", DbType = "Int NOT NULL")]
		public int IsGift {
			get { return this._IsGift; }
			set {
				// Plain int compared with !=. Any nonzero integer is stored as given, since the
				// setter does not restrict it to 0 or 1.
				if ((this._IsGift != value)) {
					this._IsGift = value;
				}
			}
		}

		[Column(Storage = "_ReferPrice", DbType = "Decimal(24,10)")]
		public decimal? ReferPrice {
			get { return this._ReferPrice; }
			set {
				object boxed__ReferPrice = this._ReferPrice;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__ReferPrice, boxed_value) != 0)) {
					this._ReferPrice = value;
				}
			}
		}

		[Column(Storage = "_PriceStyle", DbType = "Int NOT NULL")]
		public int PriceStyle {
			get { return this._PriceStyle; }
			set {
				// PriceStyle and PromoType are Int NOT NULL columns. They default to 0 on a new
				// object, and the setter accepts any integer.
				if ((this._PriceStyle != value)) {
					this._PriceStyle = value;
				}
			}
		}

		[Column(Storage = "_PromoType", DbType = "Int NOT NULL")]
		public int PromoType {
			get { return this._PromoType; }
			set {
				if ((this._PromoType != value)) {
					this._PromoType = value;
				}
			}
		}

		[Column(Storage = "_OMBillID", DbType = "Int")]
		public int? OMBillID {
			get { return this._OMBillID; }
			set {
				object boxed__OMBillID = this._OMBillID;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__OMBillID, boxed_value) != 0)) {
					// OMBillID is a nullable Int, unlike the Decimal(10,0) bill number columns, so
					// ids from those columns need a conversion before they are compared with it.
					this._OMBillID = value;
				}
			}
		}

		[Column(Storage = "_CompleteTotal", DbType = "Decimal(24,10)")]
		public decimal? CompleteTotal {
			get { return this._CompleteTotal; }
			set {
				object boxed__CompleteTotal = this._CompleteTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__CompleteTotal, boxed_value) != 0)) {
					this._CompleteTotal = value;
				}
			}
		}

		[Column(Storage = "_NCompleteTotal", DbType = "Decimal(24,10)")]
		public decimal? NCompleteTotal {
			get { return this._NCompleteTotal; }
			set {
				object boxed__NCompleteTotal = this._NCompleteTotal;
				object boxed_value = value;
				if ((Comparer<object>.Default.Compare(boxed__NCompleteTotal, boxed_value) != 0)) {
					this._NCompleteTotal = value;
				}
			}
		}

		[Column(Storage = "_ShowOrder", DbType = "Int")]
		public int? ShowOrder {
			get { return this._ShowOrder; }
			set {
				object boxed__ShowOrder = this._ShowOrder;
				object boxed_value = value;
				// ShowOrder is nullable. A null ShowOrder compares below every number under this
				// comparer, so 0 over null is stored.
				if ((Comparer<object>.Default.Compare(boxed__ShowOrder, boxed_value) != 0)) {
					this._ShowOrder = value;
				}
			}
		}

		/// <summary>
		/// ModifyTime is read-only. It is populated only when a row is loaded through LINQ to SQL,
		/// and it remains null on a newly constructed object.
		/// </summary>
		[Column(Storage = "_ModifyTime", DbType = "DateTime")]
		public DateTime? ModifyTime {
			get { return this._ModifyTime; }
		}

		/// <summary>
		/// Unlike ModifyTime, ModifyCount keeps a setter, so code can assign a count even though it
		/// has no way to set the time.
		/// </summary>
		[Column(Storage = "_ModifyCount", DbType = "Int")]
		public int? ModifyCount {
			get { return this._ModifyCount; }
			set {
				object boxed__ModifyCount = this._ModifyCount;
				object boxed_value = value;
				// Reached only when the boxed comparison is nonzero. Setting 0 over null stores 0,
				// while setting the current count again leaves the field as it was.
				if ((Comparer<object>.Default.Compare(boxed__ModifyCount, boxed_value) != 0)) {
					this._ModifyCount = value;
				}
			}
		}
	}
}
