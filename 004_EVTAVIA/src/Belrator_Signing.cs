/*
 * Each instance holds one row of dbo.Belrator_Signing in private fields, and LINQ to SQL fills
 * those fields directly through the Storage name in each ColumnAttribute, so loading a row never
 * runs the setters. Callers read and assign through the public properties. Apart from the identity
 * key Nub and the two NOT NULL integers, every column is nullable text. Times, coordinates and
 * distance figures therefore reach callers as strings, and any parsing or arithmetic on them is
 * left to the caller.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// Maps one row of dbo.Belrator_Signing. Every property setter assigns only when the new value
    /// differs, so writing the same value again leaves the field as it is. No change notification
    /// is raised, so LINQ to SQL detects edits by comparing against its original copy of the row.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Signing")]
	public class Belrator_Signing
	{
		private int _Nub;
		
		private string _EmployeeID;
		
		private string _EmployeeName;
		
		private string _DepartmentID;
		
		private string _DepartmentName;
		
		private string _BtypeID;
		
		private string _Time;
		
		private string _EndTime;
		
		private string _longitude;
		
		private string _latitude;
		
		private string _Address;
		
		private string _Accuracy;
		
		private string _SignTimeCount;
		
		private string _Comment;
		
		private string _obligate;
		
		private string _obligate1;
		
		private string _obligate2;
		
		private string _obligate3;
		
		private string _obligate4;
		
		private string _obligate5;
		
		private string _obligate6;
		
		private int _QianType;
		
		private int _OnLineType;
		
		private string _LeaveAddress;
		
		private string _Mileage;
		
		private string _DayMileage;
		
		private string _BetweenTime;
		
		private string _LoadTime;

		private string _LodeID;

		/// <summary>
		/// The constructor assigns nothing, so every string field starts as null and every int
		/// field as 0; inserting a fresh object unchanged writes NULL to each text column and 0 to
		/// QianType and OnLineType.
		/// </summary>
		public Belrator_Signing()
		{
            
		}
		
		/// <summary>
		/// IsDbGenerated keeps Nub out of the INSERT, so a value set before inserting is not sent,
		/// and AutoSync.Always makes LINQ to SQL copy the IDENTITY value back into _Nub after the
		/// write. Nub is the only column in this document marked IsPrimaryKey, and LINQ to SQL
		/// identifies this row by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Nub", DbType="Int NOT NULL IDENTITY")]
		public int Nub
		{
			get
			{
				return this._Nub;
			}
			set
			{
				if ((this._Nub != value))
				{
					this._Nub = value;
				}
			}
		}
		
		/// <summary>
		/// The ColumnAttribute gives no Name, so LINQ to SQL uses the property name EmployeeID as
		/// the column name; renaming this or any other mapped property changes which column queries
		/// and updates address.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="VarChar(100)")]
		public string EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				// String != compares contents rather than references, so assigning an equal string
				// built elsewhere leaves the field alone, while assigning "" over null does
				// overwrite it because an empty string is not equal to null.
				if ((this._EmployeeID != value))
				{
					this._EmployeeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeID", DbType="VarChar(100)")]
		public string BtypeID
		{
			get
			{
				return this._BtypeID;
			}
			set
			{
				if ((this._BtypeID != value))
				{
					this._BtypeID = value;
				}
			}
		}
		
        /// <summary>
        /// Time and EndTime are VarChar(100) text, not date columns, so SQL comparisons and ORDER
        /// BY on them run character by character: "9:30" sorts after "10:15" because '9' is greater
        /// than '1'.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="VarChar(100)")]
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
		/// longitude and latitude are stored as text; the lower-case property names are also the
		/// column names, and turning the values into numbers is up to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_longitude", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_latitude", DbType="VarChar(100)")]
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
		
        /// <summary>
        /// VarChar columns hold non-Unicode text in the column's code page, so characters that code
        /// page lacks are not stored as typed; LeaveAddress and the columns after it use NVarChar,
        /// which keeps them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accuracy", DbType="VarChar(100)")]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignTimeCount", DbType="VarChar(100)")]
		public string SignTimeCount
		{
			get
			{
				return this._SignTimeCount;
			}
			set
			{
				if ((this._SignTimeCount != value))
				{
					this._SignTimeCount = value;
				}
			}
		}
		
		/// <summary>
		/// Comment and obligate allow 500 bytes of VarChar text, five times the 100 allowed for
		/// obligate1 through obligate6.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate1", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate2", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate3", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate4", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate5", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate6", DbType="VarChar(100)")]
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
		/// QianType and OnLineType map Int NOT NULL columns to a C# int, which cannot be null, so a
		/// value never assigned is written as 0 rather than left empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QianType", DbType="Int NOT NULL")]
		public int QianType
		{
			get
			{
				return this._QianType;
			}
			set
			{
				if ((this._QianType != value))
				{
					this._QianType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnLineType", DbType="Int NOT NULL")]
		public int OnLineType
		{
			get
			{
				return this._OnLineType;
			}
			set
			{
				if ((this._OnLineType != value))
				{
					this._OnLineType = value;
				}
			}
		}
		
        /// <summary>
        /// LeaveAddress, Mileage, DayMileage, BetweenTime and LoadTime are NVarChar(1500) Unicode
        /// text; anything numeric kept in Mileage or DayMileage is a string, so summing needs a
        /// conversion and text ordering puts "100" before "20".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveAddress", DbType="NVarChar(1500)")]
		public string LeaveAddress
		{
			get
			{
				return this._LeaveAddress;
			}
			set
			{
				if ((this._LeaveAddress != value))
				{
					this._LeaveAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mileage", DbType="NVarChar(1500)")]
		public string Mileage
		{
			get
			{
				return this._Mileage;
			}
			set
			{
				if ((this._Mileage != value))
				{
					this._Mileage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayMileage", DbType="NVarChar(1500)")]
		public string DayMileage
		{
			get
			{
				return this._DayMileage;
			}
			set
			{
				if ((this._DayMileage != value))
				{
					this._DayMileage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BetweenTime", DbType="NVarChar(1500)")]
		public string BetweenTime
		{
			get
			{
				return this._BetweenTime;
			}
			set
			{
				if ((this._BetweenTime != value))
				{
					this._BetweenTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadTime", DbType="NVarChar(1500)")]
		public string LoadTime
		{
			get
			{
				return this._LoadTime;
			}
			set
			{
				if ((this._LoadTime != value))
				{
					this._LoadTime = value;
				}
			}
		}
		
		/// <summary>
		/// LodeID is spelled as it stands because the property name is also the column name; it
		/// holds up to 500 bytes of VarChar text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LodeID", DbType="VarChar(500)")]
		public string LodeID
		{
			get
			{
				return this._LodeID;
			}
			set
			{
				if ((this._LodeID != value))
				{
					this._LodeID = value;
				}
			}
		}
	}
}
