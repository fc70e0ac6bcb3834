/*
 * Maps each row of the dbo.GBtype_CustomColumns table to an object through LINQ to SQL attributes,
 * with a database-generated bigint key, a typeid string and twenty nullable VarChar(600) text
 * columns. The class has no logic of its own: a DataContext fills the private fields on reads and
 * reads them back on inserts and updates. Every property raises no change notification, so any
 * change tracking has to compare values taken before and after an edit.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// The Name binds the class to the dbo-schema table, so queries on this type read and write
	/// only that table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GBtype_CustomColumns")]
	public class GBtype_CustomColumns
	{
		
		/// <summary>
		/// Backing store for the identity key; it stays 0 on a new object until an insert succeeds
		/// and the generated value is synced back.
		/// </summary>
		private long _ID;
		
		private string _typeid;
		
		/// <summary>
		/// Each CostomN field backs one nullable text column and starts as null, so a row inserted
		/// without setting it stores NULL.
		/// </summary>
		private string _Costom1;
		
		private string _Costom2;
		
		private string _Costom3;
		
		private string _Costom4;
		
		private string _Costom5;
		
		private string _Costom6;
		
		private string _Costom7;
		
		private string _Costom8;
		
		private string _Costom9;
		
		private string _Costom10;
		
		private string _Costom11;
		
		private string _Costom12;
		
		private string _Costom13;
		
		private string _Costom14;
		
		private string _Costom15;
		
		private string _Costom16;
		
		private string _Costom17;
		
		private string _Costom18;
		
		private string _Costom19;
		
		private string _Costom20;

		/// <summary>
		/// Fields are left at their defaults here, so a fresh instance has ID 0 and every string
		/// null.
		/// </summary>
		public GBtype_CustomColumns()
		{
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.Always makes LINQ to SQL leave ID out of the INSERT and read
		/// the server's identity value back into _ID after each insert or update, so a value set by
		/// the caller before inserting is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="BigInt NOT NULL IDENTITY")]
        public long ID
		{
			get
			{
				return this._ID;
			}
			// The guard skips equal values, so assigning the same number again leaves the field as
			// it was.
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull=false here, so typeid may be null; the server limits it to 100 characters
		/// and the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(100)")]
        public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at the private field, so loading from the database fills
		/// _Costom1 directly without running this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom1", DbType="VarChar(600)")]
        public string Costom1
		{
			get
			{
				return this._Costom1;
			}
			set
			{
				// String != compares by content, not by reference, so setting an equal string
				// built elsewhere makes no assignment.
				if ((this._Costom1 != value))
				{
					this._Costom1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom2", DbType="VarChar(600)")]
        public string Costom2
		{
			get
			{
				return this._Costom2;
			}
			set
			{
				if ((this._Costom2 != value))
				{
					this._Costom2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom3", DbType="VarChar(600)")]
        public string Costom3
		{
			get
			{
				return this._Costom3;
			}
			set
			{
				if ((this._Costom3 != value))
				{
					this._Costom3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom4", DbType="VarChar(600)")]
        public string Costom4
		{
			get
			{
				return this._Costom4;
			}
			set
			{
				if ((this._Costom4 != value))
				{
					this._Costom4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom5", DbType="VarChar(600)")]
        public string Costom5
		{
			get
			{
				return this._Costom5;
			}
			set
			{
				if ((this._Costom5 != value))
				{
					this._Costom5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom6", DbType="VarChar(600)")]
        public string Costom6
		{
			get
			{
				return this._Costom6;
			}
			set
			{
				if ((this._Costom6 != value))
				{
					this._Costom6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom7", DbType="VarChar(600)")]
        public string Costom7
		{
			get
			{
				return this._Costom7;
			}
			set
			{
				if ((this._Costom7 != value))
				{
					this._Costom7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom8", DbType="VarChar(600)")]
        public string Costom8
		{
			get
			{
				return this._Costom8;
			}
			set
			{
				if ((this._Costom8 != value))
				{
					this._Costom8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom9", DbType="VarChar(600)")]
        public string Costom9
		{
			get
			{
				return this._Costom9;
			}
			set
			{
				if ((this._Costom9 != value))
				{
					this._Costom9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom10", DbType="VarChar(600)")]
        public string Costom10
		{
			get
			{
				return this._Costom10;
			}
			set
			{
				if ((this._Costom10 != value))
				{
					this._Costom10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom11", DbType="VarChar(600)")]
        public string Costom11
		{
			get
			{
				return this._Costom11;
			}
			set
			{
				if ((this._Costom11 != value))
				{
					this._Costom11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom12", DbType="VarChar(600)")]
        public string Costom12
		{
			get
			{
				return this._Costom12;
			}
			set
			{
				if ((this._Costom12 != value))
				{
					this._Costom12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom13", DbType="VarChar(600)")]
        public string Costom13
		{
			get
			{
				return this._Costom13;
			}
			set
			{
				if ((this._Costom13 != value))
				{
					this._Costom13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom14", DbType="VarChar(600)")]
        public string Costom14
		{
			get
			{
				return this._Costom14;
			}
			set
			{
				if ((this._Costom14 != value))
				{
					this._Costom14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom15", DbType="VarChar(600)")]
        public string Costom15
		{
			get
			{
				return this._Costom15;
			}
			set
			{
				if ((this._Costom15 != value))
				{
					this._Costom15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom16", DbType="VarChar(600)")]
        public string Costom16
		{
			get
			{
				return this._Costom16;
			}
			set
			{
				if ((this._Costom16 != value))
				{
					this._Costom16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom17", DbType="VarChar(600)")]
        public string Costom17
		{
			get
			{
				return this._Costom17;
			}
			set
			{
				if ((this._Costom17 != value))
				{
					this._Costom17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom18", DbType="VarChar(600)")]
        public string Costom18
		{
			get
			{
				return this._Costom18;
			}
			set
			{
				if ((this._Costom18 != value))
				{
					this._Costom18 = value;
				}
			}
		}
		
		/// <summary>
		/// Like every other CostomN column, Costom19 has a 600-character limit that only the server
		/// enforces when a row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom19", DbType="VarChar(600)")]
        public string Costom19
		{
			get
			{
				return this._Costom19;
			}
			set
			{
				if ((this._Costom19 != value))
				{
					this._Costom19 = value;
				}
			}
		}
		
		/// <summary>
		/// Costom20 is the last of the twenty columns; a longer value passes through the setter and
		/// fails only when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom20", DbType="VarChar(600)")]
        public string Costom20
		{
			get
			{
				return this._Costom20;
			}
			set
			{
				if ((this._Costom20 != value))
				{
					this._Costom20 = value;
				}
			}
		}
	}
}
