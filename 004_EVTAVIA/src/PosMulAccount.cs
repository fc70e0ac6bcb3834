/*
 * LINQ to SQL mapping for dbo.PosMulAccount, where each row links a bill number id to a payment
 * style, an optional total, an optional VIP card id, a comment and a required paid amount. The
 * setters store a changed value without raising notifications. The ID column is filled in by the
 * database, and it is not the primary key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosMulAccount")]
	public class PosMulAccount
	{
		
		/// <summary>
		/// AutoSync.Always has LINQ to SQL read this database-generated value back after both
		/// inserts and updates.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// NOT NULL, so an unset value is saved as 0.
		/// </summary>
		private int _BillNumberId;
		
		private System.Nullable<int> _ATypeID;
		
		private string _PayStyle;
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point, leaving 14 before it; null is allowed,
		/// unlike paymoney.
		/// </summary>
		private System.Nullable<decimal> _ATotal;
		
		private System.Nullable<int> _VipCardID;
		
		private string _Comment;
		
		/// <summary>
		/// NOT NULL, so a new object that never gets a value is stored as 0m.
		/// </summary>
		private decimal _paymoney;
		
		public PosMulAccount()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, AutoSync=AutoSync.Always)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Int NOT NULL")]
		public int BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID", DbType="Int")]
		public System.Nullable<int> ATypeID
		{
			get
			{
				return this._ATypeID;
			}
			set
			{
				if ((this._ATypeID != value))
				{
					this._ATypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayStyle", DbType="VarChar(200)")]
		public string PayStyle
		{
			get
			{
				return this._PayStyle;
			}
			set
			{
				// The setter does not check the 200-character column limit; overlong text is only
				// met when the row is written.
				if ((this._PayStyle != value))
				{
					this._PayStyle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ATotal
		{
			get
			{
				return this._ATotal;
			}
			set
			{
				// Nullable decimals compare by value, so 1.0 and 1.00 count as equal and the
				// assignment is skipped.
				if ((this._ATotal != value))
				{
					this._ATotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="Int")]
		public System.Nullable<int> VipCardID
		{
			get
			{
				return this._VipCardID;
			}
			set
			{
				if ((this._VipCardID != value))
				{
					this._VipCardID = value;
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
				// The setter does not enforce the 500-character column limit.
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paymoney", DbType="Decimal(24,10) NOT NULL")]
		public decimal paymoney
		{
			get
			{
				return this._paymoney;
			}
			set
			{
				if ((this._paymoney != value))
				{
					this._paymoney = value;
				}
			}
		}
	}
}
