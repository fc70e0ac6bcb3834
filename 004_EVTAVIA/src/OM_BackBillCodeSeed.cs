/*
 * Maps each row of dbo.OM_BackBillCodeSeed to an object for LINQ to SQL, where the database
 * supplies ID and FlowDate and Seed are read and written as plain columns.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace EVTAVIA
{
	[Table(Name="dbo.OM_BackBillCodeSeed")]
	public class OM_BackBillCodeSeed
	{
		
		private int _ID;
		
		private string _FlowDate;
		
		private System.Nullable<int> _Seed;
		
		public OM_BackBillCodeSeed()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always makes LINQ to SQL leave ID out of inserts and read
		/// the identity value back into _ID after each insert or update, so any value set here is
		/// overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Int NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlowDate", DbType="VarChar(8)")]
		public string FlowDate
		{
			get
			{
				return this._FlowDate;
			}
			set
			{
				if ((this._FlowDate != value))
				{
					this._FlowDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seed", DbType="Int")]
		public System.Nullable<int> Seed
		{
			get
			{
				return this._Seed;
			}
			set
			{
				if ((this._Seed != value))
				{
					this._Seed = value;
				}
			}
		}
	}
}
