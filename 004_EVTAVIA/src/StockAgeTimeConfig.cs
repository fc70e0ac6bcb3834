/*
 * Maps rows of the SQL Server table dbo.StockAgeTimeConfig to objects for LINQ to SQL, which fills
 * the private fields through the Storage names in the Column attributes rather than through the
 * setters. Most columns are nullable strings or integers, the row identity is produced by the
 * database, and one string column is required. Setters assign only when the value differs and
 * raise no change notifications.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Although ID is an identity column, no column is flagged IsPrimaryKey, so LINQ to SQL can
	/// read this table but throws if an insert, update or delete is attempted on these objects.
	/// </summary>
	[Table(Name="dbo.StockAgeTimeConfig")]
	public class StockAgeTimeConfig
	{
		
		private string _typeID;
		
		private string _parID;
		
		private System.Nullable<int> _level;
		
		private System.Nullable<int> _sonnum;
		
		private System.Nullable<int> _soncount;
		
		private System.Nullable<bool> _delete;
		
		private int _ID;
		
		private string _ETypeID;
		
		private System.Nullable<int> _Col;
		
		private System.Nullable<int> _Col0;
		
		private System.Nullable<int> _Col1;
		
		private System.Nullable<int> _Col2;
		
		private System.Nullable<int> _Col3;
		
		private System.Nullable<int> _Col4;
		
		private System.Nullable<int> _Col5;
		
		private System.Nullable<int> _Col6;
		
		private System.Nullable<int> _Col7;
		
		private System.Nullable<int> _Col8;
		
		private System.Nullable<int> _Col9;
		
		public StockAgeTimeConfig()
		{
		}
		
		/// <summary>
		/// VarChar(MAX) has no declared length short of the server's 2 GB cap, so long strings are
		/// not truncated by the mapping; a null string maps to SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeID", DbType="VarChar(MAX)")]
		public string typeID
		{
			get
			{
				return this._typeID;
			}
			set
			{
				if ((this._typeID != value))
				{
					this._typeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parID", DbType="VarChar(MAX)")]
		public string parID
		{
			get
			{
				return this._parID;
			}
			set
			{
				if ((this._parID != value))
				{
					this._parID = value;
				}
			}
		}
		
		/// <summary>
		/// The bracketed Name makes the generated SQL quote this column as an identifier, the same
		/// way delete is quoted below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_level", Name="[level]", DbType="Int")]
		public System.Nullable<int> level
		{
			get
			{
				return this._level;
			}
			set
			{
				// Comparing two nulls counts as equal, so setting null again performs no store,
				// while null against 3 differs and is stored.
				if ((this._level != value))
				{
					this._level = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int")]
		public System.Nullable<int> sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{
				if ((this._sonnum != value))
				{
					this._sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int")]
		public System.Nullable<int> soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
				if ((this._soncount != value))
				{
					this._soncount = value;
				}
			}
		}
		
		/// <summary>
		/// DELETE is a T-SQL reserved word, so the brackets are needed for generated queries on
		/// this column to parse; the Bit column carries true, false or NULL into the nullable bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delete", Name="[delete]", DbType="Bit")]
		public System.Nullable<bool> delete
		{
			get
			{
				return this._delete;
			}
			set
			{
				if ((this._delete != value))
				{
					this._delete = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated means the IDENTITY column supplies the value on insert, and
		/// AutoSync.Always has LINQ to SQL read it back into _ID after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Int NOT NULL IDENTITY")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Being a plain int, _ID is 0 on a new object until the database supplies the
				// identity value.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks ETypeID as required; since the column is NOT NULL, a row with a
		/// null ETypeID cannot be written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ETypeID", DbType="VarChar(MAX) NOT NULL")]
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
		
		/// <summary>
		/// Col and Col0 to Col9 are eleven nullable Int columns with identical mappings; each holds
		/// any 32-bit int or SQL NULL, and the mapping sets no narrower range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col", DbType="Int")]
		public System.Nullable<int> Col
		{
			get
			{
				return this._Col;
			}
			set
			{
				if ((this._Col != value))
				{
					this._Col = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col0", DbType="Int")]
		public System.Nullable<int> Col0
		{
			get
			{
				return this._Col0;
			}
			set
			{
				if ((this._Col0 != value))
				{
					this._Col0 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col1", DbType="Int")]
		public System.Nullable<int> Col1
		{
			get
			{
				return this._Col1;
			}
			set
			{
				if ((this._Col1 != value))
				{
					this._Col1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col2", DbType="Int")]
		public System.Nullable<int> Col2
		{
			get
			{
				return this._Col2;
			}
			set
			{
				if ((this._Col2 != value))
				{
					this._Col2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col3", DbType="Int")]
		public System.Nullable<int> Col3
		{
			get
			{
				return this._Col3;
			}
			set
			{
				if ((this._Col3 != value))
				{
					this._Col3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col4", DbType="Int")]
		public System.Nullable<int> Col4
		{
			get
			{
				return this._Col4;
			}
			set
			{
				if ((this._Col4 != value))
				{
					this._Col4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col5", DbType="Int")]
		public System.Nullable<int> Col5
		{
			get
			{
				return this._Col5;
			}
			set
			{
				if ((this._Col5 != value))
				{
					this._Col5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col6", DbType="Int")]
		public System.Nullable<int> Col6
		{
			get
			{
				return this._Col6;
			}
			set
			{
				if ((this._Col6 != value))
				{
					this._Col6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col7", DbType="Int")]
		public System.Nullable<int> Col7
		{
			get
			{
				return this._Col7;
			}
			set
			{
				if ((this._Col7 != value))
				{
					this._Col7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col8", DbType="Int")]
		public System.Nullable<int> Col8
		{
			get
			{
				return this._Col8;
			}
			set
			{
				if ((this._Col8 != value))
				{
					this._Col8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col9", DbType="Int")]
		public System.Nullable<int> Col9
		{
			get
			{
				return this._Col9;
			}
			set
			{
				if ((this._Col9 != value))
				{
					this._Col9 = value;
				}
			}
		}
	}
}
