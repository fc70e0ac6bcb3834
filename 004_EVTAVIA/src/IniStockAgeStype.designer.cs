#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IniStockAgeStype")]
	public class IniStockAgeStype
	{
		
		private int _ID;

        private string _KtypeID;
		
		private string _PtypeID;
		
		private string _InStockDate;
		
		private System.Nullable<decimal> _StockAge;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Total;
		
		
		public IniStockAgeStype()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeID", DbType="VarChar(50)")]
        public string KtypeID
        {
			get
			{
				return this._KtypeID;
			}
			set
			{
				if ((this._KtypeID != value))
				{
					this._KtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InStockDate", DbType="VarChar(50)")]
		public string InStockDate
		{
			get
			{
				return this._InStockDate;
			}
			set
			{
				if ((this._InStockDate != value))
				{
					this._InStockDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAge", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> StockAge
		{
			get
			{
				return this._StockAge;
			}
			set
			{
				if ((this._StockAge != value))
				{
					this._StockAge = value;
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
	}
}
#pragma warning restore 1591
