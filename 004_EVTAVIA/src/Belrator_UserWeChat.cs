/*
 * Maps rows of dbo.Belrator_UserWeChat to objects through LINQ to SQL. Each object holds a
 * WeChatID alongside a LoginID, Mobile, Person, State, cfilldt and Comment, all as strings. SysID
 * and WeChatID map to NOT NULL columns and are flagged CanBeNull=false, so rows read from the
 * table always carry values for them; the other columns may be null. No member is a primary key,
 * so a DataContext can read the table but cannot insert, update or delete rows through these
 * objects. Setters store a value only when it differs and raise no change events.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_UserWeChat")]
	public class Belrator_UserWeChat
	{
		
		private string _SysID;
		
		private string _WeChatID;
		
		private string _LoginID;
		
		private string _Mobile;
		
		private string _Person;
		
		private string _State;
		
		private string _cfilldt;
		
		private string _Comment;

		public Belrator_UserWeChat()
		{
		}

		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so LINQ to SQL treats this value as never
		/// null.
		/// </summary>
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
		
		/// <summary>
		/// VarChar(1000) allows much longer values than the 50-character columns in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeChatID", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string WeChatID
		{
			get
			{
				return this._WeChatID;
			}
			set
			{
				if ((this._WeChatID != value))
				{
					this._WeChatID = value;
				}
			}
		}
		
		/// <summary>
		/// Only 50 non-Unicode characters, shorter than the NVarChar(100) LoginID in
		/// Belrator_UserRight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="VarChar(50)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this._LoginID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(50)")]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this._Mobile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Person", DbType="VarChar(50)")]
		public string Person
		{
			get
			{
				return this._Person;
			}
			set
			{
				if ((this._Person != value))
				{
					this._Person = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfilldt", DbType="VarChar(50)")]
		public string cfilldt
		{
			get
			{
				return this._cfilldt;
			}
			set
			{
				if ((this._cfilldt != value))
				{
					this._cfilldt = value;
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters, far shorter than the VarChar(500) Comment of Belrator_WXSend.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(50)")]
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
