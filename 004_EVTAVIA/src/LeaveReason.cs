/*
 * Maps rows of dbo.LeaveReason onto objects for LINQ to SQL: an int Id and two required strings,
 * Fullname and Comment. No column is marked as a primary key, so the mapping supports queries
 * only.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.LeaveReason")]
	public class LeaveReason
	{
		private int _Id;

		private string _Fullname;

		private string _Comment;

		/// <summary>
		/// Id is not database-generated, so its value comes from the row that was read.
		/// </summary>
		[Column(Storage = "_Id", DbType = "Int NOT NULL")]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if (_Id != value)
				{
					_Id = value;
				}
			}
		}

		[Column(CanBeNull = false, Storage = "_Fullname", DbType = "VarChar(200) NOT NULL")]
		public string Fullname
		{
			get
			{
				return _Fullname;
			}
			set
			{
				if (_Fullname != value)
				{
					_Fullname = value;
				}
			}
		}

		[Column(CanBeNull = false, Storage = "_Comment", DbType = "VarChar(500) NOT NULL")]
		public string Comment
		{
			get
			{
				return _Comment;
			}
			set
			{
				if (_Comment != value)
				{
					_Comment = value;
				}
			}
		}

		public LeaveReason()
		{
		}
	}
}
