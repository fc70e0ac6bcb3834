/*
 * Declares three LINQ to SQL entity classes that map SQL Server tables column for column: one for
 * dbo.Belrator_BTypeNote and two for the alarm-setting header and list tables. Each class pairs
 * one private field per column with a public property whose ColumnAttribute names that field as
 * Storage. A DataContext therefore fills the fields directly when it materializes rows, and the
 * property setters run only when application code assigns them. The classes share no state and
 * call nothing on one another; header and list rows are linked only by equal BillNumberID strings.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	/// <summary>
	/// Maps rows of dbo.Belrator_BTypeNote for LINQ to SQL. With no IsPrimaryKey column declared, a
	/// DataContext can read these rows but cannot track them for update or delete, so changes must
	/// go through other means.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BTypeNote")]
	public class Belrator_BTypeNote
	{
		
		/// <summary>
		/// Backing field for the identity column; because the mapping names it as Storage, LINQ to
		/// SQL writes the database value here without going through the setter.
		/// </summary>
		private int _Num;
		
		private string _NoteID;
		
		private string _UserID;
		
		private string _BTypeID;
		
		/// <summary>
		/// Holds a date as raw text, exactly as stored; nothing in this class parses or validates
		/// it.
		/// </summary>
		private string _NoteDate;
		
		private string _Content;

		private string _State;

		private string _UserID2;

		private string _CompleteDate;

		private string _Comment;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances while reading
        /// query results, so keep it if other constructors are added.
        /// </summary>
        public Belrator_BTypeNote()
		{
		}
		
		/// <summary>
		/// The value comes from the table's IDENTITY column and is read back from the database;
		/// assigning it in code only changes this in-memory copy.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The comparison only skips a redundant store; no change event is raised, so
				// assigning any property here has no effect beyond the field itself.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// NoteID is declared as NVarChar(100), narrower than the other text columns here; the
		/// setter does not check length, so longer strings reach the database unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteID", DbType="NVarChar(100)")]
		public string NoteID
		{
			get
			{
				return this._NoteID;
			}
			set
			{
				if ((this._NoteID != value))
				{
					this._NoteID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="NVarChar(500)")]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this._UserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID", DbType="NVarChar(500)")]
		public string BTypeID
		{
			get
			{
				return this._BTypeID;
			}
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Because the column is NVarChar, a SQL ORDER BY or comparison on it is lexical rather
		/// than chronological, so the text "10" sorts before "9" unless every value uses the same
		/// fixed-width format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDate", DbType="NVarChar(500)")]
		public string NoteDate
		{
			get
			{
				return this._NoteDate;
			}
			set
			{
				if ((this._NoteDate != value))
				{
					this._NoteDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(1000)")]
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

        /// <summary>
        /// State is free text up to 1000 characters with no enum or value check here; code that
        /// filters on it must match the stored strings exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_State", DbType = "NVarChar(1000)")]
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
        /// A second user column that is stored independently of UserID; nothing in this class keeps
        /// the two in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserID2", DbType = "NVarChar(1000)")]
        public string UserID2
		{
			get
			{
				return this._UserID2;
			}
			set
			{
				if ((this._UserID2 != value))
				{
					this._UserID2 = value;
				}
			}
		}

        /// <summary>
        /// Stored as text like NoteDate, so the same lexical ordering applies when it is sorted or
        /// compared in a query.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteDate", DbType = "NVarChar(1000)")]
        public string CompleteDate
		{
			get
			{
				return this._CompleteDate;
			}
			set
			{
				if ((this._CompleteDate != value))
				{
					this._CompleteDate = value;
				}
			}
		}

        /// <summary>
        /// With no Name given in ColumnAttribute, LINQ to SQL uses the property name as the column
        /// name, so renaming this or any other mapped property changes the column it binds to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(1000)")]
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

	/// <summary>
	/// Maps dbo.Belrator_CusPtypeAlarmSetting, the header of an alarm setting. Its rows relate to
	/// Belrator_CusPtypeAlarmSetting_list through a shared BillNumberID value, but no association
	/// is declared, so queries must join on that column themselves.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_CusPtypeAlarmSetting")]
	public class Belrator_CusPtypeAlarmSetting {
		
		/// <summary>
		/// Identity value generated by the database, mapped the same way as Num in the note class.
		/// </summary>
		private int _Nub;
		
		private string _BillNumberID;
		
		private string _Btypeid;
		
		private string _deleted;
		
		private string _isstop;
		
		private string _obligate;

        private string _obligate1;

        private string _obligate2;

        private string _obligate3;
        
        private string _obligate4;
        
        private string _obligate5;
        
        private string _obligate6;

        public Belrator_CusPtypeAlarmSetting()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nub", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		/// The value shared with list rows; as VarChar it is non-Unicode, so it should hold only
		/// characters the column's code page can store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Btypeid", DbType="VarChar(100)")]
		public string Btypeid
		{
			get
			{
				return this._Btypeid;
			}
			set
			{
				if ((this._Btypeid != value))
				{
					this._Btypeid = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as VarChar text rather than a bit, so queries must compare it against the exact
		/// stored strings; no conversion to bool happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isstop", DbType="VarChar(100)")]
		public string isstop
		{
			get
			{
				return this._isstop;
			}
			set
			{
				if ((this._isstop != value))
				{
					this._isstop = value;
				}
			}
		}
		
		/// <summary>
		/// First of seven spare VarChar(100) columns, obligate through obligate6, which this class
		/// maps as plain strings without giving them any meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="VarChar(100)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate1", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate2", DbType = "VarChar(100)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate3", DbType = "VarChar(100)")]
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
	}

	/// <summary>
	/// Maps dbo.Belrator_CusPtypeAlarmSetting_list, the detail rows of an alarm setting. Each row
	/// carries its header's BillNumberID plus a Ptypeid, a unit id and name, and Max/Min bounds
	/// held as text. Like the header class, it declares no IsPrimaryKey column and no association,
	/// so rows are matched to a header only by joining on BillNumberID in the query.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_CusPtypeAlarmSetting_list")]
	public class Belrator_CusPtypeAlarmSetting_list
	{
		
		private int _Nub;
		
		private string _BillNumberID;
		
		private string _Ptypeid;
		
		private string _unitid;
		
		private string _unitname;
		
		private string _Max;
		
		private string _min;
		
		private string _deleted;
		
		private string _isstop;
		
		private string _obligate;

        private string _obligate1;

        private string _obligate2;

        private string _obligate3;
        
        private string _obligate4;
        
        private string _obligate5;
        
        private string _obligate6;

        public Belrator_CusPtypeAlarmSetting_list()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nub", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		/// Must equal the header's BillNumberID for the row to belong to it; with no foreign key
		/// declared in this mapping, a list row whose value matches no header still loads.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100)")]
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
		/// Ptypeid is per row, so one BillNumberID can group several Ptypeid rows, each with its
		/// own bounds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ptypeid", DbType="VarChar(100)")]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitid", DbType="VarChar(100)")]
		public string unitid
		{
			get
			{
				return this._unitid;
			}
			set
			{
				if ((this._unitid != value))
				{
					this._unitid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitname", DbType="VarChar(100)")]
		public string unitname
		{
			get
			{
				return this._unitname;
			}
			set
			{
				if ((this._unitname != value))
				{
					this._unitname = value;
				}
			}
		}
		
		/// <summary>
		/// The bound is stored as VarChar, so comparing it in SQL is lexical: "100" sorts before
		/// "20". Numeric checks need parsing first, and an empty or non-numeric value will make int
		/// or decimal parsing fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max", DbType="VarChar(100)")]
		public string Max
		{
			get
			{
				return this._Max;
			}
			set
			{
				if ((this._Max != value))
				{
					this._Max = value;
				}
			}
		}
		
		/// <summary>
		/// Storage points at _min while the property is Min; the mapped column name comes from the
		/// property, so it is Min, not the field name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_min", DbType="VarChar(100)")]
		public string Min
		{
			get
			{
				return this._min;
			}
			set
			{
				if ((this._min != value))
				{
					this._min = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", DbType="VarChar(100)")]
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
		/// This flag belongs to the list row and is separate from the header's isstop column;
		/// nothing in these classes combines the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isstop", DbType="VarChar(100)")]
		public string isstop
		{
			get
			{
				return this._isstop;
			}
			set
			{
				if ((this._isstop != value))
				{
					this._isstop = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="VarChar(100)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate1", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate2", DbType = "VarChar(100)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate3", DbType = "VarChar(100)")]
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
		
		/// <summary>
		/// Last mapped column; adding a column means adding both a private field and a property
		/// whose ColumnAttribute Storage names that field.
		/// </summary>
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
	}
}
#pragma warning restore 1591
