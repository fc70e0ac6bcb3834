/*
 * Maps rows of dbo.Pusercode for LINQ to SQL, linking a ptypeid and a btypeid, both optional, to a
 * required usercode string.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pusercode")]
	public class Pusercode
	{
		
		private string _ptypeid;
		
		private string _btypeid;
		
		private string _usercode;

		public Pusercode()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			// Like the other string setters, this guard compares instances with ReferenceEquals,
			// so it skips the write only when the very same instance is assigned again.
			set
			{
                if ((global::System.Object.ReferenceEquals(this._ptypeid, value) == false))
				{
                    this._ptypeid = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_btypeid", DbType="VarChar(50)")]
		public string btypeid
		{
			get
			{
				return this._btypeid;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._btypeid, value) == false))
				{
                    this._btypeid = value;
                }
			}
		}
		
		/// <summary>
		/// Only usercode refuses nulls in the database. Either id may be null, so a row can carry a
		/// code with no ptypeid or btypeid at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usercode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._usercode, value) == false))
				{
                    this._usercode = value;
                }
			}
		}
	}
}
