/*
 * Maps dbo.plug_Event rows to objects with three nullable columns. The properties pass values
 * straight through to their backing fields, assign only on change and raise no notifications. No
 * column is marked as a key or as database-generated.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.plug_Event")]
	public class plug_Event
	{
		
		private System.Nullable<int> _plugid;
		
		private string _EventId;
		
		private string _EventName;

		public plug_Event()
		{
		}
		
		/// <summary>
		/// Nullable here, so a row may have no plugid, whereas Plug_UserGroup.plugid is Int NOT
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_plugid", DbType="Int")]
		public System.Nullable<int> plugid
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
		
		/// <summary>
		/// Same VarChar(2000) type as Plug_EventLog.EventId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventId", DbType="VarChar(2000)")]
		public string EventId
		{
			get
			{
				return this._EventId;
			}
			set
			{
				if ((this._EventId != value))
				{
					this._EventId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventName", DbType="VarChar(200)")]
		public string EventName
		{
			get
			{
				return this._EventName;
			}
			set
			{
				if ((this._EventName != value))
				{
					this._EventName = value;
				}
			}
		}
	}
}
