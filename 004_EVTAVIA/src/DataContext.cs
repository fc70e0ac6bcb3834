/*
 * Maps rows of two SQL Server tables to plain C# objects through LINQ to SQL attribute mapping.
 * Each public property carries a Column attribute, and each attribute points to a private backing
 * field. When rows are read, LINQ to SQL fills those fields directly. Neither class marks a column
 * with IsPrimaryKey, has a constructor body, or raises change notifications.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	/// <summary>
	/// Every column is nullable on the C# side (string or a Nullable value type), so a database
	/// NULL arrives as null.
	/// </summary>
	[Table(Name = "dbo.IniCommissionStock_Qty")]
	public class IniCommissionStock_Qty
	{
		private string _Ptypeid;
		private string _Btypeid;
		private string _Stypeid;
		private int? _Type;
		private int? _ItemID;
		private bool? _Iscombined;
		private string _GoodsNumber;
		/// <summary>
		/// ProduceDate and ValidDate are held as VarChar(50) text, not as date types, so no date
		/// parsing or validation happens in this class.
		/// </summary>
		private string _ProduceDate;
		private string _ValidDate;
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and fourteen before it. For example,
		/// 12345678901234.5 fits, but 100000000000000 is too large for the column.
		/// </summary>
		private decimal? _Qty;
		private decimal? _NQty;
		private byte? _DealType;
		private string _KTypeID;
		private int? _CargoID;
		private byte? _SerialType;
		private decimal? _GoodsCostPrice;

		public IniCommissionStock_Qty()
		{
		}

		/// <summary>
		/// Storage names the backing field that LINQ to SQL writes when it loads a row. The setter
		/// is only used by code that assigns the property.
		/// </summary>
		[Column(Storage = "_Ptypeid", DbType = "VarChar(50)")]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				// String inequality here compares by value, so assigning an equal string leaves
				// the field unchanged. No notification is raised either way.
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}

		[Column(Storage = "_Btypeid", DbType = "VarChar(50)")]
		public string Btypeid
		{
			get
			{
				return this._Btypeid;
			}
			set
			{
				if ((this._Btypeid != value))
				{
					this._Btypeid = value;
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
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}

		[Column(Storage = "_Type", DbType = "Int")]
		public int? Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				// The comparison on int? is lifted. Null compared with null counts as equal, and
				// null compared with a number counts as different, so a change between null and 0
				// still stores the new value.
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}

		[Column(Storage = "_ItemID", DbType = "Int")]
		public int? ItemID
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

		[Column(Storage = "_Iscombined", DbType = "Bit")]
		public bool? Iscombined
		{
			get
			{
				return this._Iscombined;
			}
			set
			{
				if ((this._Iscombined != value))
				{
					this._Iscombined = value;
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
				if ((this._GoodsNumber != value))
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
				if ((this._ProduceDate != value))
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
				if ((this._ValidDate != value))
				{
					this._ValidDate = value;
				}
			}
		}

		[Column(Storage = "_Qty", DbType = "Decimal(24,10)")]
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

		[Column(Storage = "_NQty", DbType = "Decimal(24,10)")]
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

		[Column(Storage = "_DealType", DbType = "TinyInt")]
		public byte? DealType
		{
			get
			{
				return this._DealType;
			}
			set
			{
				if ((this._DealType != value))
				{
					this._DealType = value;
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
				if ((this._KTypeID != value))
				{
					this._KTypeID = value;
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
				if ((this._CargoID != value))
				{
					this._CargoID = value;
				}
			}
		}

		[Column(Storage = "_SerialType", DbType = "TinyInt")]
		public byte? SerialType
		{
			get
			{
				return this._SerialType;
			}
			set
			{
				if ((this._SerialType != value))
				{
					this._SerialType = value;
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
				if ((this._GoodsCostPrice != value))
				{
					this._GoodsCostPrice = value;
				}
			}
		}
	}

	/// <summary>
	/// A second mapping with three columns. It follows the same attribute and backing-field pattern
	/// as the class above.
	/// </summary>
	[Table(Name = "dbo.IniFactStocks")]
	public class IniFactStocks
	{
		private string _PtypeId;
		private string _KtypeId;
		private decimal? _Qty;

		public IniFactStocks()
		{
		}

		[Column(Storage = "_PtypeId", DbType = "VarChar(50)")]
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

		[Column(Storage = "_KtypeId", DbType = "VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}

		/// <summary>
		/// Uses the same Decimal(24,10) precision as the Qty column of IniCommissionStock_Qty, so
		/// both quantities use the same scale of ten decimal places.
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
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
	}
}
