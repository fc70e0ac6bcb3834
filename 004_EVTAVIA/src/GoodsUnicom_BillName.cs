/*
 * Maps rows of dbo.GoodsUnicom_BillName to LINQ to SQL objects, binding each property to its
 * private Storage field. Two columns are filled by the server, SysID as an IDENTITY and
 * DBTimesTamp as a rowversion, and AutoSync.Always copies both back into the object after an
 * insert or update. Every column sets UpdateCheck.Never and DBTimesTamp is the IsVersion member,
 * so any optimistic concurrency check LINQ to SQL builds for this type compares only that version
 * value.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillName")]
	public class GoodsUnicom_BillName
	{
		
		private int _SysID;
		
		private string _BillType;
		
		private string _BillTypeID;
		
		private string _BillName;
		
		private string _BillFrom;
		
		private string _BillHead;
		
		private string _Type;
		
		private string _TypeName;
		
		private string _InOutType;
		
		private string _LocalStockInOut;
		
		private System.Nullable<int> _BillACCount;
		
		private System.Nullable<int> _Deleted;
		
		private System.Nullable<int> _IsUsed;
		
		private string _Say;
		
		private System.Data.Linq.Binary _DBTimesTamp;
		
		private string _Comment;

		public GoodsUnicom_BillName()
		{
		}
		
		/// <summary>
		/// SysID has a generated IDENTITY mapping but is not marked IsPrimaryKey; a value assigned
		/// before saving is left out of the INSERT and replaced with the server's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int SysID
		{
			get
			{
				return this._SysID;
			}
			// Setters here only skip reassigning an equal value and raise no change events, so a
			// DataContext can detect edits only by comparing against its own snapshot.
			set
			{
				if ((this._SysID != value))
				{
					this._SysID = value;
				}
			}
		}
		
		/// <summary>
		/// BillType through LocalStockInOut share one VarChar(120) type, a non-Unicode limit the
		/// setters do not enforce.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string BillTypeID
		{
			get
			{
				return this._BillTypeID;
			}
			set
			{
				if ((this._BillTypeID != value))
				{
					this._BillTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillName", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string BillName
		{
			get
			{
				return this._BillName;
			}
			set
			{
				if ((this._BillName != value))
				{
					this._BillName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillFrom", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string BillFrom
		{
			get
			{
				return this._BillFrom;
			}
			set
			{
				if ((this._BillFrom != value))
				{
					this._BillFrom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillHead", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string BillHead
		{
			get
			{
				return this._BillHead;
			}
			set
			{
				if ((this._BillHead != value))
				{
					this._BillHead = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this._TypeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOutType", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string InOutType
		{
			get
			{
				return this._InOutType;
			}
			set
			{
				if ((this._InOutType != value))
				{
					this._InOutType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalStockInOut", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string LocalStockInOut
		{
			get
			{
				return this._LocalStockInOut;
			}
			set
			{
				if ((this._LocalStockInOut != value))
				{
					this._LocalStockInOut = value;
				}
			}
		}
		
		/// <summary>
		/// These nullable int columns map SQL NULL to a null Nullable&lt;int&gt;, which the lifted
		/// != in each setter treats as different from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillACCount", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillACCount
		{
			get
			{
				return this._BillACCount;
			}
			set
			{
				if ((this._BillACCount != value))
				{
					this._BillACCount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsed", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IsUsed
		{
			get
			{
				return this._IsUsed;
			}
			set
			{
				if ((this._IsUsed != value))
				{
					this._IsUsed = value;
				}
			}
		}
		
		/// <summary>
		/// Say and Comment are NVarChar(200), the only Unicode text columns in this table, so they
		/// keep characters the VarChar columns above may not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Say
		{
			get
			{
				return this._Say;
			}
			set
			{
				if ((this._Say != value))
				{
					this._Say = value;
				}
			}
		}
		
		/// <summary>
		/// DBTimesTamp is the row version. CanBeNull=false and NOT NULL mean a row read from the
		/// table carries a value, IsDbGenerated keeps it out of INSERT and UPDATE statements, and
		/// AutoSync.Always refreshes it after each save so the next check uses the server's current
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, CanBeNull=false, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
			set
			{
				// Binary's != compares byte contents, so an equal version held in a different
				// instance does not replace the stored one.
				if ((this._DBTimesTamp != value))
				{
					this._DBTimesTamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
	}
}
