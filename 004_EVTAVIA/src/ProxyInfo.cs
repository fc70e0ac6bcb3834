/*
 * Maps rows of dbo.ProxyInfo for LINQ to SQL, holding a company name, address, phone, email,
 * contact person and note under an identity Id. Each property reads and writes the private field
 * named in its Storage setting. Each setter assigns only when the value changes, and for the text
 * columns it uses string value equality.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProxyInfo")]
	public class ProxyInfo
	{
		
		private int _Id;
		
		private string _CompName;
		
		private string _LinkAddr;
		
		private string _LinkPhone;
		
		private string _Email;
		
		private string _LinkMan;
		
		private string _Note;
		
		public ProxyInfo()
		{
		}

		/// <summary>
		/// Id comes from the Int identity column. AutoSync.Always refreshes _Id from the database
		/// after each insert or update, so a new object reads 0 until it has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Id", DbType="Int NOT NULL IDENTITY")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="VarChar(500)")]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this._CompName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkAddr", DbType="VarChar(500)")]
		public string LinkAddr
		{
			get
			{
				return this._LinkAddr;
			}
			set
			{
				if ((this._LinkAddr != value))
				{
					this._LinkAddr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkPhone", DbType="VarChar(500)")]
		public string LinkPhone
		{
			get
			{
				return this._LinkPhone;
			}
			set
			{
				if ((this._LinkPhone != value))
				{
					this._LinkPhone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(500)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkMan", DbType="VarChar(500)")]
		public string LinkMan
		{
			get
			{
				return this._LinkMan;
			}
			set
			{
				if ((this._LinkMan != value))
				{
					this._LinkMan = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(8000) is the largest varchar length SQL Server allows short of varchar(max); the
		/// other text columns here are limited to 500.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(8000)")]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this._Note = value;
				}
			}
		}
	}
}
