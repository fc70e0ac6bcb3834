/*
 * LINQ to SQL mapping for dbo.PosReDataGlobal, which has two nullable columns, IfReData and
 * stypeid, and no primary key. The setters only store changed values, without notifications.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosReDataGlobal")]
	public class PosReDataGlobal
	{
		
		/// <summary>
		/// Nullable, so a row may hold no value here at all.
		/// </summary>
		private System.Nullable<int> _IfReData;
		
		private string _stypeid;
		
		public PosReDataGlobal()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfReData", DbType="Int")]
		public System.Nullable<int> IfReData
		{
			get
			{
				return this._IfReData;
			}
			set
			{
				if ((this._IfReData != value))
				{
					this._IfReData = value;
				}
			}
		}
		
		/// <summary>
		/// Up to 50 characters, and the setter does not enforce this limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stypeid", DbType="VarChar(50)")]
		public string stypeid
		{
			get
			{
				return this._stypeid;
			}
			set
			{
				if ((this._stypeid != value))
				{
					this._stypeid = value;
				}
			}
		}
	}
}
