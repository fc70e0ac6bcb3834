/*
 * Maps three SQL Server tables onto plain classes for LINQ to SQL, so a DataContext can read rows
 * into objects and turn property access in queries into column references. Each class carries a
 * TableAttribute naming its table, and each property carries a ColumnAttribute giving the backing
 * field and the column's SQL type. The classes share no state and hold no references to each
 * other. The bill-type and column-id numbers they have in common are ordinary integers, so any
 * joins between the tables must be written in the queries that use them. No class implements a
 * change-notification interface, so LINQ to SQL finds edits by comparing each object with the
 * snapshot it took when the row was loaded.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
namespace EVTAVIA
{
	/// <summary>
	/// No member of this class is marked IsPrimaryKey, so LINQ to SQL can return its rows from
	/// queries but will not insert, update or delete them through SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Custom_BillIndex")]
	public class Custom_BillIndex
	{
		
		/// <summary>
		/// Nullable because the Int column allows NULL; a database NULL arrives here as null rather
		/// than 0.
		/// </summary>
		private System.Nullable<int> _BillId;
		
		private System.Nullable<int> _BillType;
		
		/// <summary>
		/// String fields hold VarChar(500) columns, which are non-Unicode, so characters outside
		/// the column's code page may not come back as they were written.
		/// </summary>
		private string _SysDiy1_head;
		
		private string _SysDiy2_head;
		
		private string _SysDiy3_head;
		
		private string _SysDiy4_head;
		
		private string _SysDiy5_head;
		
		/// <summary>
		/// Decimal fields back Decimal(24,10) columns: 24 digits in all, 10 of them after the
		/// point.
		/// </summary>
		private System.Nullable<decimal> _SysDiy6_head;
		
		private System.Nullable<decimal> _SysDiy7_head;
		
		private System.Nullable<decimal> _SysDiy8_head;
		
		private System.Nullable<decimal> _SysDiy9_head;
		
		private System.Nullable<decimal> _SysDiy10_head;
		
		private string _SysDiy11_head;
		
		private string _SysDiy12_head;
		
		private string _SysDiy13_head;
		
		private string _SysDiy14_head;
		
		private string _SysDiy15_head;
		
		private string _SysDiy16_head;
		
		private string _SysDiy17_head;
		
		private string _SysDiy18_head;
		
		private string _SysDiy19_head;
		
		private string _SysDiy20_head;
		
		private string _SysDiy21_head;
		
		private string _SysDiy22_head;
		
		private string _SysDiy23_head;
		
		private string _SysDiy24_head;
		
		private string _SysDiy25_head;
		
		private string _SysDiy26_head;
		
		private System.Nullable<decimal> _SysDiy27_head;
		
		private System.Nullable<decimal> _SysDiy28_head;
		
		private System.Nullable<decimal> _SysDiy29_head;
		
		private System.Nullable<decimal> _SysDiy30_head;
		
		private System.Nullable<decimal> _SysDiy31_head;
		
		/// <summary>
		/// Filled only by LINQ to SQL through the Storage mapping, because the public property has
		/// no setter.
		/// </summary>
		private System.Nullable<System.DateTime> _SysDiy32_head;
		
		/// <summary>
		/// LINQ to SQL creates each row object through this parameterless constructor and then
		/// fills its fields, so the constructor must stay public and take no arguments.
		/// </summary>
		public Custom_BillIndex()
		{
		}
		
		/// <summary>
		/// Storage names the private field, so LINQ to SQL writes loaded values straight into
		/// _BillId without going through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillId", DbType="Int")]
		public System.Nullable<int> BillId
		{
			get
			{
				return this._BillId;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null as different
				// from 0, so assigning the current value leaves the field untouched.
				if ((this._BillId != value))
				{
					this._BillId = value;
				}
			}
		}
		
		/// <summary>
		/// The same integer appears in Custom_Column_BillDetail.BillType, but no association
		/// attribute links the two classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy1_head", DbType="VarChar(500)")]
		public string SysDiy1_head
		{
			get
			{
				return this._SysDiy1_head;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal but different
				// string instance changes nothing, while a change of case does count as a change.
				if ((this._SysDiy1_head != value))
				{
					this._SysDiy1_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy2_head", DbType="VarChar(500)")]
		public string SysDiy2_head
		{
			get
			{
				return this._SysDiy2_head;
			}
			set
			{
				if ((this._SysDiy2_head != value))
				{
					this._SysDiy2_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy3_head", DbType="VarChar(500)")]
		public string SysDiy3_head
		{
			get
			{
				return this._SysDiy3_head;
			}
			set
			{
				if ((this._SysDiy3_head != value))
				{
					this._SysDiy3_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy4_head", DbType="VarChar(500)")]
		public string SysDiy4_head
		{
			get
			{
				return this._SysDiy4_head;
			}
			set
			{
				if ((this._SysDiy4_head != value))
				{
					this._SysDiy4_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy5_head", DbType="VarChar(500)")]
		public string SysDiy5_head
		{
			get
			{
				return this._SysDiy5_head;
			}
			set
			{
				if ((this._SysDiy5_head != value))
				{
					this._SysDiy5_head = value;
				}
			}
		}
		
		/// <summary>
		/// With precision 24 and scale 10, at most 14 digits fit before the point. For example,
		/// 12345678901234.5 fits, but 123456789012345 has 15 integer digits and is too large for
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy6_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy6_head
		{
			get
			{
				return this._SysDiy6_head;
			}
			set
			{
				if ((this._SysDiy6_head != value))
				{
					this._SysDiy6_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy7_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy7_head
		{
			get
			{
				return this._SysDiy7_head;
			}
			set
			{
				if ((this._SysDiy7_head != value))
				{
					this._SysDiy7_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy8_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy8_head
		{
			get
			{
				return this._SysDiy8_head;
			}
			set
			{
				if ((this._SysDiy8_head != value))
				{
					this._SysDiy8_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy9_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy9_head
		{
			get
			{
				return this._SysDiy9_head;
			}
			set
			{
				if ((this._SysDiy9_head != value))
				{
					this._SysDiy9_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy10_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy10_head
		{
			get
			{
				return this._SysDiy10_head;
			}
			set
			{
				if ((this._SysDiy10_head != value))
				{
					this._SysDiy10_head = value;
				}
			}
		}
		
		/// <summary>
		/// SysDiy11_head to SysDiy26_head are again VarChar(500) strings, which follow the same
		/// rules as SysDiy1_head to SysDiy5_head.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy11_head", DbType="VarChar(500)")]
		public string SysDiy11_head
		{
			get
			{
				return this._SysDiy11_head;
			}
			set
			{
				if ((this._SysDiy11_head != value))
				{
					this._SysDiy11_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy12_head", DbType="VarChar(500)")]
		public string SysDiy12_head
		{
			get
			{
				return this._SysDiy12_head;
			}
			set
			{
				if ((this._SysDiy12_head != value))
				{
					this._SysDiy12_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy13_head", DbType="VarChar(500)")]
		public string SysDiy13_head
		{
			get
			{
				return this._SysDiy13_head;
			}
			set
			{
				if ((this._SysDiy13_head != value))
				{
					this._SysDiy13_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy14_head", DbType="VarChar(500)")]
		public string SysDiy14_head
		{
			get
			{
				return this._SysDiy14_head;
			}
			set
			{
				if ((this._SysDiy14_head != value))
				{
					this._SysDiy14_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy15_head", DbType="VarChar(500)")]
		public string SysDiy15_head
		{
			get
			{
				return this._SysDiy15_head;
			}
			set
			{
				if ((this._SysDiy15_head != value))
				{
					this._SysDiy15_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy16_head", DbType="VarChar(500)")]
		public string SysDiy16_head
		{
			get
			{
				return this._SysDiy16_head;
			}
			set
			{
				if ((this._SysDiy16_head != value))
				{
					this._SysDiy16_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy17_head", DbType="VarChar(500)")]
		public string SysDiy17_head
		{
			get
			{
				return this._SysDiy17_head;
			}
			set
			{
				if ((this._SysDiy17_head != value))
				{
					this._SysDiy17_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy18_head", DbType="VarChar(500)")]
		public string SysDiy18_head
		{
			get
			{
				return this._SysDiy18_head;
			}
			set
			{
				if ((this._SysDiy18_head != value))
				{
					this._SysDiy18_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy19_head", DbType="VarChar(500)")]
		public string SysDiy19_head
		{
			get
			{
				return this._SysDiy19_head;
			}
			set
			{
				if ((this._SysDiy19_head != value))
				{
					this._SysDiy19_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy20_head", DbType="VarChar(500)")]
		public string SysDiy20_head
		{
			get
			{
				return this._SysDiy20_head;
			}
			set
			{
				if ((this._SysDiy20_head != value))
				{
					this._SysDiy20_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy21_head", DbType="VarChar(500)")]
		public string SysDiy21_head
		{
			get
			{
				return this._SysDiy21_head;
			}
			set
			{
				if ((this._SysDiy21_head != value))
				{
					this._SysDiy21_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy22_head", DbType="VarChar(500)")]
		public string SysDiy22_head
		{
			get
			{
				return this._SysDiy22_head;
			}
			set
			{
				if ((this._SysDiy22_head != value))
				{
					this._SysDiy22_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy23_head", DbType="VarChar(500)")]
		public string SysDiy23_head
		{
			get
			{
				return this._SysDiy23_head;
			}
			set
			{
				if ((this._SysDiy23_head != value))
				{
					this._SysDiy23_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy24_head", DbType="VarChar(500)")]
		public string SysDiy24_head
		{
			get
			{
				return this._SysDiy24_head;
			}
			set
			{
				if ((this._SysDiy24_head != value))
				{
					this._SysDiy24_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy25_head", DbType="VarChar(500)")]
		public string SysDiy25_head
		{
			get
			{
				return this._SysDiy25_head;
			}
			set
			{
				if ((this._SysDiy25_head != value))
				{
					this._SysDiy25_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy26_head", DbType="VarChar(500)")]
		public string SysDiy26_head
		{
			get
			{
				return this._SysDiy26_head;
			}
			set
			{
				if ((this._SysDiy26_head != value))
				{
					this._SysDiy26_head = value;
				}
			}
		}
		
		/// <summary>
		/// SysDiy27_head to SysDiy31_head return to the Decimal(24,10) mapping used by SysDiy6_head
		/// to SysDiy10_head.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy27_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy27_head
		{
			get
			{
				return this._SysDiy27_head;
			}
			set
			{
				if ((this._SysDiy27_head != value))
				{
					this._SysDiy27_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy28_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy28_head
		{
			get
			{
				return this._SysDiy28_head;
			}
			set
			{
				if ((this._SysDiy28_head != value))
				{
					this._SysDiy28_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy29_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy29_head
		{
			get
			{
				return this._SysDiy29_head;
			}
			set
			{
				if ((this._SysDiy29_head != value))
				{
					this._SysDiy29_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy30_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy30_head
		{
			get
			{
				return this._SysDiy30_head;
			}
			set
			{
				if ((this._SysDiy30_head != value))
				{
					this._SysDiy30_head = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy31_head", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SysDiy31_head
		{
			get
			{
				return this._SysDiy31_head;
			}
			set
			{
				if ((this._SysDiy31_head != value))
				{
					this._SysDiy31_head = value;
				}
			}
		}
		
		/// <summary>
		/// This property has only a getter, so application code cannot assign SysDiy32_head. LINQ
		/// to SQL still loads it from the DateTime column through the Storage field, and a NULL
		/// column reads as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysDiy32_head", DbType="DateTime")]
		public System.Nullable<System.DateTime> SysDiy32_head
		{
			get
			{
				return this._SysDiy32_head;
			}
		}
	}
	
	/// <summary>
	/// Custom_Column is the only class here with a primary key, so it is the only one that LINQ to
	/// SQL tracks for inserts, updates and deletes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Custom_Column")]
	public class Custom_Column
	{
		
		private int _id;
		
		private string _ColumnName;
		
		private System.Nullable<int> _ColumnType;
		
		private string _Comment;
		
		public Custom_Column()
		{
		}
		
		/// <summary>
		/// IDENTITY plus IsDbGenerated means SQL Server assigns id when a row is inserted.
		/// AutoSync.Always makes LINQ to SQL read the stored value back into _id after each insert
		/// or update, so any value set before insert is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			// id is the identity key, so changing it on a tracked object is something LINQ to SQL
			// does not permit for primary-key members.
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		/// <summary>
		/// Values are stored in a VarChar(100) column, which is a tighter limit than the 500
		/// characters used by the bill index fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnName", DbType="VarChar(100)")]
		public string ColumnName
		{
			get
			{
				return this._ColumnName;
			}
			set
			{
				if ((this._ColumnName != value))
				{
					this._ColumnName = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int, so a row with no type reads as null; the meaning of each number is not
		/// defined here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnType", DbType="Int")]
		public System.Nullable<int> ColumnType
		{
			get
			{
				return this._ColumnType;
			}
			set
			{
				if ((this._ColumnType != value))
				{
					this._ColumnType = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) text. The property's name matches a column name, not any comment syntax.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(200)")]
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
	/// Like Custom_BillIndex, this class has no IsPrimaryKey member, so LINQ to SQL can query its
	/// rows but not change them through SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Custom_Column_BillDetail")]
	public class Custom_Column_BillDetail
	{
		
		private System.Nullable<int> _BillType;
		
		/// <summary>
		/// A plain nullable int with no association attribute, so reaching the matching
		/// Custom_Column row needs an explicit join on Custom_Column.id.
		/// </summary>
		private System.Nullable<int> _CustomColumnId;
		
		private string _Label;
		
		/// <summary>
		/// IsVisible and IsRequired are mapped as nullable ints rather than bools, so code must
		/// treat null, 0 and any other number as separate cases.
		/// </summary>
		private System.Nullable<int> _IsVisible;
		
		private System.Nullable<int> _IsRequired;
		
		/// <summary>
		/// A char is never null, so on a new object it holds '\0' until it is assigned.
		/// </summary>
		private char _InOut;
		
		public Custom_Column_BillDetail()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomColumnId", DbType="Int")]
		public System.Nullable<int> CustomColumnId
		{
			get
			{
				return this._CustomColumnId;
			}
			set
			{
				if ((this._CustomColumnId != value))
				{
					this._CustomColumnId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="VarChar(200)")]
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				if ((this._Label != value))
				{
					this._Label = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible", DbType="Int")]
		public System.Nullable<int> IsVisible
		{
			get
			{
				return this._IsVisible;
			}
			set
			{
				if ((this._IsVisible != value))
				{
					this._IsVisible = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="Int")]
		public System.Nullable<int> IsRequired
		{
			get
			{
				return this._IsRequired;
			}
			set
			{
				if ((this._IsRequired != value))
				{
					this._IsRequired = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL matches the non-nullable char: each row yields exactly one character,
		/// and a database NULL cannot be loaded into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOut", DbType="Char(1) NOT NULL")]
		public char InOut
		{
			get
			{
				return this._InOut;
			}
			set
			{
				if ((this._InOut != value))
				{
					this._InOut = value;
				}
			}
		}
	}
}
