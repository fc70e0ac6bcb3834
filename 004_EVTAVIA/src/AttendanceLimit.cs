/*
 * Maps rows of dbo.AttendanceLimit to objects for LINQ to SQL; each property is backed by the
 * private field named in its ColumnAttribute Storage, and setters assign only when the value
 * differs.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AttendanceLimit")]
	public class AttendanceLimit
	{
		
		private string _etypeid;
		
		private int _Islimit;
		
		private string _MacAddress;
		
		private string _HardDiskNo;
		
		private string _IPAddress;
		
		public AttendanceLimit()
		{
		}
		
		/// <summary>
		/// etypeid is the only nullable column in this table.
		/// </summary>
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
		/// Islimit is a non-null Int column, so an object whose Islimit was never set writes 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Islimit", DbType="Int NOT NULL")]
		public int Islimit
		{
			get
			{
				return this._Islimit;
			}
			set
			{
				if ((this._Islimit != value))
				{
					this._Islimit = value;
				}
			}
		}
		
		/// <summary>
		/// MacAddress, HardDiskNo and IPAddress are NOT NULL with CanBeNull=false, yet their fields
		/// start null, so all three must be set before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MacAddress", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string MacAddress
		{
			get
			{
				return this._MacAddress;
			}
			set
			{
				if ((this._MacAddress != value))
				{
					this._MacAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HardDiskNo", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string HardDiskNo
		{
			get
			{
				return this._HardDiskNo;
			}
			set
			{
				if ((this._HardDiskNo != value))
				{
					this._HardDiskNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPAddress", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string IPAddress
		{
			get
			{
				return this._IPAddress;
			}
			set
			{
				if ((this._IPAddress != value))
				{
					this._IPAddress = value;
				}
			}
		}
	}
}
