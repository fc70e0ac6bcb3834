/*
 * Maps dbo.Yapi_SupplierPtypeSeedID for LINQ to SQL. Each row links a nullable SupplierID to a
 * nullable SeedID, both whole Decimal(20,0) values, under an ID that the database generates.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Yapi_SupplierPtypeSeedID")]
	public class Yapi_SupplierPtypeSeedID
	{
		
		private int _ID;
		
		private System.Nullable<decimal> _SupplierID;
		
		private System.Nullable<decimal> _SeedID;
		public Yapi_SupplierPtypeSeedID()
		{
		}
		
		/// <summary>
		/// The mapping marks ID as assigned by the database, so a value set in code is not
		/// inserted. AutoSync.Always asks LINQ to SQL to refresh _ID after any insert or update it
		/// performs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> SupplierID
		{
			get
			{
				return this._SupplierID;
			}
			set
			{
				if ((this._SupplierID != value))
				{
					this._SupplierID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeedID", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> SeedID
		{
			get
			{
				return this._SeedID;
			}
			set
			{
				if ((this._SeedID != value))
				{
					this._SeedID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
