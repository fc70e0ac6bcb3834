/*
 * Maps rows of four SQL Server tables to plain C# objects for LINQ to SQL, which uses the Table
 * and Column attributes to build queries and to fill each field through its Storage name. Each
 * class holds one private field per column behind a property whose setter stores a value only when
 * it differs from the current one and raises no change events. Nullable columns use Nullable types
 * or strings, and NOT NULL columns use value types or set CanBeNull to false. Three classes carry
 * a rowversion column and UpdateCheck.Never on every other column. The report class has neither.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Rows of the employee table map to this class; LINQ to SQL builds instances through the
	/// parameterless constructor and writes the private fields named in each Storage value.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_Employee")]
	public class GoodsUnicom_Employee
	{
		
		private int _Num;
		
		private string _TypeID_;
		
		private string _ParID;
		
		/// <summary>
		/// Leveal, Sonnum and Soncount are Nullable&lt;decimal&gt; because their Decimal(5,0)
		/// columns allow NULL; a database NULL reads back as null, not zero.
		/// </summary>
		private System.Nullable<decimal> _Leveal;
		
		private System.Nullable<decimal> _Sonnum;
		
		private System.Nullable<decimal> _Soncount;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _NamePy;
		
		private string _Rec;
		
		private string _ParRec;
		
		private System.Nullable<int> _IsUsed;
		
		private string _Address;
		
		private string _Tel;
		
		private string _MoPhone;
		
		private string _Explain;
		
		/// <summary>
		/// Holds the row's rowversion bytes, which SQL Server changes on every write to the row.
		/// </summary>
		private System.Data.Linq.Binary _DBTimesTamp;
		
		private string _Comment;
		
		/// <summary>
		/// The empty constructor is needed for materialization, so any constructor added later must
		/// leave a parameterless one in place.
		/// </summary>
		public GoodsUnicom_Employee()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means SQL Server assigns Num on insert, and AutoSync.Always reads it back
		/// into _Num after each insert and update, so a value set here before an insert is
		/// replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The equality guard skips the assignment when the value is unchanged; since the
				// class raises no change notifications, the DataContext finds edits by comparing
				// against the original values it recorded when the row was loaded.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means a null TypeID_ is not a valid value to
		/// submit; the same holds for ParID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID_", DbType="VarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TypeID_
		{
			get
			{
				return this._TypeID_;
			}
			set
			{
				if ((this._TypeID_ != value))
				{
					this._TypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParID", DbType="VarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ParID
		{
			get
			{
				return this._ParID;
			}
			set
			{
				if ((this._ParID != value))
				{
					this._ParID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,0) stores whole numbers of at most five digits, so a value such as 123456 does
		/// not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leveal", DbType="Decimal(5,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Leveal
		{
			get
			{
				return this._Leveal;
			}
			set
			{
				if ((this._Leveal != value))
				{
					this._Leveal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sonnum", DbType="Decimal(5,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Sonnum
		{
			get
			{
				return this._Sonnum;
			}
			set
			{
				if ((this._Sonnum != value))
				{
					this._Sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Soncount", DbType="Decimal(5,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Soncount
		{
			get
			{
				return this._Soncount;
			}
			set
			{
				if ((this._Soncount != value))
				{
					this._Soncount = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar columns store non-Unicode text, so characters outside the database code page may
		/// not survive a round trip; the lengths cap each value, for example 20 characters for Rec
		/// and ParRec.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(160)", UpdateCheck=UpdateCheck.Never)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamePy", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NamePy
		{
			get
			{
				return this._NamePy;
			}
			set
			{
				if ((this._NamePy != value))
				{
					this._NamePy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rec", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Rec
		{
			get
			{
				return this._Rec;
			}
			set
			{
				if ((this._Rec != value))
				{
					this._Rec = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParRec", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string ParRec
		{
			get
			{
				return this._ParRec;
			}
			set
			{
				if ((this._ParRec != value))
				{
					this._ParRec = value;
				}
			}
		}
		
		/// <summary>
		/// IsUsed is a nullable int, so a row can carry null as well as any integer code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsed", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IsUsed
		{
			get
			{
				return this._IsUsed;
			}
			set
			{
				if ((this._IsUsed != value))
				{
					this._IsUsed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this._Tel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoPhone", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MoPhone
		{
			get
			{
				return this._MoPhone;
			}
			set
			{
				if ((this._MoPhone != value))
				{
					this._MoPhone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Explain
		{
			get
			{
				return this._Explain;
			}
			set
			{
				if ((this._Explain != value))
				{
					this._Explain = value;
				}
			}
		}
		
		/// <summary>
		/// IsVersion marks this as the concurrency column: on update or delete LINQ to SQL matches
		/// the stored rowversion against the value read, so a row changed by someone else in the
		/// meantime makes the submit fail with a conflict; AutoSync.Always refreshes it after each
		/// write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true)]
		public System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
			set
			{
				// Binary compares by content through its overloaded operators, so two instances
				// holding the same bytes count as equal and the field is not reassigned.
				if ((this._DBTimesTamp != value))
				{
					this._DBTimesTamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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

	/// <summary>
	/// Maps the function-support table in the same way as the employee class, with an identity Num,
	/// a rowversion column and UpdateCheck.Never on the rest.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_FunctionSupport")]
	public class GoodsUnicom_FunctionSupport
	{
		
		private int _Num;
		
		private string _ClassType;
		
		private string _FunctionType;
		
		private string _FunctionName;
		
		/// <summary>
		/// State is a nullable int; a NULL column reads back as null, and comparing null with null
		/// in the setter counts as equal, so the field keeps its value.
		/// </summary>
		private System.Nullable<int> _State;
		
		private string _Say;
		
		private string _Comment;
		
		private System.Data.Linq.Binary _DBTimesTamp;
		
		public GoodsUnicom_FunctionSupport()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// The text columns here are NVarChar, which stores Unicode, unlike the VarChar columns of
		/// the employee table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassType", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ClassType
		{
			get
			{
				return this._ClassType;
			}
			set
			{
				if ((this._ClassType != value))
				{
					this._ClassType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionType", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string FunctionType
		{
			get
			{
				return this._FunctionType;
			}
			set
			{
				if ((this._FunctionType != value))
				{
					this._FunctionType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionName", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string FunctionName
		{
			get
			{
				return this._FunctionName;
			}
			set
			{
				if ((this._FunctionName != value))
				{
					this._FunctionName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this._State = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Say
		{
			get
			{
				return this._Say;
			}
			set
			{
				if ((this._Say != value))
				{
					this._Say = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true)]
		public System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
			set
			{
				if ((this._DBTimesTamp != value))
				{
					this._DBTimesTamp = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Maps the item-type table; its key Num is a long because the column is BigInt, so code
	/// holding these values in an int can overflow past 2,147,483,647.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_ItemType")]
	public class GoodsUnicom_ItemType
	{
		
		private long _Num;
		
		private System.Nullable<int> _SysType;
		
		private string _Type;
		
		private string _TypeName;
		
		private string _ItemName;
		
		private System.Nullable<int> _Deleted;
		
		private System.Data.Linq.Binary _DBTimesTamp;
		
		private string _Comment;
		
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		private string _Feld4;
		
		private string _Feld5;
		
		public GoodsUnicom_ItemType()
		{
		}
		
		/// <summary>
		/// Like the other identity columns, Num here is filled by the database on insert and synced
		/// back by AutoSync.Always.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SysType
		{
			get
			{
				return this._SysType;
			}
			set
			{
				if ((this._SysType != value))
				{
					this._SysType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this._TypeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				if ((this._ItemName != value))
				{
					this._ItemName = value;
				}
			}
		}
		
		/// <summary>
		/// Deleted is a nullable int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
		}
		
		/// <summary>
		/// Same optimistic-concurrency role as the employee rowversion: the check relies on this
		/// column, because every other column sets UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true)]
		public System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
			set
			{
				if ((this._DBTimesTamp != value))
				{
					this._DBTimesTamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)", UpdateCheck=UpdateCheck.Never)]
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
		/// Feld1 through Feld5 are VarChar(120), non-Unicode, while Type, TypeName, ItemName and
		/// Comment in this class are NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if ((this._Feld1 != value))
				{
					this._Feld1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if ((this._Feld2 != value))
				{
					this._Feld2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string Feld3
		{
			get
			{
				return this._Feld3;
			}
			set
			{
				if ((this._Feld3 != value))
				{
					this._Feld3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string Feld4
		{
			get
			{
				return this._Feld4;
			}
			set
			{
				if ((this._Feld4 != value))
				{
					this._Feld4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				if ((this._Feld5 != value))
				{
					this._Feld5 = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Maps the local report table; it has no rowversion column, and its columns leave UpdateCheck
	/// at its default of Always.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_LocalReport")]
	public class GoodsUnicom_LocalReport
	{
		
		private long _Num;
		
		private string _BillType;
		
		private string _BillName;
		
		private System.Nullable<int> _BillSum;
		
		private System.Nullable<decimal> _BillQty;
		
		private System.Nullable<decimal> _BillTotal;
		
		private System.Nullable<decimal> _BillPayTotal;
		
		private string _Comment;
		
		public GoodsUnicom_LocalReport()
		{
		}
		
		/// <summary>
		/// With UpdateCheck at Always, an update from this class compares each column's original
		/// value in the WHERE clause, so a change to any of them by another writer causes a
		/// conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, AutoSync=AutoSync.Always)]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="NVarChar(100)")]
		public string BillType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillName", DbType="NVarChar(100)")]
		public string BillName
		{
			get
			{
				return this._BillName;
			}
			set
			{
				if ((this._BillName != value))
				{
					this._BillName = value;
				}
			}
		}
		
		/// <summary>
		/// BillSum is an Int column, distinct from the decimal quantity and total columns that
		/// follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillSum", DbType="Int")]
		public System.Nullable<int> BillSum
		{
			get
			{
				return this._BillSum;
			}
			set
			{
				if ((this._BillSum != value))
				{
					this._BillSum = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,2) keeps two digits after the point and up to 26 before it, so a quantity of
		/// 12.345 is stored with only two decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> BillQty
		{
			get
			{
				return this._BillQty;
			}
			set
			{
				// Nullable comparison in the guard treats null and 0 as different, so changing
				// BillQty from null to 0 stores the new value.
				if ((this._BillQty != value))
				{
					this._BillQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTotal", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> BillTotal
		{
			get
			{
				return this._BillTotal;
			}
			set
			{
				if ((this._BillTotal != value))
				{
					this._BillTotal = value;
				}
			}
		}
		
		/// <summary>
		/// BillPayTotal uses the same Decimal(28,2) scale as BillTotal, so both hold amounts to two
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillPayTotal", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> BillPayTotal
		{
			get
			{
				return this._BillPayTotal;
			}
			set
			{
				if ((this._BillPayTotal != value))
				{
					this._BillPayTotal = value;
				}
			}
		}
		
		/// <summary>
		/// Comment here is NVarChar(200), Unicode, while the employee Comment column is
		/// VarChar(200).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)")]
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
#pragma warning restore 1591
