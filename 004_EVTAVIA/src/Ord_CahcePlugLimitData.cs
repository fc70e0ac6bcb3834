/*
 * Maps each row of dbo.Ord_CahcePlugLimitData onto one object through LINQ to SQL attributes, and
 * every column is nullable, so absent values come back as null. Unlike Ord_AssemblyInfo, the class
 * raises no change events and marks no primary key, so LINQ to SQL treats it as read-only query
 * results rather than entities it tracks for updates.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The table name must match the database object character for character, so its spelling here
	/// cannot be corrected in code alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ord_CahcePlugLimitData")]
	public class Ord_CahcePlugLimitData
	{
		
		private System.Nullable<int> _PlugID;
		
		private string _ETypeID;
		
		private System.Nullable<int> _Lim;
		
		private string _QXEnum;
		
		private string _QXName;
		
		private System.Nullable<int> _LimitType;
		
		private string _Name;
		
		private string _NameSpaceAndClass;
		
		private string _NeedLoadAssembly;
		
		private string _WebMenuName;
		
		public Ord_CahcePlugLimitData()
		{
		}

		/// <summary>
		/// Storage points LINQ to SQL at the private field, so values loaded from a query are
		/// written straight into _PlugID without going through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlugID", DbType="Int")]
		public System.Nullable<int> PlugID
		{
			get
			{
				return this._PlugID;
			}
			set
			{
				// The comparison is lifted over Nullable<int>: null against null counts as equal
				// and skips the store, while null against 5 counts as unequal, so assigning null
				// over 5 stores null.
				if ((this._PlugID != value))
				{
					this._PlugID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance leaves the existing reference in place.
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lim", DbType="Int")]
		public System.Nullable<int> Lim
		{
			get
			{
				return this._Lim;
			}
			set
			{
				if ((this._Lim != value))
				{
					this._Lim = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QXEnum", DbType="VarChar(200)")]
		public string QXEnum
		{
			get
			{
				return this._QXEnum;
			}
			set
			{
				if ((this._QXEnum != value))
				{
					this._QXEnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QXName", DbType="VarChar(200)")]
		public string QXName
		{
			get
			{
				return this._QXName;
			}
			set
			{
				if ((this._QXName != value))
				{
					this._QXName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitType", DbType="Int")]
		public System.Nullable<int> LimitType
		{
			get
			{
				return this._LimitType;
			}
			set
			{
				// LimitType is compared the same way as PlugID, so null and any number are always
				// treated as different.
				if ((this._LimitType != value))
				{
					this._LimitType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(200)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameSpaceAndClass", DbType="VarChar(500)")]
		public string NameSpaceAndClass
		{
			get
			{
				return this._NameSpaceAndClass;
			}
			set
			{
				if ((this._NameSpaceAndClass != value))
				{
					this._NameSpaceAndClass = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NeedLoadAssembly", DbType="VarChar(500)")]
		public string NeedLoadAssembly
		{
			get
			{
				return this._NeedLoadAssembly;
			}
			set
			{
				if ((this._NeedLoadAssembly != value))
				{
					this._NeedLoadAssembly = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebMenuName", DbType="VarChar(500)")]
		public string WebMenuName
		{
			get
			{
				return this._WebMenuName;
			}
			set
			{
				if ((this._WebMenuName != value))
				{
					this._WebMenuName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
