/*
 * Maps each row of the database table dbo.Belrator_BillCode_Seed to one object through LINQ to SQL
 * attributes, so a DataContext can query, insert and update rows as instances of this class. Each
 * public property reads and writes a private backing field named in its Column attribute's
 * Storage, which lets LINQ to SQL fill the field directly when it materializes a row. The setters
 * store a value only when it differs from the current one and raise no change events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BillCode_Seed")]
	public class Belrator_BillCode_Seed
	{
    private int __ID;
		private string _BillType;
		private string _BillTypeID;
		private string _STypeID_;
		private string _KTypeID_;
		private string _ETypeID_;
		private string _BillDate;
		private decimal _Seed;
		private string _Comment;
		
		public Belrator_BillCode_Seed()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.Always makes LINQ to
		/// SQL read it back into the object after each insert or update. The Name is bracketed
		/// because the column name itself starts with an underscore.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="__ID", Name="[_ID]", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID_", DbType="VarChar(100)")]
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
		
		/// <summary>
		/// The date column holds VarChar text, so values pass through as strings with no date
		/// parsing or conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="VarChar(100)")]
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
		/// Decimal(18,0) keeps no fractional digits, and the column is NOT NULL, so an unset object
		/// still writes 0, the decimal default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seed", DbType="Decimal(18,0) NOT NULL")]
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
		/// Unlike the other text columns, this one is NVarChar, so it keeps Unicode characters, up
		/// to 500 of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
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
