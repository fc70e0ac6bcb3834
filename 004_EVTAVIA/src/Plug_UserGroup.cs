/*
 * Maps rows of dbo.Plug_UserGroup to objects with four Int NOT NULL columns. Each property passes
 * values straight through to its backing field and assigns only on change, with no notification.
 * No column is marked as a key or as database-generated, so the caller supplies all four values on
 * insert.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Plug_UserGroup")]
	public class Plug_UserGroup
	{
		
		/// <summary>
		/// A new instance leaves this and the other three int fields at 0 until they are set.
		/// </summary>
		private int _UgId;
		
		private int _plugid;
		
		private int _limitid;
		
		private int _lim;

		public Plug_UserGroup()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UgId", DbType="Int NOT NULL")]
		public int UgId
		{
			get
			{
				return this._UgId;
			}
			set
			{
				if ((this._UgId != value))
				{
					this._UgId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_plugid", DbType="Int NOT NULL")]
		public int plugid
		{
			get
			{
				return this._plugid;
			}
			set
			{
				if ((this._plugid != value))
				{
					this._plugid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_limitid", DbType="Int NOT NULL")]
		public int limitid
		{
			get
			{
				return this._limitid;
			}
			set
			{
				if ((this._limitid != value))
				{
					this._limitid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lim", DbType="Int NOT NULL")]
		public int lim
		{
			get
			{
				return this._lim;
			}
			set
			{
				if ((this._lim != value))
				{
					this._lim = value;
				}
			}
		}
	}
}
