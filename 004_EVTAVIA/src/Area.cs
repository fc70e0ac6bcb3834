/*
 * Maps rows of the dbo.Area table for LINQ to SQL. Each property stores its value in the private
 * field named by its Storage setting, so the mapper reads and writes those fields directly when
 * loading rows.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.Area")]
	public class Area
	{
		private int _typeid;

		private string _usercode;

		private string _Fullname;

		private string _Comment;

		private bool _deleted;

		public Area()
		{
		}

		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.Always reloads it after
		/// each insert or update.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_typeid", DbType = "Int NOT NULL IDENTITY")]
		public int typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				// The value is only assigned when it differs, and no change notification is
				// raised.
				if (this._typeid != value)
				{
					this._typeid = value;
				}
			}
		}

		[Column(Storage = "_usercode", DbType = "VarChar(10)")]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
				if (this._usercode != value)
				{
					this._usercode = value;
				}
			}
		}

		/// <summary>
		/// Both the mapping and the column reject null, so an Area with a null Fullname cannot be
		/// submitted.
		/// </summary>
		[Column(CanBeNull = false, Storage = "_Fullname", DbType = "VarChar(50) NOT NULL")]
		public string Fullname
		{
			get
			{
				return this._Fullname;
			}
			set
			{
				if (this._Fullname != value)
				{
					this._Fullname = value;
				}
			}
		}

		[Column(Storage = "_Comment", DbType = "VarChar(1000)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if (this._Comment != value)
				{
					this._Comment = value;
				}
			}
		}

		[Column(Storage = "_deleted", DbType = "Bit NOT NULL")]
		public bool deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if (this._deleted != value)
				{
					this._deleted = value;
				}
			}
		}
	}
}
