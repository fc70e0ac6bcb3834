/*
 * Maps rows of dbo.visitfj to BillAttachment objects for LINQ to SQL. Each property names its
 * backing field in Storage, so rows read from the database are written straight into those fields,
 * and the setters run only when application code assigns a value. The setters raise no change
 * events, so a DataContext finds edits by comparing against the values it loaded. Warning 1591
 * about missing XML comments is switched off here and restored after the class.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No column carries IsPrimaryKey, so a DataContext can query this table through the type but
	/// will refuse to insert, update or delete rows with it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.visitfj")]
	public class BillAttachment
	{
		
		private decimal _billnumberid;
		
		private string _filename;
		
		private int _filesize;
		
		private string _filetype;
		
		private System.Data.Linq.Binary _binarydata;
		
		private string _etypeid;

		private string _filename1;
		
    public BillAttachment()
		{
		}

		/// <summary>
		/// Decimal(18,0) keeps no fractional digits, so this holds whole numbers only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billnumberid", DbType="Decimal(18,0) NOT NULL")]
		public decimal billnumberid
		{
			get
			{
				return this._billnumberid;
			}
			set
			{
				if ((this._billnumberid != value))
				{
					this._billnumberid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_filename", DbType="VarChar(200) NOT NULL")]
		public string filename
		{
			get
			{
				return this._filename;
			}
			set
			{
				if ((this._filename != value))
				{
					this._filename = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filesize", DbType="Int NOT NULL")]
		public int filesize
		{
			get
			{
				return this._filesize;
			}
			set
			{
				if ((this._filesize != value))
				{
					this._filesize = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_filetype", DbType="VarChar(50) NOT NULL")]
		public string filetype
		{
			get
			{
				return this._filetype;
			}
			set
			{
				if ((this._filetype != value))
				{
					this._filetype = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Image column out of the optimistic-concurrency WHERE
		/// clause, because SQL Server cannot compare Image values with =.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_binarydata", UpdateCheck=UpdateCheck.Never, DbType="Image NOT NULL")]
		public System.Data.Linq.Binary binarydata
		{
			get
			{
				return this._binarydata;
			}
			set
			{
				if ((this._binarydata != value))
				{
					this._binarydata = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_etypeid", DbType="VarChar(50) NOT NULL")]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_filename1", DbType="VarChar(200) NOT NULL")]
		public string filename1
		{
			get
			{
				return this._filename1;
			}
			set
			{
				if ((this._filename1 != value))
				{
					this._filename1 = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
