/*
 * Maps rows of dbo.GoodsUnicom_BillFillPTypeSum to objects through LINQ to SQL, with each property
 * backed by a field that LINQ to SQL fills directly. No column is marked as primary key, so the
 * type serves reads only, and LINQ to SQL refuses to insert, update or delete through it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillFillPTypeSum")]
	public class GoodsUnicom_BillFillPTypeSum
	{
		
		private int _Num;
		
		private string _BillNumberID;
		
		private string _BillCheckID;
		
		private string _PTypeID_;
		
		private string _SourceID;
		
		private string _GoodsNumber;
		
		public GoodsUnicom_BillFillPTypeSum()
		{
		}
		
		/// <summary>
		/// Num comes from the IDENTITY column and is re-read after writes; it stays 0 on an object
		/// that was not loaded from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Num", DbType="Int NOT NULL IDENTITY")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// BillNumberID is the only column here that cannot be null, so every loaded row has a
		/// value in it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", CanBeNull=false, DbType="VarChar(100) NOT NULL")]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCheckID", DbType="VarChar(100)")]
		public string BillCheckID
		{
			get
			{
				return this._BillCheckID;
			}
			set
			{
				if ((this._BillCheckID != value))
				{
					this._BillCheckID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="VarChar(100)")]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
			set
			{
				if ((this._PTypeID_ != value))
				{
					this._PTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceID", DbType="VarChar(100)")]
		public string SourceID
		{
			get
			{
				return this._SourceID;
			}
			set
			{
				if ((this._SourceID != value))
				{
					this._SourceID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(5000) is non-Unicode and far wider than the NVarChar(120) GoodsNumber of the
		/// check-index list type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(5000)")]
		public string GoodsNumber
		{
			get
			{
				return this._GoodsNumber;
			}
			set
			{
				if ((this._GoodsNumber != value))
				{
					this._GoodsNumber = value;
				}
			}
		}
	}
}
