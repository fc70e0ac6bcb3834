/*
 * Maps each row of the SQL Server table dbo.PT_Combin_SaleBillDetail to one LINQ to SQL object,
 * with one public property per column, each backed by the private field named in its Column
 * attribute's Storage. LINQ to SQL builds instances through the parameterless constructor and
 * writes row values straight into those fields. On submit it reads the fields back to build
 * commands. Setters store a value only when it differs from the current one, and the class raises
 * no change events, so a DataContext can only spot edits by comparing against values it kept
 * itself. No property computes, checks or updates another, and ID is the only column the database
 * fills in.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// The Table attribute binds the class to dbo.PT_Combin_SaleBillDetail, so a DataContext can
	/// query it through GetTable&lt;PT_Combin_SaleBillDetail&gt;() and turn each returned row into
	/// one instance.
	/// </summary>
	[Table(Name="dbo.PT_Combin_SaleBillDetail")]
	public class PT_Combin_SaleBillDetail
	{
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create objects while reading
		/// rows. It sets nothing, so value-type fields start at 0 and string and nullable fields
		/// start at null until a row or a caller fills them.
		/// </summary>
		public PT_Combin_SaleBillDetail()
		{
		}

		/// <summary>
		/// Because each Column attribute names its backing field as Storage, LINQ to SQL writes
		/// loaded values into fields like this one directly, and the property setter with its
		/// equality guard does not run during loading.
		/// </summary>
		private decimal _BillNumberId;

		private string _PtypeId;

		/// <summary>
		/// Non-nullable because the column is NOT NULL; a new instance carries 0 here until set,
		/// and that 0 is what an insert would write.
		/// </summary>
		private decimal _Qty;

		/// <summary>
		/// Nullable decimal fields mirror columns that allow NULL. Null means the column holds no
		/// value, which the setters keep apart from 0.
		/// </summary>
		private System.Nullable<decimal> _SalePrice;

		private System.Nullable<decimal> _discount;

		private System.Nullable<decimal> _DiscountPrice;

		private System.Nullable<decimal> _costprice;

		private string _jobnumber;

		private System.Nullable<decimal> _goodsno;

		private System.Nullable<decimal> _total;

		private System.Nullable<System.DateTime> _OutFactoryDate;

		private System.Nullable<decimal> _TaxPrice;

		private System.Nullable<decimal> _TaxTotal;

		private string _comment;

		private System.Nullable<int> _OrderID;

		private System.Nullable<int> _TeamNo;

		/// <summary>
		/// Filled from the database identity column rather than by callers; see the ID property for
		/// when it is refreshed.
		/// </summary>
		private int _ID;

		private System.Nullable<int> _TeamNO1;

		/// <summary>
		/// A plain int rather than a bool; nothing in the class limits it, so any int value is
		/// accepted and written as is.
		/// </summary>
		private int _IsUnit2;

		/// <summary>
		/// Mapped to VarChar(MAX), so unlike the other text fields its column has no declared
		/// length.
		/// </summary>
		private string _Serial;

		private System.Nullable<decimal> _InputCostPrice;

		private System.Nullable<int> _GoodsOrder;

		private System.Nullable<decimal> _BackQty;

		private string _GoodsNumber;

		/// <summary>
		/// The production date and the valid date below are kept as text, not DateTime. This class
		/// does no parsing or checking, so their format is whatever the writer stored.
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

		private string _Stypeid;

		/// <summary>
		/// One of the few non-nullable decimals; a new instance holds 0, and an insert writes that
		/// 0 unless a caller sets it first.
		/// </summary>
		private decimal _ShareFee;

		private System.Nullable<decimal> _TaxMoney;

		private System.Nullable<decimal> _NSalePrice;

		private System.Nullable<decimal> _NSaleTotal;

		private System.Nullable<decimal> _NDiscountPrice;

		private System.Nullable<decimal> _NTotal;

		private System.Nullable<decimal> _NTaxPrice;

		private System.Nullable<decimal> _NTaxTotal;

		private System.Nullable<decimal> _NTaxMoney;

		private System.Nullable<int> _UnitID;

		private System.Nullable<int> _NUnitID;

		private System.Nullable<decimal> _NQty;

		/// <summary>
		/// Rate fields such as this and _MUnitRate are stored values only. Nothing in the class
		/// multiplies quantities by them, so Qty, NQty and MQty must each be set on their own.
		/// </summary>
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
		/// The only long field, matching the BigInt column; the other whole-number identifiers use
		/// int or Decimal(10,0).
		/// </summary>
		private System.Nullable<long> _ItemID;

		private System.Nullable<int> _IsCombined;

		private string _entryCode;

		private System.Nullable<decimal> _InvoiceQty;

		private System.Nullable<decimal> _InvoiceMoney;

		private System.Nullable<decimal> _NInvoiceMoney;

		/// <summary>
		/// This field and the four non-nullable int and decimal fields that follow start at 0 on a
		/// new object. Their columns are NOT NULL, so 0 is written unless a caller sets another
		/// value.
		/// </summary>
		private int _IsGift;

		private int _BeforePromoID;

		private decimal _ReferPrice;

		private int _PriceStyle;

		private string _PriceSource;

		private int _PromoType;

		private System.Nullable<decimal> _CompleteTotal;

		private System.Nullable<decimal> _NCompleteTotal;

		/// <summary>
		/// Like _BillNumberId, both lend fields map to Decimal(10,0) NOT NULL columns, so they hold
		/// whole numbers of at most ten digits, up to 9999999999.
		/// </summary>
		private decimal _LendBillID;

		private decimal _LendBillNumberID;

		private System.Nullable<int> _ShowOrder;

		private System.Nullable<int> _DiyID;

		private string _pindexid;

		private string _combinationptypeid;

		private System.Nullable<decimal> _SendedQty;

		private System.Nullable<decimal> _PickedQty;

		private System.Nullable<decimal> _ClearQty;

		private System.Nullable<decimal> _OutFactQty;

		/// <summary>
		/// Decimal(10,0) holds whole numbers only, up to 9999999999, even though the CLR decimal
		/// could carry fractions and far more digits.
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
				// Decimal != compares by value and ignores scale. If the field holds 1.0m and
				// 1.00m is assigned, they count as equal, the write is skipped, and the field
				// keeps 1.0m, which shows only when the number is formatted.
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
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
				// String != compares contents ordinally, so assigning an equal string from another
				// instance is skipped. Null and "" are unequal, so switching between them is
				// stored.
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) leaves 14 digits before the point and 10 after. For example,
		/// 12345678901234.5 fits, but a value with 15 integer digits cannot be stored in the
		/// column.
		/// </summary>
		[Column(Storage="_Qty", DbType="Decimal(24,10) NOT NULL")]
		public decimal Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}

		[Column(Storage="_SalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				// v holds the current field and v2 the incoming value, so the test below can read
				// HasValue and the underlying value of both sides.
				System.Nullable<decimal> v = this._SalePrice;
				System.Nullable<decimal> v2 = value;
				// Two nullables count as equal only when both have the same HasValue and the same
				// GetValueOrDefault. For example, a field of null and a value of 0 both give 0
				// from GetValueOrDefault, but HasValue differs, so 0 is stored; a field of 5 and a
				// value of 5 match, so nothing is written.
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					// No event is raised either way, so apart from the decimal scale case the
					// result equals an unconditional write; 2.50m assigned over 2.5m is skipped,
					// and the field keeps 2.5m.
					this._SalePrice = value;
				}
			}
		}

		[Column(Storage="_discount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> discount
		{
			get
			{
				return this._discount;
			}
			set
			{
				System.Nullable<decimal> v = this._discount;
				System.Nullable<decimal> v2 = value;
				// Assigning null over null passes both checks (default 0 on each side and HasValue
				// false on each side), so the field is left untouched.
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._discount = value;
				}
			}
		}

		[Column(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._DiscountPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._DiscountPrice = value;
				}
			}
		}

		[Column(Storage="_costprice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> costprice
		{
			get
			{
				return this._costprice;
			}
			set
			{
				System.Nullable<decimal> v = this._costprice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._costprice = value;
				}
			}
		}

		[Column(Storage="_jobnumber", DbType="VarChar(20)")]
		public string jobnumber
		{
			get
			{
				return this._jobnumber;
			}
			set
			{
				// The column is VarChar(20), but the setter does not check length; a longer string
				// is accepted here, and any limit applies only when the row reaches the database.
				if ((this._jobnumber != value))
				{
					this._jobnumber = value;
				}
			}
		}

		[Column(Storage="_goodsno", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> goodsno
		{
			get
			{
				return this._goodsno;
			}
			set
			{
				System.Nullable<decimal> v = this._goodsno;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._goodsno = value;
				}
			}
		}

		/// <summary>
		/// Stored as its own column; the class never derives it from quantity and price, so a
		/// caller that changes Qty or a price must set this too.
		/// </summary>
		[Column(Storage="_total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> total
		{
			get
			{
				return this._total;
			}
			set
			{
				System.Nullable<decimal> v = this._total;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._total = value;
				}
			}
		}

		/// <summary>
		/// LINQ to SQL fills this property from the DateTime column on load, because the Column
		/// attribute names the backing field as Storage.
		/// </summary>
		[Column(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			// DateTime equality compares ticks only and ignores Kind, so a value with the same
			// ticks but a different Kind counts as equal; the write is skipped and the field keeps
			// its old Kind.
			set
			{
				System.Nullable<System.DateTime> v = this._OutFactoryDate;
				System.Nullable<System.DateTime> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._OutFactoryDate = value;
				}
			}
		}

		[Column(Storage="_TaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxPrice
		{
			get
			{
				return this._TaxPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._TaxPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._TaxPrice = value;
				}
			}
		}

		[Column(Storage="_TaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxTotal
		{
			get
			{
				return this._TaxTotal;
			}
			set
			{
				System.Nullable<decimal> v = this._TaxTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._TaxTotal = value;
				}
			}
		}

		/// <summary>
		/// VarChar(255) column; as with the other text properties, the setter accepts any length
		/// and null.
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

		[Column(Storage="_OrderID", DbType="Int")]
		public System.Nullable<int> OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				System.Nullable<int> v = this._OrderID;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._OrderID = value;
				}
			}
		}

		[Column(Storage="_TeamNo", DbType="Int")]
		public System.Nullable<int> TeamNo
		{
			get
			{
				return this._TeamNo;
			}
			set
			{
				System.Nullable<int> v = this._TeamNo;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._TeamNo = value;
				}
			}
		}

		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of INSERT statements, so the
		/// database identity supplies it. AutoSync.Always reads the column back after each insert
		/// and update, which replaces any value set through the setter beforehand.
		/// </summary>
		[Column(Storage="_ID", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, AutoSync=AutoSync.Always)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Setting ID before an insert has no effect on the stored row, because the
				// identity value read back afterwards overwrites the field.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}

		[Column(Storage="_TeamNO1", DbType="Int")]
		public System.Nullable<int> TeamNO1
		{
			get
			{
				return this._TeamNO1;
			}
			set
			{
				System.Nullable<int> v = this._TeamNO1;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._TeamNO1 = value;
				}
			}
		}

		/// <summary>
		/// Int NOT NULL mapped to int, so a new instance writes 0 unless the caller sets it.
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
		/// VarChar(MAX) lets this hold text of any length; the setter's string comparison cost
		/// grows with length only when both strings are long and alike.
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
				System.Nullable<decimal> v = this._InputCostPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<int> v = this._GoodsOrder;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._GoodsOrder = value;
				}
			}
		}

		[Column(Storage="_BackQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> BackQty
		{
			get
			{
				return this._BackQty;
			}
			set
			{
				System.Nullable<decimal> v = this._BackQty;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._BackQty = value;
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
		/// Kept as VarChar(50) text, so date ordering or comparison on this column is textual
		/// unless other code converts it.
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

		[Column(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> GoodsCostPrice
		{
			get
			{
				return this._GoodsCostPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._GoodsCostPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<decimal> v = this._GoodsCostTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._GoodsCostTotal = value;
				}
			}
		}

		[Column(Storage="_HandZeroCost", DbType="Int")]
		public System.Nullable<int> HandZeroCost
		{
			get
			{
				return this._HandZeroCost;
			}
			set
			{
				System.Nullable<int> v = this._HandZeroCost;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._HandZeroCost = value;
				}
			}
		}

		[Column(Storage="_CompleteQTY", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteQTY
		{
			get
			{
				return this._CompleteQTY;
			}
			set
			{
				System.Nullable<decimal> v = this._CompleteQTY;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._CompleteQTY = value;
				}
			}
		}

		/// <summary>
		/// A separate column from total and TaxTotal; the class keeps no relation between them, so
		/// each must be set on its own.
		/// </summary>
		[Column(Storage="_SaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				System.Nullable<decimal> v = this._SaleTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._SaleTotal = value;
				}
			}
		}

		[Column(Storage="_Tax", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				System.Nullable<decimal> v = this._Tax;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._Tax = value;
				}
			}
		}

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
		/// Decimal(24,10) NOT NULL mapped to non-nullable decimal; with no value assigned, an
		/// insert writes 0 rather than NULL.
		/// </summary>
		[Column(Storage="_ShareFee", DbType="Decimal(24,10) NOT NULL")]
		public decimal ShareFee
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

		[Column(Storage="_TaxMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxMoney
		{
			get
			{
				return this._TaxMoney;
			}
			set
			{
				System.Nullable<decimal> v = this._TaxMoney;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._TaxMoney = value;
				}
			}
		}

		/// <summary>
		/// The prefixed price and total columns from here through NTaxMoney are independent of the
		/// unprefixed ones above; changing SalePrice leaves NSalePrice unchanged, and the reverse
		/// holds too.
		/// </summary>
		[Column(Storage="_NSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NSalePrice
		{
			get
			{
				return this._NSalePrice;
			}
			set
			{
				System.Nullable<decimal> v = this._NSalePrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NSalePrice = value;
				}
			}
		}

		[Column(Storage="_NSaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NSaleTotal
		{
			get
			{
				return this._NSaleTotal;
			}
			set
			{
				System.Nullable<decimal> v = this._NSaleTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NSaleTotal = value;
				}
			}
		}

		[Column(Storage="_NDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NDiscountPrice
		{
			get
			{
				return this._NDiscountPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._NDiscountPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NDiscountPrice = value;
				}
			}
		}

		[Column(Storage="_NTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTotal
		{
			get
			{
				return this._NTotal;
			}
			set
			{
				System.Nullable<decimal> v = this._NTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NTotal = value;
				}
			}
		}

		[Column(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxPrice
		{
			get
			{
				return this._NTaxPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._NTaxPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NTaxPrice = value;
				}
			}
		}

		[Column(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxTotal
		{
			get
			{
				return this._NTaxTotal;
			}
			set
			{
				System.Nullable<decimal> v = this._NTaxTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NTaxTotal = value;
				}
			}
		}

		[Column(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxMoney
		{
			get
			{
				return this._NTaxMoney;
			}
			set
			{
				System.Nullable<decimal> v = this._NTaxMoney;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NTaxMoney = value;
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
				System.Nullable<int> v = this._UnitID;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<int> v = this._NUnitID;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<decimal> v = this._NQty;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NQty = value;
				}
			}
		}

		/// <summary>
		/// Nullable, so a row may carry no rate at all; code reading it must handle null before
		/// using it in arithmetic.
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
				System.Nullable<decimal> v = this._UnitRate;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<int> v = this._MUnitID;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<decimal> v = this._MQty;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._MQty = value;
				}
			}
		}

		[Column(Storage="_MUnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MUnitRate
		{
			get
			{
				return this._MUnitRate;
			}
			set
			{
				System.Nullable<decimal> v = this._MUnitRate;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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

		/// <summary>
		/// The M-prefixed price columns and the CurM-prefixed ones below are stored side by side
		/// with no link in this class; each setter touches only its own field.
		/// </summary>
		[Column(Storage="_MSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MSalePrice
		{
			get
			{
				return this._MSalePrice;
			}
			set
			{
				System.Nullable<decimal> v = this._MSalePrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._MSalePrice = value;
				}
			}
		}

		[Column(Storage="_MDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MDiscountPrice
		{
			get
			{
				return this._MDiscountPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._MDiscountPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._MDiscountPrice = value;
				}
			}
		}

		[Column(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MTaxPrice
		{
			get
			{
				return this._MTaxPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._MTaxPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._MTaxPrice = value;
				}
			}
		}

		[Column(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMSalePrice
		{
			get
			{
				return this._CurMSalePrice;
			}
			set
			{
				System.Nullable<decimal> v = this._CurMSalePrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._CurMSalePrice = value;
				}
			}
		}

		[Column(Storage="_CurMDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMDiscountPrice
		{
			get
			{
				return this._CurMDiscountPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._CurMDiscountPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._CurMDiscountPrice = value;
				}
			}
		}

		[Column(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMTaxPrice
		{
			get
			{
				return this._CurMTaxPrice;
			}
			set
			{
				System.Nullable<decimal> v = this._CurMTaxPrice;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._CurMTaxPrice = value;
				}
			}
		}

		[Column(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				System.Nullable<int> v = this._CargoID;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._CargoID = value;
				}
			}
		}

		/// <summary>
		/// BigInt maps to long?, so values beyond the int range round-trip without loss.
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
				System.Nullable<long> v = this._ItemID;
				System.Nullable<long> v2 = value;
				// Same guard as the other nullable setters, applied to long: null and 0 differ by
				// HasValue, so switching between them is always written.
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<int> v = this._IsCombined;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._IsCombined = value;
				}
			}
		}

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

		[Column(Storage="_InvoiceQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> InvoiceQty
		{
			get
			{
				return this._InvoiceQty;
			}
			set
			{
				System.Nullable<decimal> v = this._InvoiceQty;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._InvoiceQty = value;
				}
			}
		}

		[Column(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> InvoiceMoney
		{
			get
			{
				return this._InvoiceMoney;
			}
			set
			{
				System.Nullable<decimal> v = this._InvoiceMoney;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._InvoiceMoney = value;
				}
			}
		}

		[Column(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NInvoiceMoney
		{
			get
			{
				return this._NInvoiceMoney;
			}
			set
			{
				System.Nullable<decimal> v = this._NInvoiceMoney;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NInvoiceMoney = value;
				}
			}
		}

		/// <summary>
		/// An int flag column rather than bit; the class maps no bool, so callers compare against
		/// whatever int values the rest of the program uses.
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

		[Column(Storage="_BeforePromoID", DbType="Int NOT NULL")]
		public int BeforePromoID
		{
			get
			{
				return this._BeforePromoID;
			}
			set
			{
				if ((this._BeforePromoID != value))
				{
					this._BeforePromoID = value;
				}
			}
		}

		/// <summary>
		/// Non-nullable decimal, unlike most prices here; a row always has a value, and 0 is
		/// written when none was set.
		/// </summary>
		[Column(Storage="_ReferPrice", DbType="Decimal(24,10) NOT NULL")]
		public decimal ReferPrice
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
		/// Stored as free text up to 200 characters; nothing here ties it to PriceStyle or
		/// ReferPrice.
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

		[Column(Storage="_PromoType", DbType="Int NOT NULL")]
		public int PromoType
		{
			get
			{
				return this._PromoType;
			}
			set
			{
				if ((this._PromoType != value))
				{
					this._PromoType = value;
				}
			}
		}

		[Column(Storage="_CompleteTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteTotal
		{
			get
			{
				return this._CompleteTotal;
			}
			set
			{
				System.Nullable<decimal> v = this._CompleteTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._CompleteTotal = value;
				}
			}
		}

		[Column(Storage="_NCompleteTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NCompleteTotal
		{
			get
			{
				return this._NCompleteTotal;
			}
			set
			{
				System.Nullable<decimal> v = this._NCompleteTotal;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._NCompleteTotal = value;
				}
			}
		}

		/// <summary>
		/// Decimal(10,0) NOT NULL: a whole number of up to ten digits, and 0 on a new instance.
		/// </summary>
		[Column(Storage="_LendBillID", DbType="Decimal(10,0) NOT NULL")]
		public decimal LendBillID
		{
			get
			{
				return this._LendBillID;
			}
			set
			{
				if ((this._LendBillID != value))
				{
					this._LendBillID = value;
				}
			}
		}

		[Column(Storage="_LendBillNumberID", DbType="Decimal(10,0) NOT NULL")]
		public decimal LendBillNumberID
		{
			get
			{
				return this._LendBillNumberID;
			}
			set
			{
				if ((this._LendBillNumberID != value))
				{
					this._LendBillNumberID = value;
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
				System.Nullable<int> v = this._ShowOrder;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._ShowOrder = value;
				}
			}
		}

		[Column(Storage="_DiyID", DbType="Int")]
		public System.Nullable<int> DiyID
		{
			get
			{
				return this._DiyID;
			}
			set
			{
				System.Nullable<int> v = this._DiyID;
				System.Nullable<int> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._DiyID = value;
				}
			}
		}

		/// <summary>
		/// VarChar(300) column, the widest bounded text column in the class; the setter checks
		/// neither length nor content.
		/// </summary>
		[Column(Storage="_pindexid", DbType="VarChar(300)")]
		public string pindexid
		{
			get
			{
				return this._pindexid;
			}
			set
			{
				if ((this._pindexid != value))
				{
					this._pindexid = value;
				}
			}
		}

		[Column(Storage="_combinationptypeid", DbType="VarChar(200)")]
		public string combinationptypeid
		{
			get
			{
				return this._combinationptypeid;
			}
			set
			{
				if ((this._combinationptypeid != value))
				{
					this._combinationptypeid = value;
				}
			}
		}

		/// <summary>
		/// This and the three quantity columns after it are nullable and independent of Qty.
		/// Nothing here keeps them at or below Qty, or non-negative.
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
				System.Nullable<decimal> v = this._SendedQty;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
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
				System.Nullable<decimal> v = this._PickedQty;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._PickedQty = value;
				}
			}
		}

		[Column(Storage="_ClearQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ClearQty
		{
			get
			{
				return this._ClearQty;
			}
			set
			{
				System.Nullable<decimal> v = this._ClearQty;
				System.Nullable<decimal> v2 = value;
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._ClearQty = value;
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
				System.Nullable<decimal> v = this._OutFactQty;
				System.Nullable<decimal> v2 = value;
				// The last nullable guard follows the same rule as the others: the value is
				// written only when HasValue or the underlying value differs from the current
				// field.
				if ((((v.GetValueOrDefault() == v2.GetValueOrDefault()) && (v.HasValue == v2.HasValue)) != true))
				{
					this._OutFactQty = value;
				}
			}
		}
	}
}
