/*
 * Maps each row of the dbo.Yapi_OrderBillIndex table to an object for LINQ to SQL, which reads
 * rows straight into the private fields named in each Storage setting. Every column is nullable in
 * both its database type and its C# type. No member is marked IsPrimaryKey, so LINQ to SQL treats
 * the table as read-only and raises an error if inserts, updates or deletes on it are submitted.
 * Setters assign only when the value differs and raise no change events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// The name carries the dbo schema, so generated queries name that schema explicitly instead of
	/// relying on the connection's default schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Yapi_OrderBillIndex")]
	public class Yapi_OrderBillIndex
	{
		
		/// <summary>
		/// Decimal(20,0) holds whole numbers of up to 20 digits, which fit in C# decimal; null
		/// stands for a NULL column.
		/// </summary>
		private System.Nullable<decimal> _orderid;
		
		private string _billcode;
		
		/// <summary>
		/// The date is held as text of up to 20 characters and nothing here checks its format. LINQ
		/// comparisons on it are string comparisons, so they sort by date only if every stored
		/// value uses the same fixed-width, largest-unit-first layout.
		/// </summary>
		private string _billdate;
		
		private System.Nullable<int> _STATUS;
		
		private System.Nullable<decimal> _TotalMoney;
		
		private System.Nullable<decimal> _TotalQty;
		
		private string _Comment;
		
		private string _explain;
		
		private string _BuyerComment;
		
		private string _SupplierComment;
		
		private System.Nullable<decimal> _buyerid;
		
		private System.Nullable<decimal> _supplierid;
		
		private System.Nullable<byte> _billtype;
		
		private System.Nullable<int> _SID;
		public Yapi_OrderBillIndex()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderid", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> orderid
		{
			get
			{
				return this._orderid;
			}
			set
			{
				// The inequality test skips the assignment when the value is unchanged. There is
				// no change notification, so LINQ to SQL can detect edits only by comparing
				// against a copy of the values it read.
				if ((this._orderid != value))
				{
					this._orderid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billcode", DbType="VarChar(100)")]
		public string billcode
		{
			get
			{
				return this._billcode;
			}
			set
			{
				if ((this._billcode != value))
				{
					this._billcode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billdate", DbType="VarChar(20)")]
		public string billdate
		{
			get
			{
				return this._billdate;
			}
			set
			{
				if ((this._billdate != value))
				{
					this._billdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="Int")]
		public System.Nullable<int> STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				if ((this._STATUS != value))
				{
					this._STATUS = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after, for example
		/// 12345678901234.0123456789.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalMoney
		{
			get
			{
				return this._TotalMoney;
			}
			set
			{
				if ((this._TotalMoney != value))
				{
					this._TotalMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalQty
		{
			get
			{
				return this._TotalQty;
			}
			set
			{
				if ((this._TotalQty != value))
				{
					this._TotalQty = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar is non-Unicode and capped at 256 characters here, so characters outside the
		/// database code page may be stored as substitutes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_explain", DbType="VarChar(256)")]
		public string explain
		{
			get
			{
				return this._explain;
			}
			set
			{
				if ((this._explain != value))
				{
					this._explain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyerComment", DbType="VarChar(256)")]
		public string BuyerComment
		{
			get
			{
				return this._BuyerComment;
			}
			set
			{
				if ((this._BuyerComment != value))
				{
					this._BuyerComment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierComment", DbType="VarChar(256)")]
		public string SupplierComment
		{
			get
			{
				return this._SupplierComment;
			}
			set
			{
				if ((this._SupplierComment != value))
				{
					this._SupplierComment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_buyerid", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> buyerid
		{
			get
			{
				return this._buyerid;
			}
			set
			{
				if ((this._buyerid != value))
				{
					this._buyerid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_supplierid", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> supplierid
		{
			get
			{
				return this._supplierid;
			}
			set
			{
				if ((this._supplierid != value))
				{
					this._supplierid = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so non-null values run from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billtype", DbType="TinyInt")]
		public System.Nullable<byte> billtype
		{
			get
			{
				return this._billtype;
			}
			set
			{
				if ((this._billtype != value))
				{
					this._billtype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SID", DbType="Int")]
		public System.Nullable<int> SID
		{
			get
			{
				return this._SID;
			}
			set
			{
				if ((this._SID != value))
				{
					this._SID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
