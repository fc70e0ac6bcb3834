/*
 * Maps rows of dbo.VoucherSchemeDetail for LINQ to SQL, with one property per column, each backed
 * by the field named in Storage. Setters assign only when the new value differs and raise no
 * events, so a DataContext detects edits by comparing against the values it loaded.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VoucherSchemeDetail")]
	public class VoucherSchemeDetail
	{
		
		private int _nId;
		
		private int _SchemeId;
		
		private string _OrderFiled;
		
		private string _OrderBy;
		
		private int _OrderID;
		
    public VoucherSchemeDetail()
		{
		}
		
		/// <summary>
		/// SQL Server fills this identity column. IsDbGenerated keeps it out of INSERT statements,
		/// and AutoSync.Always reads the stored value back into _nId after every insert and update,
		/// so any value set here before saving is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int nId
		{
			get
			{
				return this._nId;
			}
			set
			{
				if ((this._nId != value))
				{
					this._nId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchemeId", DbType="Int NOT NULL")]
		public int SchemeId
		{
			get
			{
				return this._SchemeId;
			}
			set
			{
				if ((this._SchemeId != value))
				{
					this._SchemeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_OrderFiled", DbType="VarChar(50) NOT NULL")]
		public string OrderFiled
		{
			get
			{
				return this._OrderFiled;
			}
			set
			{
				if ((this._OrderFiled != value))
				{
					this._OrderFiled = value;
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(5) NOT NULL, so the database rejects values longer than five
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_OrderBy", DbType="VarChar(5) NOT NULL")]
		public string OrderBy
		{
			get
			{
				return this._OrderBy;
			}
			set
			{
				if ((this._OrderBy != value))
				{
					this._OrderBy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int NOT NULL")]
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					this._OrderID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
