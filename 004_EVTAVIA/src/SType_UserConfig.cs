using System;
namespace EVTAVIA
{
	/// <summary>
	/// Maps each instance to one row of the dbo.SType_UserConfig table for LINQ to SQL, and each
	/// property below maps one column of that row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SType_UserConfig")]
	public class SType_UserConfig
	{
		private int _ConfigNo;
		
		private string _StypeId;
		
		private string _Value;
		
		private string _EtypeId;
		
		private System.Nullable<int> _SFYear;
		
		private System.Nullable<int> _SFPeriod;
		
		private System.Nullable<System.DateTime> _LastCostComputeDate;
		public SType_UserConfig()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL reads and writes _ConfigNo directly when
		/// loading rows and does not go through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigNo", DbType="Int NOT NULL")]
		public int ConfigNo
		{
			get
			{
				return this._ConfigNo;
			}
			set
			{
				// The setter stores a value only when it differs from the current one. With no
				// change notification here, the check only skips redundant assignments.
				if ((this._ConfigNo != value))
				{
					this._ConfigNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeId", DbType="VarChar(50)")]
		public string StypeId
		{
			get
			{
				return this._StypeId;
			}
			set
			{
				if ((this._StypeId != value))
				{
					this._StypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="VarChar(50)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this._Value = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SFYear", DbType="Int")]
		public System.Nullable<int> SFYear
		{
			get
			{
				return this._SFYear;
			}
			set
			{
				// The comparison of two nullable ints is lifted: null against 2020 counts as
				// different and is stored, while null against null is skipped.
				if ((this._SFYear != value))
				{
					this._SFYear = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SFPeriod", DbType="Int")]
		public System.Nullable<int> SFPeriod
		{
			get
			{
				return this._SFPeriod;
			}
			set
			{
				if ((this._SFPeriod != value))
				{
					this._SFPeriod = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCostComputeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastCostComputeDate
		{
			// With only a getter, callers can read this date but not assign it. Its value comes
			// from LINQ to SQL filling _LastCostComputeDate from the DateTime column.
			get
			{
				return this._LastCostComputeDate;
			}
		}
	}
}
