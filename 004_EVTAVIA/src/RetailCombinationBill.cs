/*
 * Maps one row of the dbo.RetailCombinationBill table to a plain object that LINQ to SQL can load,
 * insert and update. Each public property carries a ColumnAttribute whose Storage names a private
 * field. The framework reads and writes those fields directly when it materializes or saves rows,
 * while application code goes through the getters and setters. The setters store a value only when
 * it differs from the current one, and they raise no change events, so change detection has to
 * rest on comparing field values. ID is the only key and the database produces it; every other
 * member is an independent column, and no code here ties any of them together.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// 零售组合单据实体类
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.RetailCombinationBill")]
	public class RetailCombinationBill
	{
		/// <summary>
		/// The constructor sets nothing, so a new instance starts with every NOT NULL decimal and
		/// int column at 0, every Nullable column at null and every string column at null,
		/// including PriceSource, until a caller or LINQ to SQL fills them.
		/// </summary>
		public RetailCombinationBill()
		{
		}
        #region--字段--
		/// <summary>
		/// These three backing fields sit apart from the rest in the 变量 region, but placement has
		/// no effect on mapping: each ColumnAttribute finds its field by the name given in Storage,
		/// so renaming a field without updating that Storage string breaks the mapping.
		/// </summary>
		private string _ETypeID;
		private string _pindexid;
		private string _comment;
	    #endregion

	    #region--公共属性--
		/// <summary>
		/// Decimal(10,0) keeps whole numbers of up to ten digits, e.g. 1234567890, while the CLR
		/// decimal on this side can also carry a fraction that the column has no scale for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// The guard skips the write when the value is unchanged; decimal equality compares
				// numeric value, so assigning 5.0m over a stored 5m counts as equal and the field
				// keeps 5m.
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}

		/// <summary>
		/// ID is the primary key and an IDENTITY column: IsDbGenerated makes LINQ to SQL leave it
		/// out of the INSERT, and AutoSync.Always reads the generated value back into _ID after
		/// inserts and updates, so a value a caller assigns before insert is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}

		/// <summary>
		/// VarChar(50) without NOT NULL, so null is a valid stored value here; the setter does not
		/// check length, so a string longer than 50 characters reaches the database unchanged.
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
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}

		/// <summary>
		/// Qty is NOT NULL and maps to a plain decimal, so an unset quantity is saved as 0 rather
		/// than null; Decimal(24,10) allows up to 14 digits before the point and 10 after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10) NOT NULL")]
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

		/// <summary>
		/// Nullable columns map to decimal?, where null means the column holds no value, which is
		/// distinct from a stored 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				// Lifted != on decimal? treats two nulls as equal and null against any number as
				// different: starting from null, assigning 12.5 stores 12.5, while assigning null
				// again skips the write.
				if ((this._SalePrice != value))
				{
					this._SalePrice = value;
				}
			}
		}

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
		/// LINQ to SQL fills this column on load by writing the _OutFactoryDate storage field
		/// directly, and callers can read the date and change it through the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				// Lifted != on DateTime? compares ticks and ignores Kind, so a new value that
				// differs only in Kind counts as equal and is not stored.
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}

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
		/// IsUnit2 is a plain NOT NULL int; the setter puts no range on it, so any int is accepted
		/// and written as is, and a new object holds 0.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackQTY", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> BackQTY
		{
			get
			{
				return this._BackQTY;
			}
			set
			{
				if ((this._BackQTY != value))
				{
					this._BackQTY = value;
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

		/// <summary>
		/// Decimal(5,2) is much narrower than the other decimal columns: it holds at most 999.99,
		/// with two places after the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(5,2)")]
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
		/// String columns compare with string !=, which checks content, so assigning an equal
		/// string held in a different instance leaves the stored reference in place.
		/// </summary>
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

		/// <summary>
		/// TaxMoney and most decimal columns after it use Decimal(22,10), which allows 12 digits
		/// before the point instead of the 14 of Decimal(24,10); 1000000000000 has 13 digits, so it
		/// fits Qty but not these columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxMoney", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSalePrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSaleTotal", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NDiscountPrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotal", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxPrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxTotal", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxMoney", DbType="Decimal(22,10)")]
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

		/// <summary>
		/// Int columns without NOT NULL map to int?, so an absent unit id reads as null rather than
		/// 0.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(22,10)")]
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
		/// UnitRate is stored as given; no code here relates it to Qty or NQty, so keeping those
		/// values consistent falls to whoever sets them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MQty", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitRate", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSalePrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDiscountPrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MTaxPrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMSalePrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMDiscountPrice", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMTaxPrice", DbType="Decimal(22,10)")]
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
		/// BigInt maps to long?, and this is the only 64-bit integer column in the class.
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

		/// <summary>
		/// IsCombined is nullable while IsGift below is NOT NULL, so IsCombined can read null where
		/// IsGift always reads a number, 0 on a new object.
		/// </summary>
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
		/// Decimal(18,4) keeps only four places after the point, fewer than the ten kept by Qty,
		/// and allows up to 14 digits before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceQty", DbType="Decimal(18,4)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceMoney", DbType="Decimal(22,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NInvoiceMoney", DbType="Decimal(22,10)")]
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
		/// PosId is NOT NULL, so each row carries a number here, 0 when never assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosId", DbType="Int NOT NULL")]
		public int PosId
		{
			get
			{
				return this._PosId;
			}
			set
			{
				if ((this._PosId != value))
				{
					this._PosId = value;
				}
			}
		}

		/// <summary>
		/// BeforePromoID is the one nullable int among the NOT NULL int columns around it, so code
		/// reading it must handle null where its neighbours always hold a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeforePromoID", DbType="Int")]
		public System.Nullable<int> BeforePromoID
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
		/// PriceDetailId, PriceRuleId, PriceStyle and PromoType are all NOT NULL ints with no
		/// nullable form, so each row always carries a number for them, 0 when never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDetailId", DbType="Int NOT NULL")]
		public int PriceDetailId
		{
			get
			{
				return this._PriceDetailId;
			}
			set
			{
				if ((this._PriceDetailId != value))
				{
					this._PriceDetailId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceRuleId", DbType="Int NOT NULL")]
		public int PriceRuleId
		{
			get
			{
				return this._PriceRuleId;
			}
			set
			{
				if ((this._PriceRuleId != value))
				{
					this._PriceRuleId = value;
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells LINQ to SQL this column does not hold null, matching VarChar(500)
		/// NOT NULL; the property is still a string, and its field starts as null on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceSource", CanBeNull=false, DbType="VarChar(500) NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceStyle", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoType", DbType="Int NOT NULL")]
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

		/// <summary>
		/// String column lengths differ: 200 here, 300 for pindexid, 255 for comment, 500 for
		/// PriceSource and 50 for the other string columns; none of the setters check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(200)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pindexid", DbType="VarChar(300)")]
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

		/// <summary>
		/// The property name comment matches its column; the Storage field _comment is declared in
		/// the 字段 region at the top of the class, not with the others.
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
	    #endregion

        #region 变量

	    /// <summary>
	    /// Each field's type follows the nullability of its column: NOT NULL columns use plain
	    /// decimal or int fields, the others Nullable&lt;&gt;, so changing a column's nullability
	    /// means changing both the field type and the property type.
	    /// </summary>
	    private decimal _BillNumberId;
        private int _ID;
        private string _PtypeId;
        private decimal _Qty;
        private Nullable<decimal> _SalePrice;
        private Nullable<decimal> _discount;
        private Nullable<decimal> _DiscountPrice;
        private Nullable<decimal> _total;
        private Nullable<System.DateTime> _OutFactoryDate;
        private Nullable<decimal> _TaxPrice;
        private Nullable<decimal> _TaxTotal;
        private int _IsUnit2;
        private Nullable<decimal> _BackQTY;
        private Nullable<decimal> _SaleTotal;
        private Nullable<decimal> _Tax;
        private string _Stypeid;
        private Nullable<decimal> _TaxMoney;
        private Nullable<decimal> _NSalePrice;
        private Nullable<decimal> _NSaleTotal;
        private Nullable<decimal> _NDiscountPrice;
        private Nullable<decimal> _NTotal;
        private Nullable<decimal> _NTaxPrice;
        private Nullable<decimal> _NTaxTotal;
        private Nullable<decimal> _NTaxMoney;
        private Nullable<int> _UnitID;
        private Nullable<int> _NUnitID;
        private Nullable<decimal> _NQty;
        private Nullable<decimal> _UnitRate;
        private string _NUnitMsg;
        private Nullable<int> _MUnitID;
        private Nullable<decimal> _MQty;
        private Nullable<decimal> _MUnitRate;
        private string _MUnitMsg;
        private Nullable<decimal> _MSalePrice;
        private Nullable<decimal> _MDiscountPrice;
        private Nullable<decimal> _MTaxPrice;
        private Nullable<decimal> _CurMSalePrice;
        private Nullable<decimal> _CurMDiscountPrice;
        private Nullable<decimal> _CurMTaxPrice;
        private Nullable<int> _CargoID;
        /// <summary>
        /// _ItemID is the only long field, matching the BigInt column; every other whole-number id
        /// field here is int.
        /// </summary>
        private Nullable<long> _ItemID;
        private Nullable<int> _IsCombined;
        private Nullable<decimal> _InvoiceQty;
        private Nullable<decimal> _InvoiceMoney;
        private Nullable<decimal> _NInvoiceMoney;
        private int _IsGift;
        /// <summary>
        /// _PosId and the int fields after it back NOT NULL columns, so they never hold null and
        /// start at 0.
        /// </summary>
        private int _PosId;
        private Nullable<int> _BeforePromoID;
        private int _PriceDetailId;
        private int _PriceRuleId;
        /// <summary>
        /// _PriceSource is declared as a string and starts as null even though its column is
        /// declared NOT NULL.
        /// </summary>
        private string _PriceSource;
        private int _PriceStyle;
        private int _PromoType;
        #endregion
    }
}
