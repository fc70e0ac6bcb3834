/*
 * Maps each row of the dbo.wx_Bill_In table to one object through LINQ to SQL attribute mapping.
 * Every column has a private backing field, and the Column attribute's Storage names that field,
 * so a DataContext can read and write it directly. Each public property wraps one field, and its
 * setter stores a value only when it differs from the current one. The class has no
 * change-notification interfaces, so a DataContext that tracks these objects finds changes by
 * comparing them with the original values it keeps. None of the members calls another, so no call
 * order is needed.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	
	
    /// <summary>
    /// The Table attribute binds the class to dbo.wx_Bill_In; queries through
    /// Table&lt;wx_Bill_In&gt; return instances of this class filled column by column.
    /// </summary>
    [Table(Name="dbo.wx_Bill_In")]
    public class wx_Bill_In
    {
		
		/// <summary>
		/// Non-nullable C# type matching the NOT NULL column, so an unset object holds 0 here, not
		/// null.
		/// </summary>
		private decimal _BillNumberID;
		
		/// <summary>
		/// Paired with CanBeNull=false on its column, so a null here disagrees with the NOT NULL
		/// constraint rather than being written as SQL NULL.
		/// </summary>
		private string _PTypeID;
		
		/// <summary>
		/// Nullable so that SQL NULL comes back as null, which stays distinct from a stored 0.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		/// <summary>
		/// Unlike most numeric fields here this one is a plain int for an Int NOT NULL column, so a
		/// new object carries 0 until it is set.
		/// </summary>
		private int _IsUnit2;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _Total;
		
		private string _Comment;
		
		private string _Serial;
		
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private System.Nullable<decimal> _InputCostPrice;
		
		private string _GoodsNumber;
		
		/// <summary>
		/// Kept as text (VarChar(50)) rather than DateTime, unlike OutFactoryDate; nothing here
		/// parses or checks its format.
		/// </summary>
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private string _GoodsBTypeID;
		
		private System.Nullable<decimal> _GoodsCostPrice;
		
		private System.Nullable<decimal> _GoodsCostTotal;
		
		private System.Nullable<int> _HandZeroCost;
		
		/// <summary>
		/// Filled by the database identity column; see the ID property for how it is synchronized.
		/// </summary>
		private int _ID;
		
		private string _Stypeid;
		
		private System.Nullable<long> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private System.Nullable<int> _CargoID;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<int> _ShowOrder;
		
		private System.Nullable<decimal> _InFactQty;
		
		private System.Nullable<decimal> _OutFactQty;
		
		public wx_Bill_In()
		{
		}
		
		/// <summary>
		/// Because Storage names the field, values read from the database go straight into
		/// _BillNumberID without passing through this setter.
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
				// The comparison skips the assignment when the value is unchanged; since nothing
				// is raised on change, it only avoids a redundant store.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		[Column(CanBeNull=false, Storage="_PTypeID", DbType="VarChar(50) NOT NULL")]
		public string PTypeID
		{
			get
			{
				return this._PTypeID;
			}
			set
			{
				if ((this._PTypeID != value))
				{
					this._PTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 10 digits after the point and 14 before it.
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
				// On Nullable<decimal> this is the lifted inequality: null != 5 is true and stores
				// 5, while null != null is false and stores nothing.
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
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
		
		[Column(Storage="_Comment", DbType="VarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
		
		/// <summary>
		/// The column is SQL Text, so UpdateCheck.Never leaves it out of the optimistic concurrency
		/// check LINQ to SQL adds to UPDATE and DELETE statements.
		/// </summary>
		[Column(Storage="_Serial", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// IsDbGenerated means the database assigns the value, and AutoSync.Always makes LINQ to
		/// SQL read it back into _ID after both inserts and updates.
		/// </summary>
		[Column(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Int NOT NULL IDENTITY")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			// A value set here before an insert is replaced by the one the database generates.
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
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
		/// BigInt maps to long, so this is the only 64-bit integer field in the class.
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
		
		[Column(Storage="_CargoID", DbType="Int")]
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
		
		/// <summary>
		/// Same Decimal(24,10) mapping as InFactQty; a null here is written as SQL NULL.
		/// </summary>
		[Column(Storage="_OutFactQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OutFactQty
		{
			get
			{
				return this._OutFactQty;
			}
			set
			{
				// The last setter follows the same pattern: it stores the value only when it
				// differs from the current one.
				if ((this._OutFactQty != value))
				{
					this._OutFactQty = value;
				}
			}
		}
	}
}
