/*
 * Maps each row of dbo.GoodsUnicom_BatchBillIndex to an object for LINQ to SQL. The columns are a
 * bill number, user fields, three ID/name pairs, a handling date, bill type, name, date and code,
 * the integers CheckTime and Deleted, Say and a comment. LINQ to SQL loads and saves through the
 * private Storage fields, while the public setters assign only on change and raise no events. Num
 * is a database-generated identity, and BillNumberID is the only other column declared NOT NULL.
 * SQL DateTime and Int columns become Nullable values, whose setters use lifted comparison.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BatchBillIndex")]
	public class GoodsUnicom_BatchBillIndex
	{
		private int _Num;
		private string _BillNumberID;
		private string _UserTypeID;
		private string _UserName;
		private string _BTypeID_;
		private string _BTypeName;
		private string _KTypeID_;
		private string _KTypeName;
		private string _ETypeID_;
		private string _ETypeName;
		private System.Nullable<System.DateTime> _HandleDate;
		private string _BillType;
		private string _BillName;
		private string _BillDate;
		private string _BillCode;
		private System.Nullable<int> _CheckTime;
		private string _Say;
		private System.Nullable<int> _Deleted;
		private string _Comment;
		public GoodsUnicom_BatchBillIndex()
		{
		}
		/// <summary>
		/// IsDbGenerated with AutoSync.Always keeps Num out of inserts and copies the server's
		/// identity back into _Num after every submit, replacing anything assigned earlier.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, AutoSync = AutoSync.Always)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if (((this._Num == value) != true))
				{
					this._Num = value;
				}
			}
		}
		/// <summary>
		/// A new object starts with null here, and the column rejects nulls, so BillNumberID must
		/// be set before a new row is submitted or the database refuses the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if (((this._BillNumberID == value) != true))
				{
					this._BillNumberID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="VarChar(100)", CanBeNull=true)]
		public string UserTypeID
		{
			get
			{
				return this._UserTypeID;
			}
			set
			{
				if (((this._UserTypeID == value) != true))
				{
					this._UserTypeID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100)", CanBeNull=true)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if (((this._UserName == value) != true))
				{
					this._UserName = value;
				}
			}
		}
		/// <summary>
		/// The B, K and E columns come in ID/name pairs, and nothing in this class links an ID to
		/// its name, so setting one member of a pair leaves the other as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID_", DbType="NVarChar(100)", CanBeNull=true)]
		public string BTypeID_
		{
			get
			{
				return this._BTypeID_;
			}
			set
			{
				if (((this._BTypeID_ == value) != true))
				{
					this._BTypeID_ = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeName", DbType="NVarChar(200)", CanBeNull=true)]
		public string BTypeName
		{
			get
			{
				return this._BTypeName;
			}
			set
			{
				if (((this._BTypeName == value) != true))
				{
					this._BTypeName = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="NVarChar(100)", CanBeNull=true)]
		public string KTypeID_
		{
			get
			{
				return this._KTypeID_;
			}
			set
			{
				if (((this._KTypeID_ == value) != true))
				{
					this._KTypeID_ = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeName", DbType="NVarChar(100)", CanBeNull=true)]
		public string KTypeName
		{
			get
			{
				return this._KTypeName;
			}
			set
			{
				if (((this._KTypeName == value) != true))
				{
					this._KTypeName = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID_", DbType="NVarChar(100)", CanBeNull=true)]
		public string ETypeID_
		{
			get
			{
				return this._ETypeID_;
			}
			set
			{
				if (((this._ETypeID_ == value) != true))
				{
					this._ETypeID_ = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeName", DbType="NVarChar(100)", CanBeNull=true)]
		public string ETypeName
		{
			get
			{
				return this._ETypeName;
			}
			set
			{
				if (((this._ETypeName == value) != true))
				{
					this._ETypeName = value;
				}
			}
		}
		/// <summary>
		/// LINQ to SQL writes the Storage field directly when loading. A new object leaves it null
		/// until a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandleDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> HandleDate
		{
			get
			{
				return this._HandleDate;
			}
			set
			{
				// Lifted != on Nullable<DateTime> treats two nulls as equal and treats null
				// against any date as different, so clearing a set date does store null.
				if ((this._HandleDate != value))
				{
					this._HandleDate = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(100)", CanBeNull=true)]
		public string BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if (((this._BillType == value) != true))
				{
					this._BillType = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillName", DbType="VarChar(100)", CanBeNull=true)]
		public string BillName
		{
			get
			{
				return this._BillName;
			}
			set
			{
				if (((this._BillName == value) != true))
				{
					this._BillName = value;
				}
			}
		}
		/// <summary>
		/// BillDate is text in a VarChar(100) column, not a DateTime like HandleDate, so the
		/// database compares it character by character; for example, '9' sorts after '10'.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="VarChar(100)", CanBeNull=true)]
		public string BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if (((this._BillDate == value) != true))
				{
					this._BillDate = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(300)", CanBeNull=true)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if (((this._BillCode == value) != true))
				{
					this._BillCode = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckTime", DbType="Int")]
		public System.Nullable<int> CheckTime
		{
			get
			{
				return this._CheckTime;
			}
			set
			{
				// This uses the same lifted comparison as HandleDate, where 0 and null count as
				// different, so assigning 0 over a null CheckTime stores 0.
				if ((this._CheckTime != value))
				{
					this._CheckTime = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="VarChar(200)", CanBeNull=true)]
		public string Say
		{
			get
			{
				return this._Say;
			}
			set
			{
				if (((this._Say == value) != true))
				{
					this._Say = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
		public System.Nullable<int> Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				// Deleted is a nullable Int rather than a bit column, so it can hold any integer
				// or null; no member of this class reads or interprets its value.
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)", CanBeNull=true)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// Comment is NVarChar(200), so unlike the VarChar bill fields it keeps Unicode
				// text; the database, not the setter, enforces the 200-character limit.
				if (((this._Comment == value) != true))
				{
					this._Comment = value;
				}
			}
		}
	}
}
