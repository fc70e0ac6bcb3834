#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The Name string binds the class to the table in the dbo schema, and queries are issued
	/// against it, so it must match the database's table name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IniFactStocks_Qty")]
	public class IniFactStocks_Qty
	{
		
		private string _PTypeID;
		
		private string _KTypeID;
		
		private System.Nullable<int> _CargoID;
		
		private System.Nullable<int> _ItemID;
		
		private System.Nullable<bool> _Iscombined;
		
		private string _GoodsNumber;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _NQty;
		
		public IniFactStocks_Qty()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="VarChar(50)")]
		public string PTypeID
		{
			get
			{
				return this._PTypeID;
			}
			set
			{
				// String inequality compares by value, so assigning equal text leaves the field
				// untouched, while null and an empty string count as different.
				if ((this._PTypeID != value))
				{
					this._PTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				// With nullable ints, null against null counts as equal and skips the write, while
				// null against 5 counts as different and stores 5.
				if ((this._CargoID != value))
				{
					this._CargoID = value;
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
		
		/// <summary>
		/// Decimal(24,10) holds 10 fractional digits and at most 14 integer digits, so 12.5 sits in
		/// the column as 12.5000000000, and a value with more than 14 integer digits cannot be
		/// stored.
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
		
		/// <summary>
		/// NQty shares Qty's decimal range and nullability, so 3 + null evaluates to null, not 3.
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
	}
}
#pragma warning restore 1591
