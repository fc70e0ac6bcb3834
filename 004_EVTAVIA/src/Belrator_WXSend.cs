/*
 * Maps rows of dbo.Belrator_WXSend to objects through LINQ to SQL, each holding SendID, SendName,
 * MsgID, State and Comment as strings. SendID is the only NOT NULL column. The class declares no
 * primary key, so a DataContext can query the table but not change it through these objects.
 * Setters store a value only when it differs and raise no events.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_WXSend")]
	public class Belrator_WXSend
	{
		
		private string _SendID;
		
		private string _SendName;
		
		private string _MsgID;
		
		private string _State;
		
		private string _Comment;

		public Belrator_WXSend()
		{
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so every row read has a SendID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendName", DbType="VarChar(50)")]
		public string SendName
		{
			get
			{
				return this._SendName;
			}
			set
			{
				if ((this._SendName != value))
				{
					this._SendName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsgID", DbType="VarChar(50)")]
		public string MsgID
		{
			get
			{
				return this._MsgID;
			}
			set
			{
				if ((this._MsgID != value))
				{
					this._MsgID = value;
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
		
		/// <summary>
		/// Comment allows 500 characters, ten times the length of the other columns here.
		/// </summary>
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
