/*
 * Maps each row of the dbo.Plug_EventLog table to one object through LINQ to SQL attributes. Each
 * property reads and writes the private field named in its ColumnAttribute Storage. Setters assign
 * only when the new value differs and raise no change events. Id is the only database-generated
 * column; every other value comes from the caller.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Plug_EventLog")]
	public class Plug_EventLog
	{
		
		private decimal _Id;
		
		private System.DateTime _EventDate;
		
		private string _etypeid;
		
		private string _EventId;
		
		private string _Ip;
		
		/// <summary>
		/// Maps to Char(1) NOT NULL, so it holds exactly one character; a new instance holds '\0'
		/// until it is set.
		/// </summary>
		private char _Deleted;

		public Plug_EventLog()
		{
		}
		
		/// <summary>
		/// IsDbGenerated leaves Id out of the INSERT, and AutoSync.Always reads the identity value
		/// back into _Id after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// With no notification interface, the DataContext finds changes by comparing these
				// fields against its own copy of the original values.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventDate", DbType="DateTime NOT NULL")]
		public System.DateTime EventDate
		{
			get
			{
				return this._EventDate;
			}
			set
			{
				if ((this._EventDate != value))
				{
					this._EventDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50)")]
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
		/// VarChar(2000) in the database; the property itself puts no limit on length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventId", DbType="VarChar(2000)")]
		public string EventId
		{
			get
			{
				return this._EventId;
			}
			set
			{
				if ((this._EventId != value))
				{
					this._EventId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ip", DbType="VarChar(50)")]
		public string Ip
		{
			get
			{
				return this._Ip;
			}
			set
			{
				if ((this._Ip != value))
				{
					this._Ip = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Char(1) NOT NULL")]
		public char Deleted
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
	}
}
