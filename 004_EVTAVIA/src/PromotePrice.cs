/*
 * Maps rows of dbo.PromotePrice for LINQ to SQL: a promotional price with several string type IDs,
 * a nullable date range and a write date. Most columns have a getter and a change-only setter.
 * StartDate, EndDate and WriteDate have getters alone, so only LINQ to SQL can give them values,
 * by writing straight into their Storage fields when it reads a row; code outside the class that
 * builds a new PromotePrice cannot set them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromotePrice")]
	public class PromotePrice
	{
		
		private int _PromoteId;
		
		private string _PtypeId;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<decimal> _PromotePrice1;
		
		private string _EtypeId;
		
		private System.Nullable<System.DateTime> _WriteDate;
		
		private string _BtypeId;
		
		private string _KtypeId;

        #region 扩展属性
        public PromotePrice()
        {
       
        }
        #endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_PromoteId", DbType="Int NOT NULL IDENTITY")]
		public int PromoteId
		{
			get
			{
				return this._PromoteId;
			}
			set
			{
				if ((this._PromoteId != value))
				{
					this._PromoteId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
		}
		
		/// <summary>
		/// The trailing 1 keeps this member's name apart from the class name PromotePrice, which C#
		/// forbids for members, and Name maps it back to the PromotePrice column. Decimal(24,10)
		/// keeps 10 decimal places and leaves 14 digits before the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotePrice1", Name="PromotePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> PromotePrice1
		{
			get
			{
				return this._PromotePrice1;
			}
			set
			{
				// The lifted != treats two nulls as equal and treats null and any number as
				// different, so setting null over 5 assigns, but setting null over null does not.
				if ((this._PromotePrice1 != value))
				{
					this._PromotePrice1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeId", DbType="VarChar(50)")]
		public string EtypeId
		{
			get
			{
				return this._EtypeId;
			}
			set
			{
				if ((this._EtypeId != value))
				{
					this._EtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WriteDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> WriteDate
		{
			get
			{
				return this._WriteDate;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(50)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}
    }
}
