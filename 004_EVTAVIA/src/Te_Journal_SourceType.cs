/*
 * Maps rows of the dbo.Te_Journal_SourceType table to objects for LINQ to SQL, pairing a nullable
 * integer Id with a required FullName; each setter writes its backing field only when the value
 * differs.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using EVTAVIA;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Te_Journal_SourceType")]
	public class Te_Journal_SourceType
	{
		
		private System.Nullable<int> _Id;
		
		private string _FullName;
		
		public Te_Journal_SourceType()
		{
		}
		
		/// <summary>
		/// The column is nullable and carries no identity or primary-key flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks FullName as non-null for LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		#region 扩展属性
		
		#endregion
		
		#region 扩展方法
		
		#endregion 扩展方法
	}
}
