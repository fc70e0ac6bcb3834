/*
 * Maps each row of the dbo.Belrator_BillCheck_PTypeSum table onto one plain object that LINQ to
 * SQL fills on query and reads on insert. Each column attribute ties a public property to its
 * private field through Storage, so the context reads and writes the fields directly rather than
 * going through the setters. The class raises no change events, so its setters only store values.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BillCheck_PTypeSum")]
	public class Belrator_BillCheck_PTypeSum
	{
		
		private long _Num;
		
		private string _BillNumberID;
		
		private string _BillCheckID;
		
		private string _CheckQty;
		
		private string _PTypeID_;
		
		private string _CargoID;
		
		private string _GoodsNumber;
		
		private string _ColorID;
		
		private string _Feld1;
		
		public Belrator_BillCheck_PTypeSum()
		{
		}
		
		/// <summary>
		/// The database fills Num from its identity column and the context never sends it on
		/// insert. AutoSync.Always makes the context read it back after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The inequality check only skips a redundant write. Nothing else depends on it.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// BillNumberID allows up to 500 characters, more than the 120 allowed for each other text
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCheckID", DbType="NVarChar(120)")]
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
		
		/// <summary>
		/// CheckQty is stored as text, so any arithmetic on it must parse it first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckQty", DbType="NVarChar(120)")]
		public string CheckQty
		{
			get
			{
				return this._CheckQty;
			}
			set
			{
				if ((this._CheckQty != value))
				{
					this._CheckQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="NVarChar(120)")]
		public string CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				if ((this._CargoID != value))
				{
					this._CargoID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="NVarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="NVarChar(120)")]
		public string ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
		
		/// <summary>
		/// Feld1 is VarChar rather than NVarChar, so characters outside the database code page may
		/// not be stored intact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(120)")]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if ((this._Feld1 != value))
				{
					this._Feld1 = value;
				}
			}
		}
	}
}
