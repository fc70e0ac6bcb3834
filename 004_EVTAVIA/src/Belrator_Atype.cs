/*
 * Carries one row of the dbo.Belrator_Atype tree between .NET code and the database through LINQ
 * to SQL attribute mapping. Columns are bound to private fields through Storage. The setters store
 * a value only when it differs and send no change notification. Num is the IDENTITY column but is
 * not marked as a primary key, so LINQ to SQL cannot build update or delete statements for this
 * type either.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps dbo.Belrator_Atype, a category tree. Each row points to its parent through ParID, and
	/// every field except Num is free text.
	/// </summary>
	[Table(Name="dbo.Belrator_Atype")]
	public class Belrator_Atype {
		
		/// <summary>
		/// Num is 0 until the database assigns it; AutoSync.Always reads the stored value back
		/// after any write LINQ to SQL performs.
		/// </summary>
		private int _Num;
		private string _STypeID_;
		private string _TypeID_;
		/// <summary>
		/// No Association attribute links ParID to another column, so walking the tree means
		/// querying for rows whose text matches exactly; a null ParID matches nothing under SQL
		/// equality.
		/// </summary>
		private string _ParID;
		private string _leveal;
		private string _Sonnum;
		private string _Soncount;
		private string _UserCode;
		private string _FullName;
		private string _NamePy;
		private string _Comment;
		private string _total;
		private string _total00;
		private string _deleted;
		private string _rowindex;
		public Belrator_Atype()
		{
		}
		[Column(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Num", DbType="Int NOT NULL IDENTITY")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
				this._Num = value;
				}
			}
		}
		[Column(Storage="_STypeID_", DbType="VarChar(50)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				if ((this._STypeID_ != value))
				{
				this._STypeID_ = value;
				}
			}
		}
		[Column(Storage="_TypeID_", DbType="VarChar(50)")]
		public string TypeID_
		{
			get
			{
				return this._TypeID_;
			}
			set
			{
				if ((this._TypeID_ != value))
				{
				this._TypeID_ = value;
				}
			}
		}
		[Column(Storage="_ParID", DbType="VarChar(50)")]
		public string ParID
		{
			get
			{
				return this._ParID;
			}
			set
			{
				if ((this._ParID != value))
				{
				this._ParID = value;
				}
			}
		}
		/// <summary>
		/// leveal, Sonnum and Soncount are VarChar(50) text, so SQL ordering compares characters:
		/// '10' sorts before '9'.
		/// </summary>
		[Column(Storage="_leveal", DbType="VarChar(50)")]
		public string leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
				if ((this._leveal != value))
				{
				this._leveal = value;
				}
			}
		}
		[Column(Storage="_Sonnum", DbType="VarChar(50)")]
		public string Sonnum
		{
			get
			{
				return this._Sonnum;
			}
			set
			{
				if ((this._Sonnum != value))
				{
				this._Sonnum = value;
				}
			}
		}
		[Column(Storage="_Soncount", DbType="VarChar(50)")]
		public string Soncount
		{
			get
			{
				return this._Soncount;
			}
			set
			{
				if ((this._Soncount != value))
				{
				this._Soncount = value;
				}
			}
		}
		[Column(Storage="_UserCode", DbType="VarChar(50)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
				this._UserCode = value;
				}
			}
		}
		/// <summary>
		/// FullName, NamePy, Comment, total and total00 each allow 500 bytes of non-Unicode text,
		/// ten times the width of the identifier columns above.
		/// </summary>
		[Column(Storage="_FullName", DbType="VarChar(500)")]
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
		[Column(Storage="_NamePy", DbType="VarChar(500)")]
		public string NamePy
		{
			get
			{
				return this._NamePy;
			}
			set
			{
				if ((this._NamePy != value))
				{
				this._NamePy = value;
				}
			}
		}
		[Column(Storage="_Comment", DbType="VarChar(500)")]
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
		[Column(Storage="_total", DbType="VarChar(500)")]
		public string total
		{
			get
			{
				return this._total;
			}
			set
			{
				if ((this._total != value))
				{
				this._total = value;
				}
			}
		}
		[Column(Storage="_total00", DbType="VarChar(500)")]
		public string total00
		{
			get
			{
				return this._total00;
			}
			set
			{
				if ((this._total00 != value))
				{
				this._total00 = value;
				}
			}
		}
		/// <summary>
		/// deleted is free text, so a filter on it must match the exact stored string; under SQL
		/// rules a NULL value satisfies neither = nor &lt;&gt;.
		/// </summary>
		[Column(Storage="_deleted", DbType="VarChar(100)")]
		public string deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if ((this._deleted != value))
				{
				this._deleted = value;
				}
			}
		}
		/// <summary>
		/// rowindex is text as well, so ordering by it compares characters in the same way as
		/// leveal.
		/// </summary>
		[Column(Storage="_rowindex", DbType="VarChar(100)")]
		public string rowindex
		{
			get
			{
				return this._rowindex;
			}
			set
			{
				if ((this._rowindex != value))
				{
				this._rowindex = value;
				}
			}
		}
	}
}
