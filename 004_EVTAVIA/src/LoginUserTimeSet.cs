/*
 * Maps rows of the dbo.LoginUserTimeSet table to objects for LINQ to SQL, which reads and writes
 * each column through the private field named in its Storage setting. Every column is mapped
 * without NOT NULL. The strings are reference types and the seven day columns are int?, so any of
 * them may come back as null. Each setter writes its field only when the incoming value differs
 * from the stored one. The class has no constructor logic and no cross-field checks, such as
 * StartTime against EndTime or StartDate against EndDate.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Microsoft.VisualBasic.CompilerServices;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.Table(Name="dbo.LoginUserTimeSet")]
	public class LoginUserTimeSet
	{
		private string _EtypeId;
		private string _StartTime;
		private string _EndTime;
		/// <summary>
		/// One nullable int per weekday, each mapped to an Int column. They are independent fields
		/// with no range check, so any integer or null can be stored.
		/// </summary>
		private int? _Mon;
		private int? _Tue;
		private int? _Wed;
		private int? _Thu;
		private int? _Fri;
		private int? _Sat;
		private int? _Sun;
		private string _StartDate;
		private string _EndDate;
		private string _Etype;
		public LoginUserTimeSet()
		{
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_EtypeId", DbType="VarChar(50)")]
		public string EtypeId
		{
			get
			{
				return this._EtypeId;
			}
			set
			{
				// With false, CompareString compares ordinally, and it treats null and "" as
				// equal. Setting "" on a null EtypeId therefore keeps it null, and setting null
				// over "" keeps "". The same holds for every string setter in this class.
				if ((Operators.CompareString(this._EtypeId, value, false) != 0))
				{
					this._EtypeId = value;
				}
			}
		}
		/// <summary>
		/// The mapping declares at most five characters for StartTime and EndTime. The setter does
		/// not check length or format, so the string is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage="_StartTime", DbType="NVarChar(5)")]
		public string StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((Operators.CompareString(this._StartTime, value, false) != 0))
				{
					this._StartTime = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_EndTime", DbType="NVarChar(5)")]
		public string EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((Operators.CompareString(this._EndTime, value, false) != 0))
				{
					this._EndTime = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_Mon", DbType="Int")]
		public int? Mon
		{
			get
			{
				return this._Mon;
			}
			set
			{
				int? nullable = this._Mon;
				int? nullable2 = value;
				// This test detects any change, including a change in nullness alone. Null to 0
				// gives 0 == 0 from GetValueOrDefault, but HasValue differs, so 0 is stored. 5 to
				// 5 matches on both tests, so nothing is written. The same logic repeats for Tue
				// through Sun.
				if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || nullable.HasValue != nullable2.HasValue)
				{
					this._Mon = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_Tue", DbType="Int")]
		public int? Tue
		{
			get
			{
				return this._Tue;
			}
			set
			{
				int? nullable = this._Tue;
				int? nullable2 = value;
				if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || nullable.HasValue != nullable2.HasValue)
				{
					this._Tue = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_Wed", DbType="Int")]
		public int? Wed
		{
			get
			{
				return this._Wed;
			}
			set
			{
				int? nullable = this._Wed;
				int? nullable2 = value;
				if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || nullable.HasValue != nullable2.HasValue)
				{
					this._Wed = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_Thu", DbType="Int")]
		public int? Thu
		{
			get
			{
				return this._Thu;
			}
			set
			{
				int? nullable = this._Thu;
				int? nullable2 = value;
				if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || nullable.HasValue != nullable2.HasValue)
				{
					this._Thu = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_Fri", DbType="Int")]
		public int? Fri
		{
			get
			{
				return this._Fri;
			}
			set
			{
				int? nullable = this._Fri;
				int? nullable2 = value;
				if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || nullable.HasValue != nullable2.HasValue)
				{
					this._Fri = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_Sat", DbType="Int")]
		public int? Sat
		{
			get
			{
				return this._Sat;
			}
			set
			{
				int? nullable = this._Sat;
				int? nullable2 = value;
				if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || nullable.HasValue != nullable2.HasValue)
				{
					this._Sat = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_Sun", DbType="Int")]
		public int? Sun
		{
			get
			{
				return this._Sun;
			}
			set
			{
				int? nullable = this._Sun;
				int? nullable2 = value;
				if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || nullable.HasValue != nullable2.HasValue)
				{
					this._Sun = value;
				}
			}
		}
		/// <summary>
		/// StartDate and EndDate are kept as VarChar(10) text, not DateTime. This class does no
		/// parsing, ordering or range check on them.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage="_StartDate", DbType="VarChar(10)")]
		public string StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((Operators.CompareString(this._StartDate, value, false) != 0))
				{
					this._StartDate = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(Storage="_EndDate", DbType="VarChar(10)")]
		public string EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((Operators.CompareString(this._EndDate, value, false) != 0))
				{
					this._EndDate = value;
				}
			}
		}
		/// <summary>
		/// Etype is a separate VarChar(100) column next to EtypeId. The class does not link or
		/// check the two against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage="_Etype", DbType="VarChar(100)")]
		public string Etype
		{
			get
			{
				return this._Etype;
			}
			set
			{
				if ((Operators.CompareString(this._Etype, value, false) != 0))
				{
					this._Etype = value;
				}
			}
		}
	}
}
