#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AssetIncChangeBill")]
	public class AssetIncChangeBill
	{
		private int _Id;
		
		private string _TypeId;
		
		private string _Parid;
		
		private string _AcAsTypeid;
		
		private string _AcAsUserCode;
		
		private string _AcAsFullName;
		
		private System.DateTime _BillDate;
		
		private string _BillCode;
		
		private string _Stypeid;
		
		private string _ChangeReasonID;
		
		private string _ETypeId;
		
		private string _DTypeId;
		
		private System.Nullable<int> _CID;
		
		private System.Nullable<decimal> _Rate;
		
		private System.Nullable<int> _BusinessTypeId;
		
		private string _BtypeId;
		
		private System.Nullable<decimal> _OldF_Total;
		
		private System.Nullable<decimal> _OldTotal;
		
		private System.Nullable<decimal> _OldNetValue;
		
		private System.Nullable<decimal> _OldRate;
		
		private System.Nullable<decimal> _OldDepTotal;
		
		private System.Nullable<decimal> _OldDevalueReady;
		
		private System.Nullable<decimal> _OldNetSalvage;
		
		private System.Nullable<decimal> _F_Total;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<decimal> _DepTotal;
		
		private System.Nullable<decimal> _NetValue;
		
		private System.Nullable<decimal> _F_TotalDif;
		
		private System.Nullable<decimal> _TotalDif;
		
		private System.Nullable<decimal> _DepTotalDif;
		
		private System.Nullable<decimal> _NetValueDif;
		
		private System.Nullable<decimal> _IxveRixMaxNumber;
		
		private System.Nullable<int> _Draft;
		
		private System.Nullable<int> _DELETE;
		
		private System.Nullable<int> _AssetsState;
		
		public AssetIncChangeBill()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Id", DbType="Int NOT NULL IDENTITY")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="VarChar(50)")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parid", DbType="VarChar(50)")]
		public string Parid
		{
			get
			{
				return this._Parid;
			}
			set
			{
				if ((this._Parid != value))
				{
					this._Parid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsTypeid", DbType="VarChar(50)")]
		public string AcAsTypeid
		{
			get
			{
				return this._AcAsTypeid;
			}
			set
			{
				if ((this._AcAsTypeid != value))
				{
					this._AcAsTypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsUserCode", DbType="VarChar(200)")]
		public string AcAsUserCode
		{
			get
			{
				return this._AcAsUserCode;
			}
			set
			{
				if ((this._AcAsUserCode != value))
				{
					this._AcAsUserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsFullName", DbType="VarChar(200)")]
		public string AcAsFullName
		{
			get
			{
				return this._AcAsFullName;
			}
			set
			{
				if ((this._AcAsFullName != value))
				{
					this._AcAsFullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_BillCode", DbType="VarChar(200) NOT NULL")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeReasonID", DbType="VarChar(50)")]
		public string ChangeReasonID
		{
			get
			{
				return this._ChangeReasonID;
			}
			set
			{
				if ((this._ChangeReasonID != value))
				{
					this._ChangeReasonID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeId", DbType="VarChar(50)")]
		public string ETypeId
		{
			get
			{
				return this._ETypeId;
			}
			set
			{
				if ((this._ETypeId != value))
				{
					this._ETypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeId", DbType="VarChar(50)")]
		public string DTypeId
		{
			get
			{
				return this._DTypeId;
			}
			set
			{
				if ((this._DTypeId != value))
				{
					this._DTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", DbType="Int")]
		public System.Nullable<int> CID
		{
			get
			{
				return this._CID;
			}
			set
			{
				if ((this._CID != value))
				{
					this._CID = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessTypeId", DbType="Int")]
		public System.Nullable<int> BusinessTypeId
		{
			get
			{
				return this._BusinessTypeId;
			}
			set
			{
				if ((this._BusinessTypeId != value))
				{
					this._BusinessTypeId = value;
				}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldF_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldF_Total
		{
			get
			{
				return this._OldF_Total;
			}
			set
			{
				if ((this._OldF_Total != value))
				{
					this._OldF_Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldTotal
		{
			get
			{
				return this._OldTotal;
			}
			set
			{
				if ((this._OldTotal != value))
				{
					this._OldTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldNetValue", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldNetValue
		{
			get
			{
				return this._OldNetValue;
			}
			set
			{
				if ((this._OldNetValue != value))
				{
					this._OldNetValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldRate
		{
			get
			{
				return this._OldRate;
			}
			set
			{
				if ((this._OldRate != value))
				{
					this._OldRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDepTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldDepTotal
		{
			get
			{
				return this._OldDepTotal;
			}
			set
			{
				if ((this._OldDepTotal != value))
				{
					this._OldDepTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDevalueReady", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldDevalueReady
		{
			get
			{
				return this._OldDevalueReady;
			}
			set
			{
				if ((this._OldDevalueReady != value))
				{
					this._OldDevalueReady = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldNetSalvage", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldNetSalvage
		{
			get
			{
				return this._OldNetSalvage;
			}
			set
			{
				if ((this._OldNetSalvage != value))
				{
					this._OldNetSalvage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> F_Total
		{
			get
			{
				return this._F_Total;
			}
			set
			{
				if ((this._F_Total != value))
				{
					this._F_Total = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DepTotal
		{
			get
			{
				return this._DepTotal;
			}
			set
			{
				if ((this._DepTotal != value))
				{
					this._DepTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetValue", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NetValue
		{
			get
			{
				return this._NetValue;
			}
			set
			{
				if ((this._NetValue != value))
				{
					this._NetValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_TotalDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> F_TotalDif
		{
			get
			{
				return this._F_TotalDif;
			}
			set
			{
				if ((this._F_TotalDif != value))
				{
					this._F_TotalDif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalDif
		{
			get
			{
				return this._TotalDif;
			}
			set
			{
				if ((this._TotalDif != value))
				{
					this._TotalDif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepTotalDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DepTotalDif
		{
			get
			{
				return this._DepTotalDif;
			}
			set
			{
				if ((this._DepTotalDif != value))
				{
					this._DepTotalDif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetValueDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NetValueDif
		{
			get
			{
				return this._NetValueDif;
			}
			set
			{
				if ((this._NetValueDif != value))
				{
					this._NetValueDif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> IxveRixMaxNumber
		{
			get
			{
				return this._IxveRixMaxNumber;
			}
			set
			{
				if ((this._IxveRixMaxNumber != value))
				{
					this._IxveRixMaxNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="Int")]
		public System.Nullable<int> Draft
		{
			get
			{
				return this._Draft;
			}
			set
			{
				if ((this._Draft != value))
				{
					this._Draft = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DELETE", Name="[DELETE]", DbType="Int")]
		public System.Nullable<int> DELETE
		{
			get
			{
				return this._DELETE;
			}
			set
			{
				if ((this._DELETE != value))
				{
					this._DELETE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetsState", DbType="Int")]
		public System.Nullable<int> AssetsState
		{
			get
			{
				return this._AssetsState;
			}
			set
			{
				if ((this._AssetsState != value))
				{
					this._AssetsState = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
