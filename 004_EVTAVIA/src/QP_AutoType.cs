/*
 * Maps rows of dbo.QP_AutoType for LINQ to SQL: a database-generated ID, a required FullName and
 * two optional strings, Comment and PYCode, each backed by the private field its Storage setting
 * names.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QP_AutoType")]
	public class QP_AutoType
	{
		
		private int _ID;
		
		private string _FullName;
		
		private string _Comment;
		
		private string _PYCode;

		public QP_AutoType()
		{
		}
		
		/// <summary>
		/// The database assigns ID as an identity, so it is not sent on insert. On a new object it
		/// stays 0 until LINQ to SQL reads it back after the insert, as AutoSync.Always requests.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
                if ((this._ID != value))
				{
                    this._ID = value;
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
		
		/// <summary>
		/// Comment here allows 300 characters, fewer than the 500 allowed by the Comment columns in
		/// PType_Units and PTypeCategory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(300)")]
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
