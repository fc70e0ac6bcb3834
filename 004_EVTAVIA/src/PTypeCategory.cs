/*
 * Maps rows of the dbo.PTypeCategory table for LINQ to SQL, with one property per column. Each
 * property is backed by the private field named in its column's Storage setting. When rows are
 * read, LINQ to SQL fills those fields directly, so the setters run only for values assigned in
 * code. No setter raises a change event; each one just skips the write when the value is already
 * there. No column is marked as primary key, and LINQ to SQL needs one to insert, update or delete
 * rows through a DataContext.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PTypeCategory")]
	public class PTypeCategory
	{
		
		private string _typeid;
		
		private string _parid;
		
		private System.Nullable<int> _leveal;
		
		private System.Nullable<int> _sonnum;
		
		private System.Nullable<int> _soncount;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;

		public PTypeCategory()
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
                // ReferenceEquals compares instances, not text, so an equal string held in a
                // different instance is still written; the stored value ends up the same either
                // way.
                if ((global::System.Object.ReferenceEquals(this._typeid, value) == false))
				{
                    this._typeid = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parid", DbType="VarChar(50)")]
		public string parid
		{
			get
			{
				return this._parid;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._parid, value) == false))
				{
                    this._parid = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", DbType="Int")]
		public System.Nullable<int> leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
                // Comparison on nullable ints is lifted: null against null counts as equal and
                // skips the write, while null against 3 counts as different and stores 3.
                if ((this._leveal != value))
				{
                    this._leveal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int")]
		public System.Nullable<int> sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{
                if ((this._sonnum != value))
				{
                    this._sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int")]
		public System.Nullable<int> soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
                if ((this._soncount != value))
				{
                    this._soncount = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false means UserCode and FullName must both hold a string before
		/// a new row reaches the database, which refuses nulls in these columns.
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
