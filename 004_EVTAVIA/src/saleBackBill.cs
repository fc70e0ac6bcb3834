/*
 * Maps each row of the dbo.saleBackBill table to one object for LINQ to SQL. Every private field
 * backs one public property, and that property's Column attribute names the field and gives the
 * SQL type. When a DataContext loads a row it writes the fields directly, and the rest of the
 * program reads and assigns the properties. Every setter compares the old and new values and
 * stores the new one only when they differ. No setter raises an event or touches another field, so
 * nothing here derives one column from another or keeps related columns consistent.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Table binds the class to dbo.saleBackBill, schema included, so
	/// GetTable&lt;saleBackBill&gt;() on a DataContext queries that table. Only members with a
	/// Column attribute take part in the mapping, and here that is every public property.
	/// </summary>
	[Table(Name = "dbo.saleBackBill")]
	public class saleBackBill
	{
		/// <summary>
		/// Backs the one decimal column declared NOT NULL, so the field is non-nullable. A new
		/// instance holds 0 until a row is loaded or a caller sets it, and an insert would write
		/// that 0.
		/// </summary>
		private decimal _BillNumberId;

		private string _PtypeId;

		/// <summary>
		/// Nullable fields map columns that allow NULL, and null here stands for SQL NULL. The
		/// setters below treat null and 0 as different values.
		/// </summary>
		private decimal? _Qty;

		private decimal? _SalePrice;

		private decimal? _discount;

		private decimal? _DiscountPrice;

		private string _jobnumber;

		private int? _goodsno;

		private decimal? _total;

		private DateTime? _OutFactoryDate;

		private decimal? _TaxPrice;

		private decimal? _TaxTotal;

		private string _comment;

		private int? _TeamNo;

		/// <summary>
		/// Filled from the database rather than by callers; the ID mapping below explains how.
		/// </summary>
		private int _ID;

		private int? _TeamNO1;

		/// <summary>
		/// This field, _IsGift, _PriceStyle and _PromoType map int columns declared NOT NULL. Each
		/// starts at 0 on a new instance, so an insert writes 0 unless a caller assigns something
		/// else.
		/// </summary>
		private int _IsUnit2;

		private string _Serial;

		private string _OldID;

		private decimal? _CostPrice;

		private decimal? _OldBillNumberID;

		private decimal? _InputCostPrice;

		private int? _GoodsOrder;

		private string _GoodsNumber;

		/// <summary>
		/// This field and _ValidDate are text of up to 50 characters, unlike the DateTime in
		/// _OutFactoryDate. Nothing in this class parses them or checks their format.
		/// </summary>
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
		/// The only long field, matching the single BigInt column.
		/// </summary>
		private long? _ItemID;

		private int? _IsCombined;

		private decimal? _InvoiceQty;

		private decimal? _InvoiceMoney;

		private decimal? _NInvoiceMoney;

		private string _ETypeID;

		private int _IsGift;

		private decimal? _ReferPrice;

		private int _PriceStyle;

		private int _PromoType;

		private int? _ShowOrder;

		private decimal? _InflowQty;

		private decimal? _InFactQty;

		private int? _OMBillID;

		private decimal? _CompleteTotal;

		private decimal? _NCompleteTotal;

		/// <summary>
		/// Decimal(10,0) holds whole numbers of at most ten digits, so values up to 9,999,999,999
		/// fit. The property is non-nullable because the column is NOT NULL.
		/// </summary>
		[Column(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// decimal equality compares numeric value and ignores scale. With 5 stored,
				// assigning 5.0m fails this test, so the stored 5 keeps its original scale.
				if (this._BillNumberId != value)
				{
					this._BillNumberId = value;
				}
			}
		}

		/// <summary>
		/// VarChar(50) is a non-Unicode column of at most 50 characters. The setter checks neither
		/// the length nor the characters of what it is given.
		/// </summary>
		[Column(Storage = "_PtypeId", DbType = "VarChar(50)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				// String != compares contents, not references. An equal string held in a different
				// object leaves the stored reference in place, while null and any non-null string
				// count as different, so either replaces the other.
				if (this._PtypeId != value)
				{
					this._PtypeId = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and fourteen before it, so 12345.6789
		/// fits and magnitudes of 10^14 or more do not. Most money, price and quantity columns
		/// below share this type.
		/// </summary>
		[Column(Storage = "_Qty", DbType = "Decimal(24,10)")]
		public decimal? Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// Reads the stored value and the new value into locals so each is read once. The
				// test then compares both the contents and whether a value is present.
				decimal? qty = this._Qty;
				decimal? nullable = value;
				// The values count as equal only when both hold the same number or both are null.
				// With null stored and 0 assigned, GetValueOrDefault gives 0 on both sides, but
				// HasValue differs, so 0 is stored. With 2.5 stored and 2.5 assigned, both parts
				// match and nothing changes. With 2.5 stored and null assigned, 2.5 differs from
				// 0, so null is stored.
				if ((qty.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : qty.HasValue != nullable.HasValue))
				{
					this._Qty = value;
				}
			}
		}

		[Column(Storage = "_SalePrice", DbType = "Decimal(24,10)")]
		public decimal? SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				decimal? salePrice = this._SalePrice;
				decimal? nullable = value;
				// Because decimal comparison ignores scale, assigning 1.50 while 1.5 is stored is
				// treated as no change, and the field keeps 1.5.
				if ((salePrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : salePrice.HasValue != nullable.HasValue))
				{
					this._SalePrice = value;
				}
			}
		}

		[Column(Storage = "_discount", DbType = "Decimal(24,10)")]
		public decimal? discount
		{
			get
			{
				return this._discount;
			}
			set
			{
				// This local shares its name with the field. The code therefore writes
				// this._discount explicitly whenever it means the field, and dropping that prefix
				// would read or write the local instead.
				decimal? _discount = this._discount;
				decimal? nullable = value;
				if ((_discount.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : _discount.HasValue != nullable.HasValue))
				{
					this._discount = value;
				}
			}
		}

		[Column(Storage = "_DiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				decimal? discountPrice = this._DiscountPrice;
				decimal? nullable = value;
				if ((discountPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : discountPrice.HasValue != nullable.HasValue))
				{
					this._DiscountPrice = value;
				}
			}
		}

		/// <summary>
		/// At 20 characters, this is the shortest VarChar column in the mapping.
		/// </summary>
		[Column(Storage = "_jobnumber", DbType = "VarChar(20)")]
		public string jobnumber
		{
			get
			{
				return this._jobnumber;
			}
			set
			{
				if (this._jobnumber != value)
				{
					this._jobnumber = value;
				}
			}
		}

		[Column(Storage = "_goodsno", DbType = "Int")]
		public int? goodsno
		{
			get
			{
				return this._goodsno;
			}
			set
			{
				int? goodsno = this._goodsno;
				int? nullable = value;
				if ((goodsno.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : goodsno.HasValue != nullable.HasValue))
				{
					this._goodsno = value;
				}
			}
		}

		/// <summary>
		/// Nothing in this class computes this total from Qty, SalePrice or discount. It holds only
		/// what was loaded or last assigned.
		/// </summary>
		[Column(Storage = "_total", DbType = "Decimal(24,10)")]
		public decimal? total
		{
			get
			{
				return this._total;
			}
			set
			{
				decimal? total = this._total;
				decimal? nullable = value;
				if ((total.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : total.HasValue != nullable.HasValue))
				{
					this._total = value;
				}
			}
		}

		/// <summary>
		/// Because Storage names the backing field, LINQ to SQL fills _OutFactoryDate when it loads a
		/// row and reads it when it writes one. Code outside this class can read the value and assign
		/// it through the setter.
		/// </summary>
		[Column(Storage = "_OutFactoryDate", DbType = "DateTime")]
		public DateTime? OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				DateTime? outFactoryDate = this._OutFactoryDate;
				DateTime? nullable = value;
				// DateTime equality compares ticks only and ignores Kind. If 10:00 Local is stored
				// and 10:00 UTC is assigned, the test sees no change and the field keeps the Local
				// value.
				if ((outFactoryDate.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : outFactoryDate.HasValue != nullable.HasValue))
				{
					this._OutFactoryDate = value;
				}
			}
		}

		[Column(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]
		public decimal? TaxPrice
		{
			get
			{
				return this._TaxPrice;
			}
			set
			{
				decimal? taxPrice = this._TaxPrice;
				decimal? nullable = value;
				if ((taxPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : taxPrice.HasValue != nullable.HasValue))
				{
					this._TaxPrice = value;
				}
			}
		}

		[Column(Storage = "_TaxTotal", DbType = "Decimal(24,10)")]
		public decimal? TaxTotal
		{
			get
			{
				return this._TaxTotal;
			}
			set
			{
				decimal? taxTotal = this._TaxTotal;
				decimal? nullable = value;
				if ((taxTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : taxTotal.HasValue != nullable.HasValue))
				{
					this._TaxTotal = value;
				}
			}
		}

		/// <summary>
		/// Allows up to 255 non-Unicode characters. As with every string property here, the setter
		/// does not check the length.
		/// </summary>
		[Column(Storage = "_comment", DbType = "VarChar(255)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if (this._comment != value)
				{
					this._comment = value;
				}
			}
		}

		/// <summary>
		/// TeamNo and TeamNO1 are separate columns with separate backing fields, so setting one
		/// never changes the other.
		/// </summary>
		[Column(Storage = "_TeamNo", DbType = "Int")]
		public int? TeamNo
		{
			get
			{
				return this._TeamNo;
			}
			set
			{
				int? teamNo = this._TeamNo;
				int? nullable = value;
				if ((teamNo.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : teamNo.HasValue != nullable.HasValue))
				{
					this._TeamNo = value;
				}
			}
		}

		/// <summary>
		/// IsDbGenerated leaves ID out of the INSERT and lets the server's IDENTITY choose it.
		/// AutoSync.Always then reads the value back into _ID after both inserts and updates. No
		/// column in this class, ID included, is marked IsPrimaryKey.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_ID", DbType = "Int NOT NULL IDENTITY")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Callers may assign ID, but on insert LINQ to SQL does not send it, and the value
				// read back after the insert overwrites it.
				if (this._ID != value)
				{
					this._ID = value;
				}
			}
		}

		[Column(Storage = "_TeamNO1", DbType = "Int")]
		public int? TeamNO1
		{
			get
			{
				return this._TeamNO1;
			}
			set
			{
				int? teamNO1 = this._TeamNO1;
				int? nullable = value;
				if ((teamNO1.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : teamNO1.HasValue != nullable.HasValue))
				{
					this._TeamNO1 = value;
				}
			}
		}

		/// <summary>
		/// Any int is accepted here, not only 0 or 1. Neither the setter nor the mapping limits the
		/// range.
		/// </summary>
		[Column(Storage = "_IsUnit2", DbType = "Int NOT NULL")]
		public int IsUnit2
		{
			get
			{
				return this._IsUnit2;
			}
			set
			{
				if (this._IsUnit2 != value)
				{
					this._IsUnit2 = value;
				}
			}
		}

		/// <summary>
		/// VarChar(MAX) sets no short length bound, so this is the one string column not capped at
		/// 255 characters or fewer.
		/// </summary>
		[Column(Storage = "_Serial", DbType = "VarChar(MAX)")]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if (this._Serial != value)
				{
					this._Serial = value;
				}
			}
		}

		/// <summary>
		/// OldID is a string column, while OldBillNumberID below is a separate decimal column. The
		/// class keeps no link between them.
		/// </summary>
		[Column(Storage = "_OldID", DbType = "VarChar(50)")]
		public string OldID
		{
			get
			{
				return this._OldID;
			}
			set
			{
				if (this._OldID != value)
				{
					this._OldID = value;
				}
			}
		}

		[Column(Storage = "_CostPrice", DbType = "Decimal(24,10)")]
		public decimal? CostPrice
		{
			get
			{
				return this._CostPrice;
			}
			set
			{
				decimal? costPrice = this._CostPrice;
				decimal? nullable = value;
				if ((costPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : costPrice.HasValue != nullable.HasValue))
				{
					this._CostPrice = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,0) allows up to eighteen whole digits, which is wider than the ten allowed
		/// for BillNumberId, FromBillNumberID and FromBillID. Copying a value from here into one of
		/// those can exceed their range.
		/// </summary>
		[Column(Storage = "_OldBillNumberID", DbType = "Decimal(18,0)")]
		public decimal? OldBillNumberID
		{
			get
			{
				return this._OldBillNumberID;
			}
			set
			{
				decimal? oldBillNumberID = this._OldBillNumberID;
				decimal? nullable = value;
				if ((oldBillNumberID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : oldBillNumberID.HasValue != nullable.HasValue))
				{
					this._OldBillNumberID = value;
				}
			}
		}

		[Column(Storage = "_InputCostPrice", DbType = "Decimal(24,10)")]
		public decimal? InputCostPrice
		{
			get
			{
				return this._InputCostPrice;
			}
			set
			{
				decimal? inputCostPrice = this._InputCostPrice;
				decimal? nullable = value;
				if ((inputCostPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : inputCostPrice.HasValue != nullable.HasValue))
				{
					this._InputCostPrice = value;
				}
			}
		}

		[Column(Storage = "_GoodsOrder", DbType = "Int")]
		public int? GoodsOrder
		{
			get
			{
				return this._GoodsOrder;
			}
			set
			{
				int? goodsOrder = this._GoodsOrder;
				int? nullable = value;
				if ((goodsOrder.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : goodsOrder.HasValue != nullable.HasValue))
				{
					this._GoodsOrder = value;
				}
			}
		}

		[Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
		public string GoodsNumber
		{
			get
			{
				return this._GoodsNumber;
			}
			set
			{
				if (this._GoodsNumber != value)
				{
					this._GoodsNumber = value;
				}
			}
		}

		[Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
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

		[Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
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

		[Column(Storage = "_GoodsBTypeID", DbType = "VarChar(50)")]
		public string GoodsBTypeID
		{
			get
			{
				return this._GoodsBTypeID;
			}
			set
			{
				if (this._GoodsBTypeID != value)
				{
					this._GoodsBTypeID = value;
				}
			}
		}

		[Column(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]
		public decimal? GoodsCostPrice
		{
			get
			{
				return this._GoodsCostPrice;
			}
			set
			{
				decimal? goodsCostPrice = this._GoodsCostPrice;
				decimal? nullable = value;
				if ((goodsCostPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : goodsCostPrice.HasValue != nullable.HasValue))
				{
					this._GoodsCostPrice = value;
				}
			}
		}

		[Column(Storage = "_GoodsCostTotal", DbType = "Decimal(24,10)")]
		public decimal? GoodsCostTotal
		{
			get
			{
				return this._GoodsCostTotal;
			}
			set
			{
				decimal? goodsCostTotal = this._GoodsCostTotal;
				decimal? nullable = value;
				if ((goodsCostTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : goodsCostTotal.HasValue != nullable.HasValue))
				{
					this._GoodsCostTotal = value;
				}
			}
		}

		[Column(Storage = "_HandZeroCost", DbType = "Int")]
		public int? HandZeroCost
		{
			get
			{
				return this._HandZeroCost;
			}
			set
			{
				int? handZeroCost = this._HandZeroCost;
				int? nullable = value;
				if ((handZeroCost.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : handZeroCost.HasValue != nullable.HasValue))
				{
					this._HandZeroCost = value;
				}
			}
		}

		/// <summary>
		/// Like InvoiceQty, InflowQty and InFactQty, this quantity is never compared with Qty in
		/// this class. Each holds whatever was loaded or assigned, and the class does not require
		/// it to be less than or equal to Qty.
		/// </summary>
		[Column(Storage = "_CompleteQTY", DbType = "Decimal(24,10)")]
		public decimal? CompleteQTY
		{
			get
			{
				return this._CompleteQTY;
			}
			set
			{
				decimal? completeQTY = this._CompleteQTY;
				decimal? nullable = value;
				if ((completeQTY.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : completeQTY.HasValue != nullable.HasValue))
				{
					this._CompleteQTY = value;
				}
			}
		}

		[Column(Storage = "_SaleTotal", DbType = "Decimal(24,10)")]
		public decimal? SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				decimal? saleTotal = this._SaleTotal;
				decimal? nullable = value;
				if ((saleTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : saleTotal.HasValue != nullable.HasValue))
				{
					this._SaleTotal = value;
				}
			}
		}

		[Column(Storage = "_Tax", DbType = "Decimal(24,10)")]
		public decimal? Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				decimal? tax = this._Tax;
				decimal? nullable = value;
				if ((tax.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : tax.HasValue != nullable.HasValue))
				{
					this._Tax = value;
				}
			}
		}

		[Column(Storage = "_KTypeID", DbType = "VarChar(50)")]
		public string KTypeID
		{
			get
			{
				return this._KTypeID;
			}
			set
			{
				if (this._KTypeID != value)
				{
					this._KTypeID = value;
				}
			}
		}

		[Column(Storage = "_Stypeid", DbType = "VarChar(50)")]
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
		/// Uses the same Decimal(10,0) range as BillNumberId. Nothing here checks that the value
		/// matches any other row.
		/// </summary>
		[Column(Storage = "_FromBillNumberID", DbType = "Decimal(10,0)")]
		public decimal? FromBillNumberID
		{
			get
			{
				return this._FromBillNumberID;
			}
			set
			{
				decimal? fromBillNumberID = this._FromBillNumberID;
				decimal? nullable = value;
				if ((fromBillNumberID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : fromBillNumberID.HasValue != nullable.HasValue))
				{
					this._FromBillNumberID = value;
				}
			}
		}

		/// <summary>
		/// Stored as Decimal(10,0) and compared like the other nullable decimals. Nothing here
		/// checks it against FromBillNumberID.
		/// </summary>
		[Column(Storage = "_FromBillID", DbType = "Decimal(10,0)")]
		public decimal? FromBillID
		{
			get
			{
				return this._FromBillID;
			}
			set
			{
				decimal? fromBillID = this._FromBillID;
				decimal? nullable = value;
				if ((fromBillID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : fromBillID.HasValue != nullable.HasValue))
				{
					this._FromBillID = value;
				}
			}
		}

		[Column(Storage = "_TaxMoney", DbType = "Decimal(24,10)")]
		public decimal? TaxMoney
		{
			get
			{
				return this._TaxMoney;
			}
			set
			{
				decimal? taxMoney = this._TaxMoney;
				decimal? nullable = value;
				if ((taxMoney.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : taxMoney.HasValue != nullable.HasValue))
				{
					this._TaxMoney = value;
				}
			}
		}

		/// <summary>
		/// Each N-prefixed price, total or money column shares a name with an unprefixed column,
		/// but no setter copies or converts between the two. Each one is stored and compared on its
		/// own.
		/// </summary>
		[Column(Storage = "_NSalePrice", DbType = "Decimal(24,10)")]
		public decimal? NSalePrice
		{
			get
			{
				return this._NSalePrice;
			}
			set
			{
				decimal? nSalePrice = this._NSalePrice;
				decimal? nullable = value;
				if ((nSalePrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nSalePrice.HasValue != nullable.HasValue))
				{
					this._NSalePrice = value;
				}
			}
		}

		[Column(Storage = "_NSaleTotal", DbType = "Decimal(24,10)")]
		public decimal? NSaleTotal
		{
			get
			{
				return this._NSaleTotal;
			}
			set
			{
				decimal? nSaleTotal = this._NSaleTotal;
				decimal? nullable = value;
				if ((nSaleTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nSaleTotal.HasValue != nullable.HasValue))
				{
					this._NSaleTotal = value;
				}
			}
		}

		[Column(Storage = "_NDiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? NDiscountPrice
		{
			get
			{
				return this._NDiscountPrice;
			}
			set
			{
				decimal? nDiscountPrice = this._NDiscountPrice;
				decimal? nullable = value;
				if ((nDiscountPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nDiscountPrice.HasValue != nullable.HasValue))
				{
					this._NDiscountPrice = value;
				}
			}
		}

		[Column(Storage = "_NTotal", DbType = "Decimal(24,10)")]
		public decimal? NTotal
		{
			get
			{
				return this._NTotal;
			}
			set
			{
				decimal? nTotal = this._NTotal;
				decimal? nullable = value;
				if ((nTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nTotal.HasValue != nullable.HasValue))
				{
					this._NTotal = value;
				}
			}
		}

		[Column(Storage = "_NTaxPrice", DbType = "Decimal(24,10)")]
		public decimal? NTaxPrice
		{
			get
			{
				return this._NTaxPrice;
			}
			set
			{
				decimal? nTaxPrice = this._NTaxPrice;
				decimal? nullable = value;
				if ((nTaxPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nTaxPrice.HasValue != nullable.HasValue))
				{
					this._NTaxPrice = value;
				}
			}
		}

		[Column(Storage = "_NTaxTotal", DbType = "Decimal(24,10)")]
		public decimal? NTaxTotal
		{
			get
			{
				return this._NTaxTotal;
			}
			set
			{
				decimal? nTaxTotal = this._NTaxTotal;
				decimal? nullable = value;
				if ((nTaxTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nTaxTotal.HasValue != nullable.HasValue))
				{
					this._NTaxTotal = value;
				}
			}
		}

		[Column(Storage = "_NTaxMoney", DbType = "Decimal(24,10)")]
		public decimal? NTaxMoney
		{
			get
			{
				return this._NTaxMoney;
			}
			set
			{
				decimal? nTaxMoney = this._NTaxMoney;
				decimal? nullable = value;
				if ((nTaxMoney.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nTaxMoney.HasValue != nullable.HasValue))
				{
					this._NTaxMoney = value;
				}
			}
		}

		/// <summary>
		/// UnitID, NUnitID and MUnitID are independent nullable ints. Setting one does not change
		/// the quantities or rates tied to another.
		/// </summary>
		[Column(Storage = "_UnitID", DbType = "Int")]
		public int? UnitID
		{
			get
			{
				return this._UnitID;
			}
			set
			{
				int? unitID = this._UnitID;
				int? nullable = value;
				if ((unitID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : unitID.HasValue != nullable.HasValue))
				{
					this._UnitID = value;
				}
			}
		}

		[Column(Storage = "_NUnitID", DbType = "Int")]
		public int? NUnitID
		{
			get
			{
				return this._NUnitID;
			}
			set
			{
				int? nUnitID = this._NUnitID;
				int? nullable = value;
				if ((nUnitID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nUnitID.HasValue != nullable.HasValue))
				{
					this._NUnitID = value;
				}
			}
		}

		[Column(Storage = "_NQty", DbType = "Decimal(24,10)")]
		public decimal? NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				decimal? nQty = this._NQty;
				decimal? nullable = value;
				if ((nQty.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nQty.HasValue != nullable.HasValue))
				{
					this._NQty = value;
				}
			}
		}

		/// <summary>
		/// Qty, NQty and MQty are never recomputed from UnitRate or MUnitRate here. A caller that
		/// changes a rate leaves the stored quantities as they were.
		/// </summary>
		[Column(Storage = "_UnitRate", DbType = "Decimal(24,10)")]
		public decimal? UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				decimal? unitRate = this._UnitRate;
				decimal? nullable = value;
				if ((unitRate.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : unitRate.HasValue != nullable.HasValue))
				{
					this._UnitRate = value;
				}
			}
		}

		/// <summary>
		/// This field and MUnitMsg are free text of up to 50 characters, and the setters do not
		/// check them against any unit ID.
		/// </summary>
		[Column(Storage = "_NUnitMsg", DbType = "VarChar(50)")]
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

		[Column(Storage = "_MUnitID", DbType = "Int")]
		public int? MUnitID
		{
			get
			{
				return this._MUnitID;
			}
			set
			{
				int? mUnitID = this._MUnitID;
				int? nullable = value;
				if ((mUnitID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : mUnitID.HasValue != nullable.HasValue))
				{
					this._MUnitID = value;
				}
			}
		}

		[Column(Storage = "_MQty", DbType = "Decimal(24,10)")]
		public decimal? MQty
		{
			get
			{
				return this._MQty;
			}
			set
			{
				decimal? mQty = this._MQty;
				decimal? nullable = value;
				if ((mQty.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : mQty.HasValue != nullable.HasValue))
				{
					this._MQty = value;
				}
			}
		}

		[Column(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]
		public decimal? MUnitRate
		{
			get
			{
				return this._MUnitRate;
			}
			set
			{
				decimal? mUnitRate = this._MUnitRate;
				decimal? nullable = value;
				if ((mUnitRate.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : mUnitRate.HasValue != nullable.HasValue))
				{
					this._MUnitRate = value;
				}
			}
		}

		[Column(Storage = "_MUnitMsg", DbType = "VarChar(50)")]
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

		[Column(Storage = "_MSalePrice", DbType = "Decimal(24,10)")]
		public decimal? MSalePrice
		{
			get
			{
				return this._MSalePrice;
			}
			set
			{
				decimal? mSalePrice = this._MSalePrice;
				decimal? nullable = value;
				if ((mSalePrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : mSalePrice.HasValue != nullable.HasValue))
				{
					this._MSalePrice = value;
				}
			}
		}

		[Column(Storage = "_MDiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? MDiscountPrice
		{
			get
			{
				return this._MDiscountPrice;
			}
			set
			{
				decimal? mDiscountPrice = this._MDiscountPrice;
				decimal? nullable = value;
				if ((mDiscountPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : mDiscountPrice.HasValue != nullable.HasValue))
				{
					this._MDiscountPrice = value;
				}
			}
		}

		[Column(Storage = "_MTaxPrice", DbType = "Decimal(24,10)")]
		public decimal? MTaxPrice
		{
			get
			{
				return this._MTaxPrice;
			}
			set
			{
				decimal? mTaxPrice = this._MTaxPrice;
				decimal? nullable = value;
				if ((mTaxPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : mTaxPrice.HasValue != nullable.HasValue))
				{
					this._MTaxPrice = value;
				}
			}
		}

		/// <summary>
		/// The CurM prices are stored separately from the MSalePrice, MDiscountPrice and MTaxPrice
		/// columns above. Assigning one never updates its counterpart.
		/// </summary>
		[Column(Storage = "_CurMSalePrice", DbType = "Decimal(24,10)")]
		public decimal? CurMSalePrice
		{
			get
			{
				return this._CurMSalePrice;
			}
			set
			{
				decimal? curMSalePrice = this._CurMSalePrice;
				decimal? nullable = value;
				if ((curMSalePrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : curMSalePrice.HasValue != nullable.HasValue))
				{
					this._CurMSalePrice = value;
				}
			}
		}

		[Column(Storage = "_CurMDiscountPrice", DbType = "Decimal(24,10)")]
		public decimal? CurMDiscountPrice
		{
			get
			{
				return this._CurMDiscountPrice;
			}
			set
			{
				decimal? curMDiscountPrice = this._CurMDiscountPrice;
				decimal? nullable = value;
				if ((curMDiscountPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : curMDiscountPrice.HasValue != nullable.HasValue))
				{
					this._CurMDiscountPrice = value;
				}
			}
		}

		[Column(Storage = "_CurMTaxPrice", DbType = "Decimal(24,10)")]
		public decimal? CurMTaxPrice
		{
			get
			{
				return this._CurMTaxPrice;
			}
			set
			{
				decimal? curMTaxPrice = this._CurMTaxPrice;
				decimal? nullable = value;
				if ((curMTaxPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : curMTaxPrice.HasValue != nullable.HasValue))
				{
					this._CurMTaxPrice = value;
				}
			}
		}

		[Column(Storage = "_CargoID", DbType = "Int")]
		public int? CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				int? cargoID = this._CargoID;
				int? nullable = value;
				if ((cargoID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : cargoID.HasValue != nullable.HasValue))
				{
					this._CargoID = value;
				}
			}
		}

		/// <summary>
		/// BigInt maps to long, so values up to 9,223,372,036,854,775,807 fit. That is the widest
		/// integer range in this class.
		/// </summary>
		[Column(Storage = "_ItemID", DbType = "BigInt")]
		public long? ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				long? itemID = this._ItemID;
				long? nullable = value;
				// The same null-aware test as the decimal setters. For example, with null stored
				// and 0L assigned, the two HasValue flags differ, so 0 is stored.
				if ((itemID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : itemID.HasValue != nullable.HasValue))
				{
					this._ItemID = value;
				}
			}
		}

		[Column(Storage = "_IsCombined", DbType = "Int")]
		public int? IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				int? isCombined = this._IsCombined;
				int? nullable = value;
				if ((isCombined.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : isCombined.HasValue != nullable.HasValue))
				{
					this._IsCombined = value;
				}
			}
		}

		[Column(Storage = "_InvoiceQty", DbType = "Decimal(24,10)")]
		public decimal? InvoiceQty
		{
			get
			{
				return this._InvoiceQty;
			}
			set
			{
				decimal? invoiceQty = this._InvoiceQty;
				decimal? nullable = value;
				if ((invoiceQty.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : invoiceQty.HasValue != nullable.HasValue))
				{
					this._InvoiceQty = value;
				}
			}
		}

		[Column(Storage = "_InvoiceMoney", DbType = "Decimal(24,10)")]
		public decimal? InvoiceMoney
		{
			get
			{
				return this._InvoiceMoney;
			}
			set
			{
				decimal? invoiceMoney = this._InvoiceMoney;
				decimal? nullable = value;
				if ((invoiceMoney.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : invoiceMoney.HasValue != nullable.HasValue))
				{
					this._InvoiceMoney = value;
				}
			}
		}

		[Column(Storage = "_NInvoiceMoney", DbType = "Decimal(24,10)")]
		public decimal? NInvoiceMoney
		{
			get
			{
				return this._NInvoiceMoney;
			}
			set
			{
				decimal? nInvoiceMoney = this._NInvoiceMoney;
				decimal? nullable = value;
				if ((nInvoiceMoney.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nInvoiceMoney.HasValue != nullable.HasValue))
				{
					this._NInvoiceMoney = value;
				}
			}
		}

		[Column(Storage = "_ETypeID", DbType = "VarChar(100)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if (this._ETypeID != value)
				{
					this._ETypeID = value;
				}
			}
		}

		/// <summary>
		/// Declared NOT NULL, so a new instance starts at 0. The setter accepts any int, not only 0
		/// or 1.
		/// </summary>
		[Column(Storage = "_IsGift", DbType = "Int NOT NULL")]
		public int IsGift
		{
			get
			{
				return this._IsGift;
			}
			set
			{
				if (this._IsGift != value)
				{
					this._IsGift = value;
				}
			}
		}

		[Column(Storage = "_ReferPrice", DbType = "Decimal(24,10)")]
		public decimal? ReferPrice
		{
			get
			{
				return this._ReferPrice;
			}
			set
			{
				decimal? referPrice = this._ReferPrice;
				decimal? nullable = value;
				if ((referPrice.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : referPrice.HasValue != nullable.HasValue))
				{
					this._ReferPrice = value;
				}
			}
		}

		/// <summary>
		/// Stores any int as given. This class defines no set of allowed styles.
		/// </summary>
		[Column(Storage = "_PriceStyle", DbType = "Int NOT NULL")]
		public int PriceStyle
		{
			get
			{
				return this._PriceStyle;
			}
			set
			{
				if (this._PriceStyle != value)
				{
					this._PriceStyle = value;
				}
			}
		}

		/// <summary>
		/// Like PriceStyle, this is a NOT NULL int that accepts any value. A new instance writes 0
		/// here unless a caller sets it.
		/// </summary>
		[Column(Storage = "_PromoType", DbType = "Int NOT NULL")]
		public int PromoType
		{
			get
			{
				return this._PromoType;
			}
			set
			{
				if (this._PromoType != value)
				{
					this._PromoType = value;
				}
			}
		}

		[Column(Storage = "_ShowOrder", DbType = "Int")]
		public int? ShowOrder
		{
			get
			{
				return this._ShowOrder;
			}
			set
			{
				int? showOrder = this._ShowOrder;
				int? nullable = value;
				if ((showOrder.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : showOrder.HasValue != nullable.HasValue))
				{
					this._ShowOrder = value;
				}
			}
		}

		[Column(Storage = "_InflowQty", DbType = "Decimal(24,10)")]
		public decimal? InflowQty
		{
			get
			{
				return this._InflowQty;
			}
			set
			{
				decimal? inflowQty = this._InflowQty;
				decimal? nullable = value;
				if ((inflowQty.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : inflowQty.HasValue != nullable.HasValue))
				{
					this._InflowQty = value;
				}
			}
		}

		[Column(Storage = "_InFactQty", DbType = "Decimal(24,10)")]
		public decimal? InFactQty
		{
			get
			{
				return this._InFactQty;
			}
			set
			{
				decimal? inFactQty = this._InFactQty;
				decimal? nullable = value;
				if ((inFactQty.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : inFactQty.HasValue != nullable.HasValue))
				{
					this._InFactQty = value;
				}
			}
		}

		/// <summary>
		/// Mapped as Int, while the other bill-number columns use Decimal. Copying a bill ID from
		/// one of those into this column requires a conversion to int.
		/// </summary>
		[Column(Storage = "_OMBillID", DbType = "Int")]
		public int? OMBillID
		{
			get
			{
				return this._OMBillID;
			}
			set
			{
				int? oMBillID = this._OMBillID;
				int? nullable = value;
				if ((oMBillID.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : oMBillID.HasValue != nullable.HasValue))
				{
					this._OMBillID = value;
				}
			}
		}

		[Column(Storage = "_CompleteTotal", DbType = "Decimal(24,10)")]
		public decimal? CompleteTotal
		{
			get
			{
				return this._CompleteTotal;
			}
			set
			{
				decimal? completeTotal = this._CompleteTotal;
				decimal? nullable = value;
				if ((completeTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : completeTotal.HasValue != nullable.HasValue))
				{
					this._CompleteTotal = value;
				}
			}
		}

		/// <summary>
		/// The last mapped column. Its setter repeats the null-aware test, so changing from null to
		/// 0, or from 0 to null, counts as a change.
		/// </summary>
		[Column(Storage = "_NCompleteTotal", DbType = "Decimal(24,10)")]
		public decimal? NCompleteTotal
		{
			get
			{
				return this._NCompleteTotal;
			}
			set
			{
				decimal? nCompleteTotal = this._NCompleteTotal;
				decimal? nullable = value;
				if ((nCompleteTotal.GetValueOrDefault() != nullable.GetValueOrDefault() ? true : nCompleteTotal.HasValue != nullable.HasValue))
				{
					this._NCompleteTotal = value;
				}
			}
		}

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create instances when it loads
		/// rows. This constructor sets nothing, so nullable fields and strings start as null and
		/// non-nullable fields start at 0.
		/// </summary>
		public saleBackBill()
		{
		}
	}
}
