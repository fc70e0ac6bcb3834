/*
 * Maps four SQL Server tables (dbo.SType_Config, dbo.Stype_CustomColumns, dbo.SType_InnerARTotal
 * and dbo.stype_l) to LINQ to SQL entity classes, so a DataContext can turn their rows into
 * objects. Each class pairs private fields with public properties. The ColumnAttribute on each
 * property names its field through Storage, so LINQ to SQL fills the field directly when loading a
 * row and does not call the setter. The classes share no state and raise no change notifications,
 * so a DataContext finds edits by comparing each object with its own copy of the original values.
 * No column here is marked IsPrimaryKey.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Holds one row of dbo.SType_Config: an integer number and an optional name of up to 50
	/// characters. No column is marked as a key, and LINQ to SQL refuses inserts, updates and
	/// deletes through a Table of a type with no primary key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SType_Config")]
	public class SType_Config
	{
		
		/// <summary>
		/// Maps to an Int NOT NULL column. A new instance starts at 0 until a value is set or
		/// loaded.
		/// </summary>
		private int _ConfigNo;
		
		private string _ConfigName;
		
		public SType_Config()
		{
		}
		
		/// <summary>
		/// The DbType string describes the column to LINQ to SQL, for example when it builds a
		/// schema or sends a parameter. It does not add any check to the setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigNo", DbType="Int NOT NULL")]
		public int ConfigNo
		{
			get
			{
				return this._ConfigNo;
			}
			set
			{
				// Assigns only when the value differs. No notification is raised, so skipping an
				// equal value has no other effect.
				if ((this._ConfigNo != value))
				{
					this._ConfigNo = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) allows NULL, so this property may be null after loading. The setter neither
		/// trims the value nor checks its length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigName", DbType="VarChar(50)")]
		public string ConfigName
		{
			get
			{
				return this._ConfigName;
			}
			set
			{
				// String != compares contents, not references. An equal copy of the current string
				// is therefore not assigned again.
				if ((this._ConfigName != value))
				{
					this._ConfigName = value;
				}
			}
		}
	}
}
namespace EVTAVIA
{
	/// <summary>
	/// Holds one row of dbo.Stype_CustomColumns: a database-generated ID, a typeid text of up to
	/// 100 characters and twenty nullable text columns of up to 600 characters each. All twenty
	/// columns share one pattern and differ only in their number.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Stype_CustomColumns")]
	public class Stype_CustomColumns
	{
		
		/// <summary>
		/// Is filled by the database through an identity column rather than by the caller.
		/// </summary>
		private long _ID;
		
		private string _typeid;
		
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
		
		public Stype_CustomColumns()
		{
		}
		
		/// <summary>
		/// IsDbGenerated leaves this column out of the INSERT that LINQ to SQL sends, so a value
		/// set here before insert is not stored. AutoSync.Always makes LINQ to SQL read the value
		/// back after every insert and update, so this property then holds the database's value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="BigInt NOT NULL IDENTITY")]
		public long ID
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
		
		/// <summary>
		/// A nullable column of up to 100 characters. The setter does not validate its contents.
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
		/// Each of Costom1 through Costom20 maps to a nullable VarChar(600) column of the same name
		/// and follows this same compare-then-assign setter.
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
		/// Costom20 is the last of the twenty numbered columns. No Costom21 field or property
		/// exists in this class.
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
namespace EVTAVIA
{
	/// <summary>
	/// Holds one row of dbo.SType_InnerARTotal: two optional 50-character keys and two nullable
	/// decimal amounts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SType_InnerARTotal")]
	public class SType_InnerARTotal
	{
		
		private string _STypeID;
		
		private string _STypeID2;
		
		/// <summary>
		/// Uses Nullable&lt;decimal&gt; so a database NULL stays distinct from a stored zero.
		/// </summary>
		private System.Nullable<decimal> _InnerARTotal00;
		
		private System.Nullable<decimal> _InnerARTotal;
		
		public SType_InnerARTotal()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this._STypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID2", DbType="VarChar(50)")]
		public string STypeID2
		{
			get
			{
				return this._STypeID2;
			}
			set
			{
				if ((this._STypeID2 != value))
				{
					this._STypeID2 = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and 14 before it. For example,
		/// 12345678901234.0123456789 is the largest shape that fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InnerARTotal00", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> InnerARTotal00
		{
			get
			{
				return this._InnerARTotal00;
			}
			set
			{
				// Lifted != on Nullable<decimal> treats two nulls as equal but null and 0 as
				// different. Setting null over 0, or 0 over null, therefore always assigns.
				if ((this._InnerARTotal00 != value))
				{
					this._InnerARTotal00 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InnerARTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> InnerARTotal
		{
			get
			{
				return this._InnerARTotal;
			}
			set
			{
				if ((this._InnerARTotal != value))
				{
					this._InnerARTotal = value;
				}
			}
		}
	}
}
namespace EVTAVIA
{
	/// <summary>
	/// Holds one row of dbo.stype_l: two required text values and a one-character flag.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.stype_l")]
	public class stype_l
	{
		
		private string _etypeid;
		
		private string _typeid;
		
		/// <summary>
		/// Maps to Char(1) NOT NULL. A new instance holds '\0' until a value is set or loaded.
		/// </summary>
		private char _flag;
		
		public stype_l()
		{
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that this column is never null. The setter still
		/// accepts null, because it makes no check of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_etypeid", DbType="VarChar(100) NOT NULL")]
		public string etypeid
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
		
		/// <summary>
		/// A required column of up to 200 characters, twice the width of etypeid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_typeid", DbType="VarChar(200) NOT NULL")]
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
		/// No CanBeNull is given here because char is a value type and cannot hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1) NOT NULL")]
		public char flag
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
}
