/*
 * Maps rows of the dbo.PosCommonSysData table to objects for LINQ to SQL, one row per instance,
 * with a name, a value and an optional comment column read and written through plain properties.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosCommonSysData")]
	public class PosCommonSysData
	{
		
		private int _SysID;
		
		private string _SysName;
		
		private string _SysValue;
		
		private string _SysComment;
		
		public PosCommonSysData()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", DbType="Int NOT NULL")]
		public int SysID
		{
			get
			{
				return this._SysID;
			}
			set
			{
				// The setter stores only a value that differs from the current one, and no change
				// event is raised either way.
				if ((this._SysID != value))
				{
					this._SysID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, but the setter neither checks for null nor
		/// checks length, so the 30-character limit is declared only in DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysName", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string SysName
		{
			get
			{
				return this._SysName;
			}
			set
			{
				if ((this._SysName != value))
				{
					this._SysName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysValue", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SysValue
		{
			get
			{
				return this._SysValue;
			}
			set
			{
				if ((this._SysValue != value))
				{
					this._SysValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysComment", DbType="VarChar(60)")]
		public string SysComment
		{
			get
			{
				return this._SysComment;
			}
			set
			{
				if ((this._SysComment != value))
				{
					this._SysComment = value;
				}
			}
		}
	}
}
