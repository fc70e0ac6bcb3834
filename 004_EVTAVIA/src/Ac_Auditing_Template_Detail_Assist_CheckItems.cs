/*
 * Maps rows of dbo.Ac_Auditing_Template_Detail_Assist_CheckItems to objects through LINQ to SQL,
 * one property per column, each backed by the private field named in its Storage setting. Every
 * column is nullable, and none is marked as primary key or database-generated. LINQ to SQL
 * therefore treats the class as read-only: queries materialize instances, but a DataContext
 * refuses to insert, update or delete them. Setters store a value only when it differs from the
 * current one and raise no change events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Data.Linq.SqlClient;

namespace EVTAVIA
{
	[Table(Name="dbo.Ac_Auditing_Template_Detail_Assist_CheckItems")]
	public class Ac_Auditing_Template_Detail_Assist_CheckItems
	{
		
		private System.Nullable<int> _AtdId;
		
		private System.Nullable<int> _Atid;
		
		private string _AssistCheckItmes;
		
		private string _AssistCheckItmesIds;
		
		private string _Express;
		
		private System.Nullable<int> _AscIds;
		
		private System.Nullable<int> _AscIdsDetailId;
		
		public Ac_Auditing_Template_Detail_Assist_CheckItems()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtdId", DbType="Int")]
		public System.Nullable<int> AtdId
		{
			get
			{
				return this._AtdId;
			}
			set
			{
				// For Nullable<int> the != operator is lifted: null against null counts as equal
				// and skips the store, while null against 5 counts as different and stores 5.
				if ((this._AtdId != value))
				{
					this._AtdId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atid", DbType="Int")]
		public System.Nullable<int> Atid
		{
			get
			{
				return this._Atid;
			}
			set
			{
				if ((this._Atid != value))
				{
					this._Atid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssistCheckItmes", DbType="VarChar(200)")]
		public string AssistCheckItmes
		{
			get
			{
				return this._AssistCheckItmes;
			}
			set
			{
				// String != compares contents, so assigning an equal string that is a different
				// instance leaves the field untouched.
				if ((this._AssistCheckItmes != value))
				{
					this._AssistCheckItmes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssistCheckItmesIds", DbType="VarChar(200)")]
		public string AssistCheckItmesIds
		{
			get
			{
				return this._AssistCheckItmesIds;
			}
			set
			{
				if ((this._AssistCheckItmesIds != value))
				{
					this._AssistCheckItmesIds = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Express", DbType="VarChar(1000)")]
		public string Express
		{
			get
			{
				return this._Express;
			}
			set
			{
				if ((this._Express != value))
				{
					this._Express = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIds", DbType="Int")]
		public System.Nullable<int> AscIds
		{
			get
			{
				return this._AscIds;
			}
			set
			{
				if ((this._AscIds != value))
				{
					this._AscIds = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIdsDetailId", DbType="Int")]
		public System.Nullable<int> AscIdsDetailId
		{
			get
			{
				return this._AscIdsDetailId;
			}
			set
			{
				if ((this._AscIdsDetailId != value))
				{
					this._AscIdsDetailId = value;
				}
			}
		}
	}
}
