/*
 * Maps nine SQL Server tables in the dbo schema onto plain LINQ to SQL entity classes, one class
 * per table, with each private field backing one column named by a Column attribute. Six of the
 * classes share one shape: a nullable integer, a text value of up to 50 characters and a nullable
 * single character. The others hold a list of names, a per-bill unit record and a list of version
 * notes. No class declares relations, change notifications or methods beyond property accessors,
 * so a DataContext finds edits by comparing each loaded object with its own original snapshot. No
 * column anywhere is marked IsPrimaryKey, so LINQ to SQL will query these tables but refuses
 * inserts, updates and deletes on them through SubmitChanges.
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
	/// The Table attribute is what LINQ to SQL reads to bind this class to dbo.UgBtype_l when a
	/// DataContext builds a query for it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UgBtype_l")]
	public class UgBtype_l
	{
		
		/// <summary>
		/// Nullable because the Int column allows null; a database null loads as a value whose
		/// HasValue is false.
		/// </summary>
		private System.Nullable<int> _etypeid;
		
		private string _typeid;

		/// <summary>
		/// A Char(1) column maps to a nullable char, so a null column gives null and a
		/// one-character value gives that character.
		/// </summary>
		private System.Nullable<char> _flag;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create the object before it fills the
		/// fields from a row.
		/// </summary>
		public UgBtype_l()
		{
		}
				
		/// <summary>
		/// Storage names the private field, so when rows are loaded LINQ to SQL writes _etypeid
		/// directly and this setter does not run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="Int")]
		public System.Nullable<int> etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and a null against any
				// number as different, so assigning the current value, null included, skips the
				// write.
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				// String != compares contents rather than references, so an equal but separate
				// string instance is not stored.
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1)")]
		public System.Nullable<char> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				// Nullable<char> comparison works like the integer one: 'A' against null counts as
				// a change, null against null does not.
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		}

	/// <summary>
	/// Same three columns and mapping as UgBtype_l, bound to dbo.UgDType_L instead.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UgDType_L")]
	public class UgDType_L
	{
		
		private System.Nullable<int> _etypeid;
		
		private string _typeid;
		
		private System.Nullable<char> _flag;

		public UgDType_L()
		{
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="Int")]
		public System.Nullable<int> etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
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
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1)")]
		public System.Nullable<char> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		}

	/// <summary>
	/// Bound to dbo.UgEType_L with the same layout as the other type tables, so a column change in
	/// one of these classes is not carried to the others.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UgEType_L")]
	public class UgEType_L
	{
		
		private System.Nullable<int> _etypeid;
		
		private string _typeid;

		private System.Nullable<char> _flag;

		public UgEType_L()
		{
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="Int")]
		public System.Nullable<int> etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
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
			
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1)")]
		public System.Nullable<char> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		}

	/// <summary>
	/// Bound to dbo.UgKType_L; queries against it return the same three values as the other type
	/// tables.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UgKType_L")]
	public class UgKType_L
	{
		
		private System.Nullable<int> _etypeid;
		
		private string _typeid;
		
		private System.Nullable<char> _flag;

		public UgKType_L()
		{
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="Int")]
		public System.Nullable<int> etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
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
			
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1)")]
		public System.Nullable<char> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		}

	/// <summary>
	/// Bound to dbo.UgPType_L, again with etypeid, typeid and flag only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UgPType_L")]
	public class UgPType_L
	{
		
		private System.Nullable<int> _etypeid;
		
		private string _typeid;
		
		private System.Nullable<char> _flag;

		public UgPType_L()
		{
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="Int")]
		public System.Nullable<int> etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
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
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1)")]
		public System.Nullable<char> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		}

	/// <summary>
	/// Bound to dbo.UgSType_L, the last of the six classes that share this layout.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UgSType_L")]
	public class UgSType_L
	{
		
		private System.Nullable<int> _etypeid;
		
		private string _typeid;
		
		private System.Nullable<char> _flag;

		public UgSType_L()
		{
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="Int")]
		public System.Nullable<int> etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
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
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1)")]
		public System.Nullable<char> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UniteName")]
	public class UniteName
	{
		
		private int _Id;
		
		private string _UniteName1;

		public UniteName()
		{
		}
				
		/// <summary>
		/// IsDbGenerated means the database assigns Id, so LINQ to SQL leaves it out of an INSERT,
		/// and AutoSync.Always reads the value back after an insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Id", DbType="Int NOT NULL IDENTITY")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Name="UniteName" maps the column while the property is called UniteName1, because C#
		/// forbids a member with the same name as its enclosing class; CanBeNull=false matches the
		/// NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniteName1", Name="UniteName", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string UniteName1
		{
			get
			{
				return this._UniteName1;
			}
			set
			{
				if ((this._UniteName1 != value))
				{
					this._UniteName1 = value;
				}
			}
		}
		}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitsTrack")]
	public class UnitsTrack
	{
		
		private int _ID;
		
		private string _PtypeId;
		
		/// <summary>
		/// BillType is a plain int, so a new object holds 0 until it is set, and the NOT NULL
		/// column never loads as null.
		/// </summary>
		private int _BillType;
		
		/// <summary>
		/// BillDate is stored as text of up to 50 characters, not as a date type, so a query that
		/// orders or compares it works character by character rather than by calendar.
		/// </summary>
		private string _BillDate;
		
		private string _BtypeId;

		/// <summary>
		/// Unlike BillType, UnitId is nullable because its Int column accepts null.
		/// </summary>
		private System.Nullable<int> _UnitId;

		public UnitsTrack()
		{
		}
				
		/// <summary>
		/// Identity column handled as in UniteName.Id: generated by the database and read back
		/// automatically.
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
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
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
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int NOT NULL")]
		public int BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="VarChar(50)")]
		public string BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(50)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitId", DbType="Int")]
		public System.Nullable<int> UnitId
		{
			get
			{
				return this._UnitId;
			}
			set
			{
				if ((this._UnitId != value))
				{
					this._UnitId = value;
				}
			}
		}
		}

	/// <summary>
	/// Maps dbo.UpdateVersionList, whose rows pair a version string with a title, content text and
	/// an optional sort position.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UpdateVersionList")]
	public class UpdateVersionList
	{
		
		private int _ListId;
		
		private string _VersionNo;
		
		private string _Title;
		
		private string _Content;

		private System.Nullable<int> _SortId;

		public UpdateVersionList()
		{
		}
				
		/// <summary>
		/// ListId is the identity column, so the database assigns it and a value set before an
		/// insert is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ListId", DbType="Int NOT NULL IDENTITY")]
		public int ListId
		{
			get
			{
				return this._ListId;
			}
			set
			{
				if ((this._ListId != value))
				{
					this._ListId = value;
				}
			}
		}
				
		/// <summary>
		/// VersionNo is text, so comparing or ordering it is done by characters and not by numeric
		/// version parts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionNo", DbType="VarChar(50)")]
		public string VersionNo
		{
			get
			{
				return this._VersionNo;
			}
			set
			{
				if ((this._VersionNo != value))
				{
					this._VersionNo = value;
				}
			}
		}
				
		/// <summary>
		/// Title allows up to 1000 characters while Content allows only 200.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(1000)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this._Title = value;
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="VarChar(200)")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this._Content = value;
				}
			}
		}
				
		/// <summary>
		/// SortId may be null; in an ascending SQL Server ORDER BY, rows with a null SortId come
		/// first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortId", DbType="Int")]
		public System.Nullable<int> SortId
		{
			get
			{
				return this._SortId;
			}
			set
			{
				if ((this._SortId != value))
				{
					this._SortId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
