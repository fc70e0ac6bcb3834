/*
 * Maps rows of dbo.sysmovedata for LINQ to SQL; each row holds a nullable typeid, a required
 * newparid, an integer flag and a happendate timestamp.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sysmovedata")]
	public class sysmovedata
	{
		private string _typeid;

		private string _newparid;

		private int _flag;

		private System.DateTime _happendate;

		public sysmovedata()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}

		/// <summary>
		/// newparid is NOT NULL and at most 25 characters, narrower than the 50 allowed for typeid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_newparid", CanBeNull=false, DbType="VarChar(25) NOT NULL")]
		public string newparid
		{
			get
			{
				return this._newparid;
			}
			set
			{
				if ((this._newparid != value))
				{
					this._newparid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Int NOT NULL")]
		public int flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}

		/// <summary>
		/// happendate is a non-nullable DateTime, so an unset value is DateTime.MinValue, which
		/// lies before the earliest value the SQL datetime type holds and cannot be written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_happendate", DbType="DateTime NOT NULL")]
		public System.DateTime happendate
		{
			get
			{
				return this._happendate;
			}
			set
			{
				if ((this._happendate != value))
				{
					this._happendate = value;
				}
			}
		}
	}
}
