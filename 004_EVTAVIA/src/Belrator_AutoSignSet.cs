/*
 * Carries one automatic check-in schedule between .NET code and dbo.Belrator_AutoSignSet through
 * LINQ to SQL attribute mapping. Fields are bound through Storage, setters store only values that
 * differ, and no change event is raised. Num is generated by the database but carries no
 * IsPrimaryKey, so LINQ to SQL treats the type as unkeyed.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps dbo.Belrator_AutoSignSet, one automatic check-in schedule per row. Dates and weekdays
	/// are held as NVarChar text, so they are not validated as dates by the database.
	/// </summary>
	[Table(Name="dbo.Belrator_AutoSignSet")]
	public class Belrator_AutoSignSet {
		
		private int _Num;
		private string _BillNumberID;
		private string _SignBeginDate;
		private string _SignEndDate;
		private string _SignWeeks;
		private string _Loginname;
		private string _Loginid;
		private string _xiwamaxtime;
		public Belrator_AutoSignSet()
		{
		}
		/// <summary>
		/// Num stays 0 on a new object; AutoSync.Always copies the IDENTITY value back into _Num
		/// after any write LINQ to SQL performs.
		/// </summary>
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
		[Column(Storage="_BillNumberID", DbType="NVarChar(100)")]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
				this._BillNumberID = value;
				}
			}
		}
		/// <summary>
		/// SignBeginDate and SignEndDate compare as text in SQL, so a range check between them
		/// works only if every value uses the same fixed-width format with the largest unit first.
		/// </summary>
		[Column(Storage="_SignBeginDate", DbType="NVarChar(500)")]
		public string SignBeginDate
		{
			get
			{
				return this._SignBeginDate;
			}
			set
			{
				if ((this._SignBeginDate != value))
				{
				this._SignBeginDate = value;
				}
			}
		}
		[Column(Storage="_SignEndDate", DbType="NVarChar(500)")]
		public string SignEndDate
		{
			get
			{
				return this._SignEndDate;
			}
			set
			{
				if ((this._SignEndDate != value))
				{
				this._SignEndDate = value;
				}
			}
		}
		[Column(Storage="_SignWeeks", DbType="NVarChar(500)")]
		public string SignWeeks
		{
			get
			{
				return this._SignWeeks;
			}
			set
			{
				if ((this._SignWeeks != value))
				{
				this._SignWeeks = value;
				}
			}
		}
		/// <summary>
		/// Loginname and Loginid are the widest columns here, at up to 1000 Unicode characters
		/// each.
		/// </summary>
		[Column(Storage="_Loginname", DbType="NVarChar(1000)")]
		public string Loginname
		{
			get
			{
				return this._Loginname;
			}
			set
			{
				if ((this._Loginname != value))
				{
				this._Loginname = value;
				}
			}
		}
		[Column(Storage="_Loginid", DbType="NVarChar(1000)")]
		public string Loginid
		{
			get
			{
				return this._Loginid;
			}
			set
			{
				if ((this._Loginid != value))
				{
				this._Loginid = value;
				}
			}
		}
		/// <summary>
		/// xiwamaxtime is the only VarChar column in this table; unlike the NVarChar columns, it
		/// stores non-Unicode text, so characters outside the database code page do not survive
		/// storage.
		/// </summary>
		[Column(Storage="_xiwamaxtime", DbType="VarChar(1000)")]
		public string xiwamaxtime
		{
			get
			{
				return this._xiwamaxtime;
			}
			set
			{
				if ((this._xiwamaxtime != value))
				{
				this._xiwamaxtime = value;
				}
			}
		}
	}
}
