/*
 * Maps rows of dbo.PType_Units for LINQ to SQL: a database-generated int id, two required strings
 * and an optional comment, each backed by the private field named in its Storage setting.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_Units")]
	public class PType_Units
	{
		
		private int _UnitsId;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;

		public PType_Units()
		{
		}
		
		/// <summary>
		/// IsDbGenerated marks UnitsId as an identity that the database assigns, so a value set
		/// before an insert is not sent. AutoSync.Always makes LINQ to SQL read the column back
		/// after each insert and update, replacing whatever the field held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitsId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int UnitsId
		{
			get
			{
				return this._UnitsId;
			}
			set
			{
                if ((this._UnitsId != value))
				{
                    this._UnitsId = value;
				}
			}
		}
		
		/// <summary>
		/// Both this column and FullName refuse nulls in the database, so a new row needs each of
		/// them set before it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._UserCode, value) == false))
				{
                    this._UserCode = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._Comment, value) == false))
				{
                    this._Comment = value;
                }
			}
		}
	}
}
