/*
 * Maps rows of dbo.Yapi_PtypeRelation for LINQ to SQL. Each row pairs a text Ptypeid of up to 50
 * characters with two nullable Decimal(20,0) numbers, OnLineID and SkuId, and has an ID assigned
 * by the database.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Yapi_PtypeRelation")]
	public class Yapi_PtypeRelation
	{
		
		private int _ID;
		
		private string _Ptypeid;
		
		private System.Nullable<decimal> _OnLineID;
		
		private System.Nullable<decimal> _SkuId;
		public Yapi_PtypeRelation()
		{
		}
		
		/// <summary>
		/// Because of IsDbGenerated, a value set in code is not sent on insert. AutoSync.Always
		/// asks LINQ to SQL to read the database value back after any insert or update it performs.
		/// ID is not marked IsPrimaryKey, so it does not serve as the entity's identity.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ptypeid", DbType="VarChar(50)")]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnLineID", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> OnLineID
		{
			get
			{
				return this._OnLineID;
			}
			set
			{
				if ((this._OnLineID != value))
				{
					this._OnLineID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkuId", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> SkuId
		{
			get
			{
				return this._SkuId;
			}
			set
			{
				if ((this._SkuId != value))
				{
					this._SkuId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
