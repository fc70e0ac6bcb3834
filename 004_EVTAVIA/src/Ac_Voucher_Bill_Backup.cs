/*
 * Maps each row of the dbo.Ac_Voucher_Bill_Backup table to one object through LINQ to SQL
 * attributes, with one private field and one public property per column. The ColumnAttribute on
 * each property names its backing field in Storage, so the library fills that field directly when
 * it loads a row, while other code goes through the properties. Every field is either a string or
 * a Nullable value, so a column holding SQL NULL comes back as null rather than as zero or a
 * default date. The class holds no logic, raises no change events and keeps no state beyond these
 * fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// No ColumnAttribute here sets IsPrimaryKey, so LINQ to SQL has no identity member for this
	/// type; the library can read and query these rows but will not submit inserts, updates or
	/// deletes for it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Voucher_Bill_Backup")]
	public class Ac_Voucher_Bill_Backup
	{
		
		private System.Nullable<decimal> _BillNumberId;
		
		private string _Summary;
		
		private string _STypeId;
		
		private string _ATypeId;
		
		private string _ATypeId2;
		
		private System.Nullable<int> _Fdc;
		
		private string _F_ExchId;
		
		private string _F_ExchIdFor;
		
		private System.Nullable<decimal> _FDebitTotal;
		
		private System.Nullable<decimal> _FDebitTotalFor;
		
		private System.Nullable<decimal> _FCreditTotal;
		
		private System.Nullable<decimal> _FCreditTotalFor;
		
		private System.Nullable<decimal> _ID;
		
		private System.Nullable<decimal> _OldID;
		
		private System.Nullable<int> _FCashFlowItem;
		
		private string _AscIds;
		
		private string _FSettleNo;
		
		private System.Nullable<int> _FSettleTypeID;
		
		/// <summary>
		/// Nothing in this class assigns this field, so it only gets a value when LINQ to SQL
		/// writes it through the Storage mapping on FSettleDate.
		/// </summary>
		private System.Nullable<System.DateTime> _FSettleDate;
		
		private string _FYear;
		
		private System.Nullable<int> _FPeriod;
		
		private string _Comment;
		
		private System.Nullable<int> _Cid;
		
		private System.Nullable<int> _RowNo;
		
		private System.Nullable<decimal> _Rate;
		
		private System.Nullable<int> _FAdc;
		
		/// <summary>
		/// Leaves every field at its default, so a new instance has null in all columns until
		/// properties are set.
		/// </summary>
		public Ac_Voucher_Bill_Backup()
		{
		}

		/// <summary>
		/// Decimal(18,0) has no fractional digits, so this column holds whole numbers of up to 18
		/// digits even though the property type is decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// The lifted != on Nullable treats two nulls as equal and null against a number as
				// different, so setting null over null or 5 over 5 skips the store; there is no
				// other side effect either way.
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary", DbType="VarChar(400)")]
		public string Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				// String != compares contents, not references, so an equal string built elsewhere
				// is not stored again; a null and an empty string count as different.
				if ((this._Summary != value))
				{
					this._Summary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeId", DbType="VarChar(50)")]
		public string STypeId
		{
			get
			{
				return this._STypeId;
			}
			set
			{
				if ((this._STypeId != value))
				{
					this._STypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeId", DbType="VarChar(50)")]
		public string ATypeId
		{
			get
			{
				return this._ATypeId;
			}
			set
			{
				if ((this._ATypeId != value))
				{
					this._ATypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeId2", DbType="VarChar(50)")]
		public string ATypeId2
		{
			get
			{
				return this._ATypeId2;
			}
			set
			{
				if ((this._ATypeId2 != value))
				{
					this._ATypeId2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fdc", DbType="Int")]
		public System.Nullable<int> Fdc
		{
			get
			{
				return this._Fdc;
			}
			set
			{
				if ((this._Fdc != value))
				{
					this._Fdc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_ExchId", DbType="VarChar(50)")]
		public string F_ExchId
		{
			get
			{
				return this._F_ExchId;
			}
			set
			{
				if ((this._F_ExchId != value))
				{
					this._F_ExchId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_ExchIdFor", DbType="VarChar(50)")]
		public string F_ExchIdFor
		{
			get
			{
				return this._F_ExchIdFor;
			}
			set
			{
				if ((this._F_ExchIdFor != value))
				{
					this._F_ExchIdFor = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and 14 before it, so 1234.5 is held as
		/// 1234.5000000000 and the largest whole part is 99999999999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDebitTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FDebitTotal
		{
			get
			{
				return this._FDebitTotal;
			}
			set
			{
				if ((this._FDebitTotal != value))
				{
					this._FDebitTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDebitTotalFor", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FDebitTotalFor
		{
			get
			{
				return this._FDebitTotalFor;
			}
			set
			{
				if ((this._FDebitTotalFor != value))
				{
					this._FDebitTotalFor = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCreditTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FCreditTotal
		{
			get
			{
				return this._FCreditTotal;
			}
			set
			{
				if ((this._FCreditTotal != value))
				{
					this._FCreditTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCreditTotalFor", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FCreditTotalFor
		{
			get
			{
				return this._FCreditTotalFor;
			}
			set
			{
				if ((this._FCreditTotalFor != value))
				{
					this._FCreditTotalFor = value;
				}
			}
		}
		
		/// <summary>
		/// Like BillNumberId and OldID, this is a Decimal(18,0) column read as a nullable decimal,
		/// and it is not marked as a key or as generated by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> OldID
		{
			get
			{
				return this._OldID;
			}
			set
			{
				if ((this._OldID != value))
				{
					this._OldID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCashFlowItem", DbType="Int")]
		public System.Nullable<int> FCashFlowItem
		{
			get
			{
				return this._FCashFlowItem;
			}
			set
			{
				if ((this._FCashFlowItem != value))
				{
					this._FCashFlowItem = value;
				}
			}
		}

		/// <summary>
		/// The setter does no length check, so a string longer than the 4000 characters declared in
		/// DbType is accepted here and only the database can reject it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIds", DbType="VarChar(4000)")]
		public string AscIds
		{
			get
			{
				return this._AscIds;
			}
			set
			{
				if ((this._AscIds != value))
				{
					this._AscIds = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FSettleNo", DbType="VarChar(200)")]
		public string FSettleNo
		{
			get
			{
				return this._FSettleNo;
			}
			set
			{
				if ((this._FSettleNo != value))
				{
					this._FSettleNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FSettleTypeID", DbType="Int")]
		public System.Nullable<int> FSettleTypeID
		{
			get
			{
				return this._FSettleTypeID;
			}
			set
			{
				if ((this._FSettleTypeID != value))
				{
					this._FSettleTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Read-only in code: with no setter, callers cannot change this value, and only the
		/// mapper's write to _FSettleDate through Storage supplies it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FSettleDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FSettleDate
		{
			get
			{
				return this._FSettleDate;
			}
		}
		
		/// <summary>
		/// The year is a VarChar(100) string, not a number, so comparisons on it follow string
		/// rules, where "9" sorts after "10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FYear", DbType="VarChar(100)")]
		public string FYear
		{
			get
			{
				return this._FYear;
			}
			set
			{
				if ((this._FYear != value))
				{
					this._FYear = value;
				}
			}
		}
		
		/// <summary>
		/// FPeriod, FSettleTypeID, FCashFlowItem, Cid and RowNo map Int columns as nullable int, so
		/// a missing value reads as null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPeriod", DbType="Int")]
		public System.Nullable<int> FPeriod
		{
			get
			{
				return this._FPeriod;
			}
			set
			{
				if ((this._FPeriod != value))
				{
					this._FPeriod = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cid", DbType="Int")]
		public System.Nullable<int> Cid
		{
			get
			{
				return this._Cid;
			}
			set
			{
				if ((this._Cid != value))
				{
					this._Cid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNo", DbType="Int")]
		public System.Nullable<int> RowNo
		{
			get
			{
				return this._RowNo;
			}
			set
			{
				if ((this._RowNo != value))
				{
					this._RowNo = value;
				}
			}
		}

		/// <summary>
		/// Shares the Decimal(24,10) scale of the four total columns, so a value such as
		/// 0.1234567891 keeps all ten fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this._Rate = value;
				}
			}
		}
		
		/// <summary>
		/// Last mapped column; a new column needs its own field, a property and a ColumnAttribute
		/// whose Storage names that field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAdc", DbType="Int")]
		public System.Nullable<int> FAdc
		{
			get
			{
				return this._FAdc;
			}
			set
			{
				if ((this._FAdc != value))
				{
					this._FAdc = value;
				}
			}
		}
	}
}
