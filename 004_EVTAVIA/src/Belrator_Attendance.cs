/*
 * Carries one attendance check-in between .NET code and dbo.Belrator_Attendance through LINQ to
 * SQL attribute mapping. Each Column attribute names a private field as Storage, so LINQ to SQL
 * fills these fields directly when it reads rows, and the setters run only when application code
 * assigns. No change event is raised. The DbType strings declare no NOT NULL except on Nub, so a
 * string left unset stays null and maps to SQL NULL.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps dbo.Belrator_Attendance, one row per check-in. No column is marked IsPrimaryKey, so
	/// LINQ to SQL will not build update or delete statements for this type.
	/// </summary>
	[Table(Name="dbo.Belrator_Attendance")]
	public class Belrator_Attendance {
		
		/// <summary>
		/// Nub is 0 on a new object until the database's IDENTITY supplies it; AutoSync.Always
		/// makes LINQ to SQL copy the stored value back into this field after any write it
		/// performs.
		/// </summary>
		private int _Nub;
		private string _EmployeeID;
		private string _EmployeeName;
		private string _DepartmentID;
		private string _DepartmentName;
		private string _SignType;
		private string _Time;
		private string _EndTime;
		private string _longitude;
		private string _latitude;
		private string _Address;
		private string _Accuracy;
		private string _Comment;
		private string _obligate;
		private string _obligate1;
		private string _obligate2;
		private string _obligate3;
		private string _obligate4;
		private string _obligate5;
		private string _obligate6;
		private string _Images;
		public Belrator_Attendance()
		{
		}
		[Column(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Nub", DbType="Int NOT NULL IDENTITY")]
		public int Nub
		{
			get
			{
				return this._Nub;
			}
			set
			{
				// An equal value skips the assignment; with no event to raise, this guard has no
				// other visible effect.
				if ((this._Nub != value))
				{
				this._Nub = value;
				}
			}
		}
		/// <summary>
		/// VarChar(100) limits each of these columns to 100 bytes of non-Unicode text; this class
		/// checks no length, so a longer value reaches the database unchanged.
		/// </summary>
		[Column(Storage="_EmployeeID", DbType="VarChar(100)")]
		public string EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				// String != compares characters ordinally, so null over null or identical text
				// leaves the field as is, while null against any text counts as a change.
				if ((this._EmployeeID != value))
				{
				this._EmployeeID = value;
				}
			}
		}
		[Column(Storage="_EmployeeName", DbType="VarChar(100)")]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if ((this._EmployeeName != value))
				{
				this._EmployeeName = value;
				}
			}
		}
		[Column(Storage="_DepartmentID", DbType="VarChar(100)")]
		public string DepartmentID
		{
			get
			{
				return this._DepartmentID;
			}
			set
			{
				if ((this._DepartmentID != value))
				{
				this._DepartmentID = value;
				}
			}
		}
		[Column(Storage="_DepartmentName", DbType="VarChar(100)")]
		public string DepartmentName
		{
			get
			{
				return this._DepartmentName;
			}
			set
			{
				if ((this._DepartmentName != value))
				{
				this._DepartmentName = value;
				}
			}
		}
		[Column(Storage="_SignType", DbType="VarChar(100)")]
		public string SignType
		{
			get
			{
				return this._SignType;
			}
			set
			{
				if ((this._SignType != value))
				{
				this._SignType = value;
				}
			}
		}
		/// <summary>
		/// Time is text, not a date type, so SQL comparisons and ORDER BY compare characters:
		/// '9:00' sorts after '10:00' because '9' is greater than '1'. Ordering works only if every
		/// value has the same fixed-width format.
		/// </summary>
		[Column(Storage="_Time", DbType="VarChar(100)")]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
				this._Time = value;
				}
			}
		}
		/// <summary>
		/// EndTime follows the same text rules as Time, and nothing here requires it to be set or
		/// to come after Time.
		/// </summary>
		[Column(Storage="_EndTime", DbType="VarChar(100)")]
		public string EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
				this._EndTime = value;
				}
			}
		}
		/// <summary>
		/// Coordinates are stored as text, so any conversion to numbers, and the handling of empty
		/// or malformed values, falls to the code that reads them.
		/// </summary>
		[Column(Storage="_longitude", DbType="VarChar(100)")]
		public string longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				if ((this._longitude != value))
				{
				this._longitude = value;
				}
			}
		}
		[Column(Storage="_latitude", DbType="VarChar(100)")]
		public string latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				if ((this._latitude != value))
				{
				this._latitude = value;
				}
			}
		}
		[Column(Storage="_Address", DbType="VarChar(100)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
				this._Address = value;
				}
			}
		}
		[Column(Storage="_Accuracy", DbType="VarChar(100)")]
		public string Accuracy
		{
			get
			{
				return this._Accuracy;
			}
			set
			{
				if ((this._Accuracy != value))
				{
				this._Accuracy = value;
				}
			}
		}
		[Column(Storage="_Comment", DbType="VarChar(100)")]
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
		/// <summary>
		/// obligate and obligate1 to obligate6 are seven more VarChar(100) text columns, mapped the
		/// same way, that this class gives no separate meaning.
		/// </summary>
		[Column(Storage="_obligate", DbType="VarChar(100)")]
		public string obligate
		{
			get
			{
				return this._obligate;
			}
			set
			{
				if ((this._obligate != value))
				{
				this._obligate = value;
				}
			}
		}
		[Column(Storage="_obligate1", DbType="VarChar(100)")]
		public string obligate1
		{
			get
			{
				return this._obligate1;
			}
			set
			{
				if ((this._obligate1 != value))
				{
				this._obligate1 = value;
				}
			}
		}
		[Column(Storage="_obligate2", DbType="VarChar(100)")]
		public string obligate2
		{
			get
			{
				return this._obligate2;
			}
			set
			{
				if ((this._obligate2 != value))
				{
				this._obligate2 = value;
				}
			}
		}
		[Column(Storage="_obligate3", DbType="VarChar(100)")]
		public string obligate3
		{
			get
			{
				return this._obligate3;
			}
			set
			{
				if ((this._obligate3 != value))
				{
				this._obligate3 = value;
				}
			}
		}
		[Column(Storage="_obligate4", DbType="VarChar(100)")]
		public string obligate4
		{
			get
			{
				return this._obligate4;
			}
			set
			{
				if ((this._obligate4 != value))
				{
				this._obligate4 = value;
				}
			}
		}
		[Column(Storage="_obligate5", DbType="VarChar(100)")]
		public string obligate5
		{
			get
			{
				return this._obligate5;
			}
			set
			{
				if ((this._obligate5 != value))
				{
				this._obligate5 = value;
				}
			}
		}
		[Column(Storage="_obligate6", DbType="VarChar(100)")]
		public string obligate6
		{
			get
			{
				return this._obligate6;
			}
			set
			{
				if ((this._obligate6 != value))
				{
				this._obligate6 = value;
				}
			}
		}
		/// <summary>
		/// Images is the one column here that is sized 1000 rather than 100.
		/// </summary>
		[Column(Storage="_Images", DbType="VarChar(1000)")]
		public string Images
		{
			get
			{
				return this._Images;
			}
			set
			{
				if ((this._Images != value))
				{
				this._Images = value;
				}
			}
		}
	}
}
