#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommissionRuleEtype")]
	public class CommissionRuleEtype
	{
		
		private decimal _BillNumberId;
		
		private decimal _ID;
		
		private string _EtypeID;
		
		public CommissionRuleEtype()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL")]
		public decimal BillNumberId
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
		
		/// <summary>
		/// The database assigns ID as an identity value, so LINQ to SQL leaves it out of inserts,
		/// and AutoSync.Always makes it read the value back after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal ID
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
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, so a null EtypeID cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EtypeID
		{
			get
			{
				return this._EtypeID;
			}
			set
			{
				if ((this._EtypeID != value))
				{
					this._EtypeID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
