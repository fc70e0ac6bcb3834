/*
 * Maps rows of dbo.GoodsUnicom_BillCode_Seed to objects through LINQ to SQL, keyed by the
 * database-generated _ID. Every column has UpdateCheck.Never, and DBTimesTamp is a rowversion
 * marked IsVersion, so optimistic concurrency rests on the key and that version alone. An update
 * whose stored version no longer matches touches no row, and SubmitChanges reports a change
 * conflict. Setters assign only changed values and raise no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillCode_Seed")]
	public class GoodsUnicom_BillCode_Seed
	{
		
		private int __ID;
		
		private string _BillType;
		
		private string _BillTypeID;
		
		private string _STypeID_;
		
		private string _KTypeID_;
		
		private string _ETypeID_;
		
		private string _BillDate;
		
		private decimal _Seed;
		
		private System.Data.Linq.Binary _DBTimesTamp;
		
		private string _Comment;
		
		public GoodsUnicom_BillCode_Seed()
		{
		}
		
		/// <summary>
		/// _ID is the primary key and an identity, so LINQ to SQL leaves it out of inserts and
		/// reads the generated value back; the bracketed Name makes SQL use the column name as a
		/// quoted identifier.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Storage="__ID", Name="[_ID]")]
		public int _ID
		{
			get
			{
				return this.__ID;
			}
			set
			{
				if ((this.__ID != value))
				{
					this.__ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string BillTypeID
		{
			get
			{
				return this._BillTypeID;
			}
			set
			{
				if ((this._BillTypeID != value))
				{
					this._BillTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				if ((this._STypeID_ != value))
				{
					this._STypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string KTypeID_
		{
			get
			{
				return this._KTypeID_;
			}
			set
			{
				if ((this._KTypeID_ != value))
				{
					this._KTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID_", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string ETypeID_
		{
			get
			{
				return this._ETypeID_;
			}
			set
			{
				if ((this._ETypeID_ != value))
				{
					this._ETypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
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
		
		/// <summary>
		/// Seed is a non-nullable whole-number decimal, so a new object starts at 0, and that 0 is
		/// what gets inserted unless a value is set first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seed", UpdateCheck=UpdateCheck.Never, DbType="Decimal(20,0) NOT NULL")]
		public decimal Seed
		{
			get
			{
				return this._Seed;
			}
			set
			{
				if ((this._Seed != value))
				{
					this._Seed = value;
				}
			}
		}
		
		/// <summary>
		/// The database sets DBTimesTamp on each write, and AutoSync.Always refreshes it after
		/// inserts and updates, so the object carries the version its next update needs; values
		/// assigned in code are never written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsVersion=true, Storage="_DBTimesTamp", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
			set
			{
				// Binary's != compares byte contents, so assigning an equal version is skipped.
				if ((this._DBTimesTamp != value))
				{
					this._DBTimesTamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", UpdateCheck=UpdateCheck.Never, DbType="NVarChar(500)")]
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
