/*
 * Maps rows of dbo.TP_SA_Buy to plain objects for LINQ to SQL. Each private field backs one
 * column, named by the Storage setting of its ColumnAttribute, so rows that are read are written
 * into the fields directly rather than through the setters. No column is marked as a key, so a
 * DataContext can query these rows but will not insert, update or delete them. The class raises no
 * change notifications and holds no logic beyond storing values.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The name includes the dbo schema, and LINQ to SQL builds its SQL from this string, so
	/// renaming or moving the table means changing it here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TP_SA_Buy")]
	public class TP_SA_Buy
	{
		
		/// <summary>
		/// Nullable because the column allows NULL, so a SQL NULL arrives here as a missing value
		/// rather than as zero.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _zeroPriceqty;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private string _typeid;
		
		private System.Nullable<decimal> _ProtectTotal;
		
		private System.Nullable<decimal> _Advantagetotal;
		
		private System.Nullable<int> _xid;
		
		private string _usercode;
		
		private string _fullname;

        private string _timeType;

		public TP_SA_Buy()
		{
		}

		/// <summary>
		/// Decimal(24,10) holds up to 24 digits with 10 after the point, leaving 14 before it. A
		/// quantity such as 12345678901234.5 fits, but one with 15 integer digits does not fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// The lifted != compares nullable values. Null against null counts as equal and
				// skips the write, while null against 5 counts as different and stores 5.
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_zeroPriceqty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> zeroPriceqty
		{
			get
			{
				return this._zeroPriceqty;
			}
			set
			{
				if ((this._zeroPriceqty != value))
				{
					this._zeroPriceqty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxTotal
		{
			get
			{
				return this._TaxTotal;
			}
			set
			{
				if ((this._TaxTotal != value))
				{
					this._TaxTotal = value;
				}
			}
		}
		
		/// <summary>
		/// Strings are compared by value, so assigning an equal string held in a different instance
		/// leaves the field untouched.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProtectTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ProtectTotal
		{
			get
			{
				return this._ProtectTotal;
			}
			set
			{
				if ((this._ProtectTotal != value))
				{
					this._ProtectTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Advantagetotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Advantagetotal
		{
			get
			{
				return this._Advantagetotal;
			}
			set
			{
				if ((this._Advantagetotal != value))
				{
					this._Advantagetotal = value;
				}
			}
		}
		
		/// <summary>
		/// A row with NULL here leaves xid without a value, and reading .Value then throws, so read
		/// it through HasValue or GetValueOrDefault.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xid", DbType="Int")]
		public System.Nullable<int> xid
		{
			get
			{
				return this._xid;
			}
			set
			{
				if ((this._xid != value))
				{
					this._xid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usercode", DbType="VarChar(200)")]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
				if ((this._usercode != value))
				{
					this._usercode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fullname", DbType="VarChar(200)")]
		public string fullname
		{
			get
			{
				return this._fullname;
			}
			set
			{
				if ((this._fullname != value))
				{
					this._fullname = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_timeType", DbType = "VarChar(20)")]
        public string timeType
        {
            get
            {
                return this._timeType;
            }
            set
            {
                if ((this._timeType != value))
                {
                    this._timeType = value;
                }
            }
        }
	}
}
