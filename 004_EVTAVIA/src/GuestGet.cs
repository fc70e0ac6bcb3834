/*
 * Maps each row of the dbo.GuestGet table onto one GuestGet object for LINQ to SQL, with each
 * column bound to a private Storage field and exposed through a property of matching nullability.
 * No column is marked IsPrimaryKey, so a DataContext can query this table through the class but
 * can't insert, update or delete rows with it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// LINQ to SQL builds its SQL from this Table name rather than from the class name, so it must
	/// match the database table.
	/// </summary>
	[Table(Name="dbo.GuestGet")]
	public class GuestGet
	{
		/// <summary>
		/// This is non-nullable because its column is NOT NULL, so a new instance holds zero here
		/// until it is assigned or loaded; Decimal(10,0) allows whole numbers of up to ten digits,
		/// the same type as GuestGetIndex.BillNumberId.
		/// </summary>
		private decimal _BillNumberId;

		private string _PtypeId;

		/// <summary>
		/// Nullable value-type fields map columns that allow NULL, so a missing value reads back as
		/// null rather than zero.
		/// </summary>
		private decimal? _Qty;

		private decimal? _SalePrice;

		private decimal? _discount;

		private decimal? _DiscountPrice;

		private decimal? _costprice;

		private string _jobnumber;

		private int? _goodsno;

		private decimal? _total;

		private DateTime? _OutFactoryDate;

		private decimal? _TaxPrice;

		private decimal? _TaxTotal;

		private string _comment;

		private int? _OrderID;

		private int? _TeamNo1;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create objects for query results; it
		/// leaves strings and nullable fields null.
		/// </summary>
		public GuestGet()
		{
		}
		
		[Column(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// The check only skips a redundant store, because the class raises no change
				// events; the lifted != treats two nulls as equal and null against any number as
				// different.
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
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and 14 before, for example
		/// 12345678901234.5678901234, which fits within the 28 significant digits of
		/// System.Decimal.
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
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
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
		
		[Column(Storage="_jobnumber", DbType="VarChar(20)")]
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
		/// Int maps to int?, so this holds any 32-bit signed value or null.
		/// </summary>
		[Column(Storage="_goodsno", DbType="Int")]
		public int? goodsno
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
		/// Nothing in this class computes total from Qty and the prices; it holds whatever the
		/// column or caller supplies.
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
		/// LINQ to SQL fills this from the database through the Storage field, and application code
		/// can also assign it.
		/// </summary>
		[Column(Storage="_OutFactoryDate", DbType="DateTime")]
		public DateTime? OutFactoryDate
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
		/// TaxPrice and TaxTotal are stored independently of each other and of Qty; no property
		/// here derives one from another.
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
		public int? OrderID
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
		
		[Column(Storage="_TeamNo1", DbType="Int")]
		public int? TeamNo1
		{
			get
			{
				return this._TeamNo1;
			}
			set
			{
				if ((this._TeamNo1 != value))
				{
					this._TeamNo1 = value;
				}
			}
		}
	}
}
