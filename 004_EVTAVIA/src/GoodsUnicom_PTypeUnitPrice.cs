/*
 * Maps each row of the dbo.GoodsUnicom_PTypeUnitPrice table to one object for LINQ to SQL. Each
 * Column attribute binds a public property to its private backing field through Storage, so the
 * DataContext reads and writes those fields directly when it loads or submits a row. Nullable
 * value types stand for columns that allow NULL, and string properties take null the same way.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// The class does not implement change notification, so the DataContext finds edits by
	/// comparing each tracked object against a copy of its values as loaded when SubmitChanges
	/// runs.
	/// </summary>
	[Table(Name = "dbo.GoodsUnicom_PTypeUnitPrice")]
	public class GoodsUnicom_PTypeUnitPrice
	{
		#region 属性
		private long _Id;
		
		/// <summary>
		/// IDENTITY means the database assigns the key on insert, and AutoSync.Always makes LINQ to
		/// SQL read the key back into _Id after each insert and update, so any value set here
		/// before an insert is replaced.
		/// </summary>
		[Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Id", DbType="BigInt NOT NULL IDENTITY")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The setters do nothing except store the value, so this equality guard only skips
				// assigning the same value again.
				if (this._Id != value)
				{
					this._Id = value;
				}
			}
		}

		private string _PTypeID_;
		
		/// <summary>
		/// The setter does not check the 150-character limit; an over-long string is only caught by
		/// the database when changes are submitted.
		/// </summary>
		[Column(Storage = "_PTypeID_", DbType = "VarChar(150)")]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
			set
			{
				if (this._PTypeID_ != value)
				{
					this._PTypeID_ = value;
				}
			}
		}

		private string _PFullName;
		
		[Column(Storage = "_PFullName", DbType = "VarChar(1000)")]
		public string PFullName
		{
			get
			{
				return this._PFullName;
			}
			set
			{
				if (this._PFullName != value)
				{
					this._PFullName = value;
				}
			}
		}

		private string _PUserCode;
		
		[Column(Storage = "_PUserCode", DbType = "VarChar(1000)")]
		public string PUserCode
		{
			get
			{
				return this._PUserCode;
			}
			set
			{
				if (this._PUserCode != value)
				{
					this._PUserCode = value;
				}
			}
		}

		private string _Standard;
		
		[Column(Storage = "_Standard", DbType = "VarChar(1000)")]
		public string Standard
		{
			get
			{
				return this._Standard;
			}
			set
			{
				if (this._Standard != value)
				{
					this._Standard = value;
				}
			}
		}

		/// <summary>
		/// Nullable&lt;int&gt; lets the row hold NULL; leaving UCode unset writes NULL rather than
		/// 0.
		/// </summary>
		private Nullable<int> _UCode;
		
		[Column(Storage = "_UCode", DbType = "Int")]
		public Nullable<int> UCode
		{
			get
			{
				return this._UCode;
			}
			set
			{
				// The lifted comparison treats two nulls as equal, so null to null stores nothing,
				// while null to 5 or 5 to null assigns.
				if (this._UCode != value)
				{
					this._UCode = value;
				}
			}
		}

		private string _UName;
		
		[Column(Storage = "_UName", DbType = "VarChar(100)")]
		public string UName
		{
			get
			{
				return this._UName;
			}
			set
			{
				if (this._UName != value)
				{
					this._UName = value;
				}
			}
		}

		private Nullable<decimal> _URate;
		
		/// <summary>
		/// Scale 4 here, against scale 6 on the price columns: 1.23456 set in memory comes back as
		/// 1.2346 after a save and reload, because SQL Server rounds to the column scale.
		/// </summary>
		[Column(Storage = "_URate", DbType = "Decimal(28,4)")]
		public Nullable<decimal> URate
		{
			get
			{
				return this._URate;
			}
			set
			{
				if (this._URate != value)
				{
					this._URate = value;
				}
			}
		}

		private string _BarCode;
		
		[Column(Storage = "_BarCode", DbType = "VarChar(1000)")]
		public string BarCode
		{
			get
			{
				return this._BarCode;
			}
			set
			{
				if (this._BarCode != value)
				{
					this._BarCode = value;
				}
			}
		}

		private string _ColorIdList;
		
		/// <summary>
		/// NVarChar stores Unicode, unlike the VarChar text columns above, which hold only
		/// characters of the database code page.
		/// </summary>
		[Column(Storage = "_ColorIdList", DbType = "NVarChar(1000)")]
		public string ColorIdList
		{
			get
			{
				return this._ColorIdList;
			}
			set
			{
				if (this._ColorIdList != value)
				{
					this._ColorIdList = value;
				}
			}
		}

		private string _SizeIdList;
		
		[Column(Storage = "_SizeIdList", DbType = "NVarChar(1000)")]
		public string SizeIdList
		{
			get
			{
				return this._SizeIdList;
			}
			set
			{
				if (this._SizeIdList != value)
				{
					this._SizeIdList = value;
				}
			}
		}

		private Nullable<decimal> _PrepriceSale;
		
		/// <summary>
		/// With scale 6, a value such as 12.3456789 is stored as 12.345679, and the reloaded object
		/// sees the rounded figure.
		/// </summary>
		[Column(Storage = "_PrepriceSale", DbType = "Decimal(28,6)")]
		public Nullable<decimal> PrepriceSale
		{
			get
			{
				return this._PrepriceSale;
			}
			set
			{
				if (this._PrepriceSale != value)
				{
					this._PrepriceSale = value;
				}
			}
		}

		private Nullable<decimal> _RetailPrice;
		
		[Column(Storage = "_RetailPrice", DbType = "Decimal(28,6)")]
		public Nullable<decimal> RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if (this._RetailPrice != value)
				{
					this._RetailPrice = value;
				}
			}
		}

		private Nullable<decimal> _preprice1;
		
		/// <summary>
		/// preprice1 through preprice4 share one mapping, Decimal(28,6) and nullable, so a change
		/// to one column's type usually needs the same change on the others.
		/// </summary>
		[Column(Storage = "_preprice1", DbType = "Decimal(28,6)")]
		public Nullable<decimal> preprice1
		{
			get
			{
				return this._preprice1;
			}
			set
			{
				if (this._preprice1 != value)
				{
					this._preprice1 = value;
				}
			}
		}

		private Nullable<decimal> _preprice2;
		
		[Column(Storage = "_preprice2", DbType = "Decimal(28,6)")]
		public Nullable<decimal> preprice2
		{
			get
			{
				return this._preprice2;
			}
			set
			{
				if (this._preprice2 != value)
				{
					this._preprice2 = value;
				}
			}
		}

		private Nullable<decimal> _preprice3;
		
		[Column(Storage = "_preprice3", DbType = "Decimal(28,6)")]
		public Nullable<decimal> preprice3
		{
			get
			{
				return this._preprice3;
			}
			set
			{
				if (this._preprice3 != value)
				{
					this._preprice3 = value;
				}
			}
		}

		private Nullable<decimal> _preprice4;
		
		[Column(Storage = "_preprice4", DbType = "Decimal(28,6)")]
		public Nullable<decimal> preprice4
		{
			get
			{
				return this._preprice4;
			}
			set
			{
				if (this._preprice4 != value)
				{
					this._preprice4 = value;
				}
			}
		}

		private Nullable<decimal> _recPrice1;
		
		[Column(Storage = "_recPrice1", DbType = "Decimal(28,6)")]
		public Nullable<decimal> recPrice1
		{
			get
			{
				return this._recPrice1;
			}
			set
			{
				if (this._recPrice1 != value)
				{
					this._recPrice1 = value;
				}
			}
		}

		private Nullable<decimal> _recPrice;
		
		[Column(Storage = "_recPrice", DbType = "Decimal(28,6)")]
		public Nullable<decimal> recPrice
		{
			get
			{
				return this._recPrice;
			}
			set
			{
				if (this._recPrice != value)
				{
					this._recPrice = value;
				}
			}
		}

		private Nullable<decimal> _minPrice;
		
		[Column(Storage = "_minPrice", DbType = "Decimal(28,6)")]
		public Nullable<decimal> minPrice
		{
			get
			{
				return this._minPrice;
			}
			set
			{
				if (this._minPrice != value)
				{
					this._minPrice = value;
				}
			}
		}

		private Nullable<decimal> _VipPrice;
		
		/// <summary>
		/// Like the other nullable price columns, VipPrice left null is written as NULL, not as
		/// zero.
		/// </summary>
		[Column(Storage = "_VipPrice", DbType = "Decimal(28,6)")]
		public Nullable<decimal> VipPrice
		{
			get
			{
				return this._VipPrice;
			}
			set
			{
				if (this._VipPrice != value)
				{
					this._VipPrice = value;
				}
			}
		}

		#endregion
	}
}
