/*
 * Holds one row of dbo.Belrator_WXSendDetail as seven string properties that LINQ to SQL fills
 * when a query over the table is enumerated. Each ColumnAttribute names a private field as
 * Storage, so materialization writes that field directly and skips the setter; the setters run
 * only when calling code assigns a value. The class raises no change notifications, so any
 * tracking of edits relies on the DataContext comparing against the original values it kept.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	
	/// <summary>
	/// Maps rows of dbo.Belrator_WXSendDetail. No column is marked IsPrimaryKey, so LINQ to SQL can
	/// read rows but rejects insert, update and delete through SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_WXSendDetail")]
	public class Belrator_WXSendDetail
	{
		
		/// <summary>
		/// Backs SysID. The column is NOT NULL, so rows read back from the table carry a value
		/// here, though a freshly constructed instance starts with null.
		/// </summary>
		private string _SysID;
		
		private string _SendID;
		
		private string _UserSysID;
		
		/// <summary>
		/// Backs SendTimer, which the table stores as VarChar(50) text rather than a date or time
		/// type, so any parsing into a time is left to callers.
		/// </summary>
		private string _SendTimer;
		
		private string _Content;
		
		private string _State;
		
		private string _Comment;
		
    public Belrator_WXSendDetail()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SysID
		{
			get
			{
				return this._SysID;
			}
			set
			{
				if ((this._SysID != value))
				{
					this._SysID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendID", DbType="VarChar(50)")]
		public string SendID
		{
			get
			{
				return this._SendID;
			}
			set
			{
				if ((this._SendID != value))
				{
					this._SendID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSysID", DbType="VarChar(50)")]
		public string UserSysID
		{
			get
			{
				return this._UserSysID;
			}
			set
			{
				if ((this._UserSysID != value))
				{
					this._UserSysID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendTimer", DbType="VarChar(50)")]
		public string SendTimer
		{
			get
			{
				return this._SendTimer;
			}
			set
			{
				if ((this._SendTimer != value))
				{
					this._SendTimer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="VarChar(1000)")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this._Content = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(50)")]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this._State = value;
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
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
	}
}
