/*
 * Maps rows of dbo.Qp_BackType for LINQ to SQL as a database-generated BackTypeId with an optional
 * FullName and PYCode.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Qp_BackType")]
	public class Qp_BackType
	{
		
		private int _BackTypeId;
		
		private string _FullName;
		
		private string _PYCode;

		public Qp_BackType()
		{
		}
		
		/// <summary>
		/// BackTypeId is an identity filled in by the database. LINQ to SQL leaves it out of
		/// inserts and, with AutoSync.Always, copies the stored value back into _BackTypeId after
		/// each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackTypeId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int BackTypeId
		{
			get
			{
				return this._BackTypeId;
			}
			set
			{
                if ((this._BackTypeId != value))
				{
                    this._BackTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike FullName in the other tables shown, this column allows nulls, so a row may have
		/// no name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._FullName, value) == false))
				{
                    this._FullName = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PYCode", DbType="VarChar(100)")]
		public string PYCode
		{
			get
			{
				return this._PYCode;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._PYCode, value) == false))
				{
                    this._PYCode = value;
                }
			}
		}
	}
}
