/*
 * Maps each row of the SQL Server table dbo.RetailBackBill to one object through LINQ to SQL
 * attribute mapping, with one private field per column and one public property over that field. A
 * DataContext reads rows into the fields named by each Storage setting and reads those fields back
 * when it inserts or updates. The class has no methods and no state outside its instance fields.
 * It derives no value from another, and it raises no change notifications. Every column name comes
 * from its property name, because no ColumnAttribute here sets Name, so renaming a property
 * changes the column it maps to.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace EVTAVIA
{
	/// <summary>
	/// Marks the class as an entity for dbo.RetailBackBill. Without this attribute, attribute-based
	/// mapping does not treat the type as a table, so a DataContext cannot query or submit it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RetailBackBill")]
	public class RetailBackBill
	{
		/// <summary>
		/// Non-nullable decimal, so a newly constructed object holds 0 here until something sets
		/// it, and that 0 is what an insert writes to the NOT NULL column.
		/// </summary>
		private decimal _BillNumberId;
		/// <summary>
		/// String fields start as null, and a null string is stored as SQL NULL. No field here has
		/// a default or an initializer.
		/// </summary>
		private string _PtypeId;
		/// <summary>
		/// A nullable field without a value stands for SQL NULL in its column. A value of 0 is a
		/// distinct stored value, not NULL.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		private System.Nullable<decimal> _SalePrice;
		private System.Nullable<decimal> _discount;
		private System.Nullable<decimal> _DiscountPrice;
		private System.Nullable<decimal> _costprice;
		private string _jobnumber;
		private System.Nullable<int> _goodsno;
		private System.Nullable<decimal> _total;
		private System.Nullable<System.DateTime> _OutFactoryDate;
		private System.Nullable<decimal> _TaxPrice;
		private System.Nullable<decimal> _TaxTotal;
		private string _comment;
		private System.Nullable<int> _TeamNo;
		/// <summary>
		/// Holds the identity key. The database assigns it, and LINQ to SQL writes it back into
		/// this field after a row is submitted.
		/// </summary>
		private int _ID;
		private System.Nullable<int> _TeamNO1;
		/// <summary>
		/// Non-nullable int for an Int NOT NULL column. A new object carries 0 and inserts 0 unless
		/// code sets another value first.
		/// </summary>
		private int _IsUnit2;
		private string _Serial;
		private System.Nullable<decimal> _InputCostPrice;
		private System.Nullable<int> _GoodsOrder;
		private string _GoodsNumber;
		private string _ProduceDate;
		private string _ValidDate;
		private string _GoodsBTypeID;
		private System.Nullable<decimal> _GoodsCostPrice;
		private System.Nullable<decimal> _GoodsCostTotal;
		private System.Nullable<int> _HandZeroCost;
		private System.Nullable<decimal> _SaleTotal;
		private System.Nullable<decimal> _Tax;
		private string _Stypeid;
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
		/// Uses long, because the column is BigInt and would not fit in an int.
		/// </summary>
		private System.Nullable<long> _ItemID;
		private System.Nullable<int> _IsCombined;
		private System.Nullable<decimal> _InvoiceQty;
		private System.Nullable<decimal> _InvoiceMoney;
		private System.Nullable<decimal> _NInvoiceMoney;
		/// <summary>
		/// Non-nullable like _IsUnit2, so 0 is inserted when nothing is set.
		/// </summary>
		private int _IsGift;
		private System.Nullable<decimal> _OldBillNumberId;
		private System.Nullable<decimal> _OldId;
		private System.Nullable<decimal> _CompleteQty;
		private System.Nullable<int> _PosId;
		private System.Nullable<decimal> _ReferPrice;
		private int _PriceStyle;
		private int _PromoType;
		private System.Nullable<int> _ShowOrder;
		private System.Nullable<decimal> _InflowQty;
		private System.Nullable<decimal> _InFactQty;
		/// <summary>
		/// Last column field. The class has no fields besides these column stores.
		/// </summary>
		private string _ETypeID;

		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of at most 10 digits, with no fractional part, and the
		/// column takes no NULL.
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
                // Decimal equality ignores scale, so when the field holds 1.0m, setting 1.00m
                // compares equal. The field then keeps 1.0m and is not written.
                if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is a non-Unicode column of at most 50 characters. Nothing in this setter
		/// checks length or content.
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
                // String inequality compares values ordinally, and null differs from "". Setting
                // "" while the field is null therefore stores "", which maps to an empty string
                // rather than NULL.
                if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after it. This precision is
		/// shared by most of the price, total and quantity columns below.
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
                // For nullable types, != is lifted. Null against null counts as equal and skips
                // the write, while null against 0 counts as different and stores 0.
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
		/// The lowercase name is also the mapped column name, because the attribute has no Name.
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
		/// VarChar(20) is the shortest string column in this class.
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
		/// Int column mapped to int?, so a NULL in the row arrives as a nullable without a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodsno", DbType="Int")]
		public System.Nullable<int> goodsno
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
		
		/// <summary>
		/// Holds whatever value was assigned. It is not computed from Qty and SalePrice, so with
		/// Qty 2 and SalePrice 5 it stays null or keeps its previous value unless it is set to 10.
		/// </summary>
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
		/// Its value is kept in the _OutFactoryDate field, which LINQ to SQL fills when it reads a row
		/// and code can set through the property.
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
				// DateTime equality compares only ticks and ignores Kind. Assigning a value with
				// the same ticks but a different Kind leaves the stored Kind unchanged.
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
            
		}
		
		/// <summary>
		/// Like every decimal column here, this one is stored independently. TaxTotal and TaxMoney
		/// are not recalculated when it changes.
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
		/// VarChar(255) is wider than the identifier columns but still bounded. Only Serial is
		/// unbounded.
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
		/// Nullable int, independent of TeamNO1 below. The two are separate columns, because each
		/// maps by its own member name.
		/// </summary>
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
		/// Primary key generated as an identity. IsDbGenerated keeps the value out of INSERT
		/// statements, and AutoSync.Always makes LINQ to SQL read the column back after both
		/// inserts and updates.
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
                // A value assigned here before an insert is not sent, and the database value
                // replaces it after SubmitChanges. The key is also what LINQ to SQL uses to
                // identify the row on update and delete.
                if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// Separate column from TeamNo, mapped by its own member name. Nothing here keeps the two
		/// in step.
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
		/// Int NOT NULL mapped to int, so this property can never carry NULL. An unset object
		/// inserts 0.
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
		/// VarChar(MAX) puts no fixed length limit on this string, unlike the other string columns.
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
		
		/// <summary>
		/// Nullable int, so code that sorts on it must handle rows where it has no value.
		/// </summary>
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
		/// Kept as text in VarChar(50), not as a date. No parsing or validation happens here, and
		/// comparisons in queries are string comparisons.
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
		/// Text like ProduceDate. Compared with OutFactoryDate, which is DateTime, these values
		/// follow whatever format the writer used.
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
		
		/// <summary>
		/// Cost price and cost total are stored separately, with no link between them in this
		/// class.
		/// </summary>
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
		/// Nullable Int column. Absence of a value maps to NULL rather than 0.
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
		/// Stored as assigned, like total. Nothing here ties it to Qty or SalePrice.
		/// </summary>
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
		/// Begins a group of N-prefixed price, total and tax columns that mirror the earlier ones.
		/// Each is stored independently, and none is derived from its counterpart.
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
		
		/// <summary>
		/// Nullable Int. UnitID, NUnitID and MUnitID are three separate columns with no relation
		/// enforced here.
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
		
		/// <summary>
		/// Quantity column stored alongside Qty. The class does not convert between them through
		/// UnitRate.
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
		/// Decimal(24,10) rate. It is stored only, and no arithmetic in this class uses it.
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
		/// VarChar(50) text held beside the NUnitID and NQty columns. It is not built from them.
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
		
		/// <summary>
		/// Stored independently of Qty, NQty and MUnitRate. Any consistency among them rests with
		/// the code that fills the object.
		/// </summary>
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
		
		/// <summary>
		/// Decimal(24,10) price column. The M- and CurM- price pairs below are stored separately
		/// and never copied into each other here.
		/// </summary>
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
		/// Nullable Int column, mapped by its member name like the others.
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
		/// BigInt maps to long?, so ids beyond the int range round-trip without loss.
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
		/// Nullable int rather than the non-nullable int used for IsGift, so this column can be
		/// NULL.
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
		/// Invoice quantity and the two invoice money columns below are independent stored values.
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
		/// Int NOT NULL mapped to int. A new object inserts 0 unless it is set.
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
		/// Decimal(18,0) allows up to 18 whole digits, more than BillNumberId's Decimal(10,0). A
		/// value held here does not always fit that column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldBillNumberId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> OldBillNumberId
		{
			get
			{
				return this._OldBillNumberId;
			}
			set
			{
                if ((this._OldBillNumberId != value))
				{
					this._OldBillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) whole number, nullable, so it can be NULL where ID cannot.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> OldId
		{
			get
			{
				return this._OldId;
			}
			set
			{
                if ((this._OldId != value))
				{
					this._OldId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) nullable quantity. No comparison against Qty happens in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteQty
		{
			get
			{
				return this._CompleteQty;
			}
			set
			{
                if ((this._CompleteQty != value))
				{
					this._CompleteQty = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column mapped by member name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosId", DbType="Int")]
		public System.Nullable<int> PosId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ReferPrice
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
		/// Int NOT NULL. Like PromoType below, it is a non-nullable int that inserts 0 when left
		/// unset.
		/// </summary>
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
		/// Nullable Int. Rows where it is NULL carry no value for ordering.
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
		/// InflowQty and InFactQty are separate Decimal(24,10) columns. Neither is computed from
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InflowQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> InflowQty
		{
			get
			{
				return this._InflowQty;
			}
			set
			{
                if ((this._InflowQty != value))
				{
					this._InflowQty = value;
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
		
		/// <summary>
		/// VarChar(50) string column, and the last mapped property of the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
                // Same ordinal string check as the other setters. Assigning the value already held
                // leaves the field untouched.
                if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
