/*
 * Maps one row of dbo.Belrator_PcSet to a plain object with Num, FUllname, IpAdd and Port. Each is
 * stored in a private field that LINQ to SQL fills through the Storage names.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	/// <summary>
	/// Maps a row of dbo.Belrator_PcSet. Like the customer network type, it has no change
	/// notification and no column marked as primary key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_PcSet")]
	public class Belrator_PcSet
	{
		public Belrator_PcSet()
		{
		}
		private long _Num;
		
		private string _FUllname;
		
		private string _IpAdd;
		
		private string _Port;
		
		/// <summary>
		/// IsDbGenerated keeps Num out of insert statements, and AutoSync.Always reads the identity
		/// back after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Num", DbType="BigInt NOT NULL IDENTITY")]
		public long Num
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FUllname", DbType="VarChar(100)")]
		public string FUllname
		{
			get
			{
				return this._FUllname;
			}
			set
			{
				if ((this._FUllname != value))
				{
					this._FUllname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IpAdd", DbType="VarChar(100)")]
		public string IpAdd
		{
			get
			{
				return this._IpAdd;
			}
			set
			{
				if ((this._IpAdd != value))
				{
					this._IpAdd = value;
				}
			}
		}
		
		/// <summary>
		/// Port is NVarChar(150) text rather than a number, so no range or format check happens
		/// here; the other text columns are VarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Port", DbType="NVarChar(150)")]
		public string Port
		{
			get
			{
				return this._Port;
			}
			set
			{
				if ((this._Port != value))
				{
					this._Port = value;
				}
			}
		}
	}
}
