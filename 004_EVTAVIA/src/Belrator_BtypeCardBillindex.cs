/*
 * Maps dbo.Belrator_BtypeCardBillindex rows to plain objects for LINQ to SQL, with every column
 * except Num held as Unicode text. The class raises no change events and marks no primary key, so
 * a DataContext can query these rows but will not track edits to them or submit inserts, updates
 * or deletes.
 */
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace EVTAVIA
{
	/// <summary>
	/// Bill header rows. Each row carries a bill number, and line rows in
	/// Belrator_BtypeCardBillindex_list carry the same value. This table has no database-level
	/// association with that one.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BtypeCardBillindex")]
	public class Belrator_BtypeCardBillindex
	{
		
		private int _Num;
		
		private string _Billnumberid;
		
		private string _Btypeid;
		
		private string _etypeid;
		
		private string _date;
		
		private string _loginid;
		
		private string _loginname;
		
		private string _comment;
		
		public Belrator_BtypeCardBillindex()
		{
		}
		
		/// <summary>
		/// Num is an identity filled by the database. AutoSync.Always asks LINQ to SQL to read it
		/// back after any insert or update it performs, and a value set here is not sent in an
		/// INSERT.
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
		/// A bill number held here can be up to 3000 characters, while line rows accept at most
		/// 1000 for the same value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billnumberid", DbType="NVarChar(3000)")]
		public string Billnumberid
		{
			get
			{
				return this._Billnumberid;
			}
			set
			{
				if ((this._Billnumberid != value))
				{
					this._Billnumberid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Btypeid", DbType="NVarChar(3000)")]
		public string Btypeid
		{
			get
			{
				return this._Btypeid;
			}
			set
			{
				if ((this._Btypeid != value))
				{
					this._Btypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="NVarChar(3000)")]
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
		
		/// <summary>
		/// The date is stored as text, so comparisons and ordering in queries go by characters, not
		/// by time: "9" sorts after "10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(3000)")]
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this._date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loginid", DbType="NVarChar(600)")]
		public string loginid
		{
			get
			{
				return this._loginid;
			}
			set
			{
				if ((this._loginid != value))
				{
					this._loginid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loginname", DbType="NVarChar(3000)")]
		public string loginname
		{
			get
			{
				return this._loginname;
			}
			set
			{
				if ((this._loginname != value))
				{
					this._loginname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NVarChar(3000)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
	}
}
