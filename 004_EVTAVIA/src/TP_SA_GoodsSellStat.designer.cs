#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TP_SA_GoodsSellStat")]
	public class TP_SA_GoodsSellStat
	{
		
		private string _TypeID;
		
		private string _usercode;
		
		private string _fullname;
		
		private string _basicunit;
		
		private System.Nullable<int> _isgift;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private System.Nullable<decimal> _CostTotal;
		
		private System.Nullable<decimal> _ProtectTotal;
		
		private System.Nullable<decimal> _Advantagetotal;
		
		private System.Nullable<decimal> _ShareFee;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private System.Nullable<int> _xid;
		
		private string _timeType;

		public TP_SA_GoodsSellStat()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="VarChar(200)")]
		public string TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this._TypeID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_basicunit", DbType="VarChar(200)")]
		public string basicunit
		{
			get
			{
				return this._basicunit;
			}
			set
			{
				if ((this._basicunit != value))
				{
					this._basicunit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isgift", DbType="Int")]
		public System.Nullable<int> isgift
		{
			get
			{
				return this._isgift;
			}
			set
			{
				if ((this._isgift != value))
				{
					this._isgift = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				if ((this._SaleTotal != value))
				{
					this._SaleTotal = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CostTotal
		{
			get
			{
				return this._CostTotal;
			}
			set
			{
				if ((this._CostTotal != value))
				{
					this._CostTotal = value;
				}
			}
		}

        [Column(Storage = "_ProtectTotal", DbType = "Decimal(24,10)")]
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

        [Column(Storage = "_Advantagetotal", DbType = "Decimal(24,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareFee", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ShareFee
		{
			get
			{
				return this._ShareFee;
			}
			set
			{
				if ((this._ShareFee != value))
				{
					this._ShareFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timeType", DbType="VarChar(20)")]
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
#pragma warning restore 1591
