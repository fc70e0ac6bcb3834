/*
 * Maps two SQL Server tables to plain C# classes for LINQ to SQL: dbo.wx_IniGoodsStocks (per-item
 * stock lines with quantity, price, total and batch data) and dbo.wx_IniOutRepair (item,
 * counterpart and quantity rows). Each class keeps one private field per column, and each Column
 * attribute names that field in Storage. As a result, LINQ to SQL fills the fields directly when
 * it reads rows, and the public properties are used only by other code. No member sets
 * IsPrimaryKey, so these types suit reading rows rather than change-tracked writes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// The table name comes from the attribute, so renaming the class does not change which table
	/// is queried.
	/// </summary>
	[Table(Name="dbo.wx_IniGoodsStocks")]
	public class wx_IniGoodsStocks
	{
		
		/// <summary>
		/// PTypeId and KTypeId are the two columns declared NOT NULL here. All other columns in
		/// this class may come back as null.
		/// </summary>
		private string _PTypeId;
		
		private string _KTypeId;
		
		private string _JobNumber;
		
		/// <summary>
		/// Only this date column uses a real DateTime. ProduceDate and ValidDate are kept as text.
		/// </summary>
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		/// <summary>
		/// Qty, Price, Total and Nqty are nullable decimals, so a missing value reads as null
		/// rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<int> _GoodsOrder;
		
		private string _GoodsNumber;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private string _GoodsBTypeID;
		
		private System.Nullable<int> _ItemID;
		
		private System.Nullable<bool> _Iscombined;
		
		private System.Nullable<decimal> _Nqty;
		
		public wx_IniGoodsStocks()
		{
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column rejects null. Code that builds an instance
		/// must set this string before sending it to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_PTypeId", DbType="VarChar(50) NOT NULL")]
		public string PTypeId
		{
			get
			{
				return this._PTypeId;
			}
			set
			{
				// This pattern repeats in every setter. Assigning the value already held is
				// skipped. With nullable types, null compared to null counts as equal, and strings
				// compare by content. There is no change notification, so the guard only avoids a
				// redundant store.
				if ((this._PTypeId != value))
				{
					this._PTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_KTypeId", DbType="VarChar(50) NOT NULL")]
		public string KTypeId
		{
			get
			{
				return this._KTypeId;
			}
			set
			{
				if ((this._KTypeId != value))
				{
					this._KTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumber", DbType="VarChar(20)")]
		public string JobNumber
		{
			get
			{
				return this._JobNumber;
			}
			set
			{
				if ((this._JobNumber != value))
				{
					this._JobNumber = value;
				}
			}
		}
		
		/// <summary>
		/// The value loads because LINQ to SQL writes the _OutFactoryDate field named in Storage.
		/// Code can also set it through the property.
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
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and 14 before it. For example,
		/// 12345678901234.0123456789 fits, but a value of 10^14 does not.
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
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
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
		/// These dates are VarChar(50), so no date parsing or validation happens here. Callers must
		/// convert the text themselves.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int")]
		public System.Nullable<int> ItemID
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
		/// The Bit column maps to bool?. A database NULL stays distinct from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iscombined", DbType="Bit")]
		public System.Nullable<bool> Iscombined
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nqty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Nqty
		{
			get
			{
				return this._Nqty;
			}
			set
			{
				if ((this._Nqty != value))
				{
					this._Nqty = value;
				}
			}
		}
	}
	
	/// <summary>
	/// This class has a smaller schema: two required string keys, a required quantity and an
	/// optional comment of up to 256 characters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wx_IniOutRepair")]
	public class wx_IniOutRepair
	{
		
		private string _PtypeID;

		private string _BtypeID;

		/// <summary>
		/// Unlike the stock class, Qty here is a non-nullable decimal. A new instance holds 0 until
		/// it is set.
		/// </summary>
		private decimal _Qty;

		private string _Comment;

		public wx_IniOutRepair()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage = "_PtypeID", DbType = "VarChar(50) NOT NULL")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, Storage = "_BtypeID", DbType = "VarChar(50) NOT NULL")]
		public string BtypeID
		{
			get
			{
				return this._BtypeID;
			}
			set
			{
				if ((this._BtypeID != value))
				{
					this._BtypeID = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,0) keeps no fractional digits. A value such as 2.5 would be rounded or
		/// rejected by SQL Server on write, so this quantity holds whole numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qty", DbType = "Decimal(18,0) NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(256)")]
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
	}
}
