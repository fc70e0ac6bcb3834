/*
 * Maps each row of the dbo.OrderFiledSchemeDetail table onto an object for LINQ to SQL, which
 * reads and writes the private fields named in each column's Storage setting. Warning 1591 about
 * missing XML doc comments is turned off here and restored after the class.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrderFiledSchemeDetail")]
	public class OrderFiledSchemeDetail
	{
		private int _nId;
		
		private int _SchemeId;
		
		private string _OrderFiled;
		
		private string _OrderBy;
		private int _OrderID;
    
		public OrderFiledSchemeDetail()
		{
		}
		/// <summary>
		/// The property is DetailId but the column is nId; the database assigns this identity on
		/// insert, and AutoSync.Always makes LINQ to SQL read it back after inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="nId", IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_nId", DbType="Int NOT NULL IDENTITY")]
		public int DetailId
		{
			get
			{
				return this._nId;
			}
			set
			{
				// Setters assign only when the value differs and raise no change notifications, so
				// LINQ to SQL finds edits by comparing original values.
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

		/// <summary>
		/// OrderID is not database-generated, unlike DetailId, so the caller must set it before an
		/// insert.
		/// </summary>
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
