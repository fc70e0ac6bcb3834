/*
 * Declares LINQ to SQL mappings for five tables. Four are plain classes whose setters only store
 * the value, and Belrator_Daily has a primary key and raises change events. A DataContext fills
 * each object by writing the Storage fields directly, so loading rows never runs the setters; only
 * later assignments by callers go through them. Belrator_CustomerSetType and
 * Belrator_CustomerUnionType share one pattern, where a database-generated Nub column is exposed
 * as RecordId. The two Dealers classes have no generated column at all. No class holds state
 * beyond its own column fields, except one static event argument that every Belrator_Daily
 * instance shares.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace EVTAVIA
{
    /// <summary>
    /// Maps dbo.Belrator_CustomerSetType for LINQ to SQL. No column is marked IsPrimaryKey, so a
    /// DataContext can read and insert these rows but cannot track them for update or delete.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_CustomerSetType")]
    public  class Belrator_CustomerSetType
    {
        
        /// <summary>
        /// Backs RecordId and receives the Nub identity column. Because the mapping marks it
        /// IsDbGenerated, the DataContext leaves it out of the INSERT, and a value set here
        /// beforehand is not sent to the database.
        /// </summary>
        private int _Nub;
        
        private string _TypeId_;
        
        private string _fullname;
        
        /// <summary>
        /// Holds the Image column as a System.Data.Linq.Binary, which wraps a byte array; a null
        /// reference stands for a NULL column.
        /// </summary>
        private global::System.Data.Linq.Binary _TypeImage;
        private string _comment;

        private string _deleted;
        
        private string _obligate1;

        private string _imageaddress;

        private string _xiwamaxtime;
        /// <summary>
        /// LINQ to SQL creates one instance per row through this public parameterless constructor,
        /// then writes each Storage field directly.
        /// </summary>
        public Belrator_CustomerSetType()
        {
        }
        
        /// <summary>
        /// The explicit Name links the property RecordId to the column Nub. AutoSync.Always makes
        /// the DataContext read Nub back after each insert or update it sends, so RecordId moves
        /// from its default 0 to the identity value the server assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nub", IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Nub", DbType="Int NOT NULL IDENTITY")]
        public int RecordId
        {
            get
            {
                return this._Nub;
            }
            set
            {
                // Assigns only when the value differs and raises no event. A DataContext can
                // therefore see edits only by comparing against the values it recorded when the
                // row was loaded.
                if ((this._Nub != value))
                {
                    this._Nub = value;
                }
            }
        }
        
        /// <summary>
        /// No Name is given, so the column name comes from the member name TypeId_. Renaming this
        /// property changes which column the generated SQL targets.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId_", DbType="VarChar(1000)")]
        public string TypeId_
        {
            get
            {
                return this._TypeId_;
            }
            set
            {
                if ((this._TypeId_ != value))
                {
                    this._TypeId_ = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable VarChar(1000). As with every string column in this class, null maps to a NULL
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fullname", DbType="VarChar(1000)")]
        public string fullname
        {
            get
            {
                return this._fullname;
            }
            set
            {
                if ((this._fullname != value))
                {
                    this._fullname = value;
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison. This
        /// matters because SQL Server cannot compare Image values in a WHERE clause.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeImage", UpdateCheck=UpdateCheck.Never, DbType="Image")]
        public global::System.Data.Linq.Binary TypeImage
        {
            get
            {
                return this._TypeImage;
            }
            set
            {
                if ((this._TypeImage != value))
                {
                    this._TypeImage = value;
                }
            }
        }
        
        /// <summary>
        /// Free text of up to 1000 characters, stored as given and never interpreted by this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(1000)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this._comment = value;
                }
            }
        }

        /// <summary>
        /// The column is VarChar, not bit, and nothing here gives its value a meaning. Queries that
        /// want to skip rows by it must add that filter themselves.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", DbType="VarChar(1000)")]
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
        /// This is the only column in the class limited to 100 characters rather than 1000. Under
        /// default settings SQL Server rejects a longer string on insert instead of trimming it.
        /// </summary>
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

        /// <summary>
        /// Stored as plain text; nothing in this class resolves or checks it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_imageaddress", DbType="VarChar(1000)")]
        public string imageaddress
        {
            get
            {
                return this._imageaddress;
            }
            set
            {
                if ((this._imageaddress != value))
                {
                    this._imageaddress = value;
                }
            }
        }
        /// <summary>
        /// Stored as VarChar rather than a date type, so ordering or comparing these values in a
        /// query compares text character by character. For example, "9" sorts after "10".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(1000)")]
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
    
    /// <summary>
    /// Maps dbo.Belrator_CustomerUnionType, which links one customer type to another. Like
    /// CustomerSetType it declares no primary key, so rows are not tracked for update or delete.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_CustomerUnionType")]
    public  class Belrator_CustomerUnionType
    {
        
        /// <summary>
        /// Same role as the Nub field in Belrator_CustomerSetType: it is filled by the database,
        /// and values set before insert are not sent.
        /// </summary>
        private int _Nub;
        
        private string _BTypeid;
        
        private string _TypeID;
        
        private string _comment;
        
        private string _obligate1;

        private string _xiwamaxtime;
        /// <summary>
        /// Required by the mapper to create instances while reading rows.
        /// </summary>
        public Belrator_CustomerUnionType()
        {
        }
        
        /// <summary>
        /// Same identity mapping as Belrator_CustomerSetType.RecordId. After each insert or update
        /// the DataContext sends, Nub is read back into this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nub", IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Nub", DbType="Int NOT NULL IDENTITY")]
        public int RecordId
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
        /// Nothing in this class checks that BTypeid and TypeID name existing type rows, or that
        /// they differ; both are nullable strings of up to 1000 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeid", DbType="VarChar(1000)")]
        public string BTypeid
        {
            get
            {
                return this._BTypeid;
            }
            set
            {
                if ((this._BTypeid != value))
                {
                    this._BTypeid = value;
                }
            }
        }
        
        /// <summary>
        /// The column name comes from the member name TypeID. It differs only in letter case from
        /// TypeId_ in Belrator_CustomerSetType, so code that joins the two tables must use each
        /// name as it stands.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="VarChar(1000)")]
        public string TypeID
        {
            get
            {
                return this._TypeID;
            }
            set
            {
                if ((this._TypeID != value))
                {
                    this._TypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(1000)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this._comment = value;
                }
            }
        }
        
        /// <summary>
        /// Limited to 100 characters, unlike the other string columns of this class.
        /// </summary>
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

        /// <summary>
        /// Text column, so comparisons in queries are string comparisons, not time comparisons.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(1000)")]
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Daily")]
    public partial class Belrator_Daily : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name goes to every PropertyChanging call.
        /// Listeners learn that something is about to change but not which property, and no
        /// allocation is made per assignment.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Nub;
        
        private string _EmployeeID;
        
        private string _EmployeeName;
        
        private string _DepartmentID;
        
        private string _DepartmentName;
        
        private string _Theme;
        
        private string _Time;
        
        private string _PlanTime;
        
        private string _Content;
        
        private string _CustomerID;
        
        private string _CustomerName;
        
        private string _obligate;
        
        private string _obligate1;

        private string _obligate2;

        private string _obligate3;

        private string _obligate4;
        /// <summary>
        /// Parameterless constructor used by the mapper. Because the class is partial, other parts
        /// may add members but cannot declare a second constructor with this signature.
        /// </summary>
        public Belrator_Daily()
        {
        }
        
        /// <summary>
        /// Unlike the other classes, Nub is the primary key here, so a DataContext can identify
        /// this row for update and delete. AutoSync.OnInsert refreshes RecordId only after an
        /// insert: a new row reads 0 until SubmitChanges returns with the identity value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nub", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, Storage="_Nub")]
        public int RecordId
        {
            get
            {
                return this._Nub;
            }
            set
            {
                // Order matters. PropertyChanging fires before the field changes so a tracking
                // DataContext can record the old values, and PropertyChanged then reports the
                // public name RecordId, not the column name Nub.
                if ((this._Nub != value))
                {
                    this.OnPropertyChanging();
                    this._Nub = value;
                    this.OnPropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Every column after Nub in this class is a nullable VarChar(150), so IDs, names, times
        /// and content all share the same 150-character limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="VarChar(150)")]
        public string EmployeeID
        {
            get
            {
                return this._EmployeeID;
            }
            set
            {
                // Equal values return early, so assigning the same string again raises no events
                // and does not mark the entity as changed.
                if ((this._EmployeeID != value))
                {
                    this.OnPropertyChanging();
                    this._EmployeeID = value;
                    this.OnPropertyChanged("EmployeeID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._EmployeeName = value;
                    this.OnPropertyChanged("EmployeeName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._DepartmentID = value;
                    this.OnPropertyChanged("DepartmentID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._DepartmentName = value;
                    this.OnPropertyChanged("DepartmentName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Theme", DbType="VarChar(150)")]
        public string Theme
        {
            get
            {
                return this._Theme;
            }
            set
            {
                if ((this._Theme != value))
                {
                    this.OnPropertyChanging();
                    this._Theme = value;
                    this.OnPropertyChanged("Theme");
                }
            }
        }
        
        /// <summary>
        /// Time and PlanTime are kept as text, not dates. Any parsing, formatting or date
        /// comparison happens outside this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._Time = value;
                    this.OnPropertyChanged("Time");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanTime", DbType="VarChar(150)")]
        public string PlanTime
        {
            get
            {
                return this._PlanTime;
            }
            set
            {
                if ((this._PlanTime != value))
                {
                    this.OnPropertyChanging();
                    this._PlanTime = value;
                    this.OnPropertyChanged("PlanTime");
                }
            }
        }
        
        /// <summary>
        /// Content has the same 150-character limit as the short ID columns, which caps how much
        /// text one row can hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._Content = value;
                    this.OnPropertyChanged("Content");
                }
            }
        }
        
        /// <summary>
        /// CustomerID and CustomerName are stored side by side. Nothing here keeps the name in step
        /// with the ID when only one of them is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="VarChar(150)")]
        public string CustomerID
        {
            get
            {
                return this._CustomerID;
            }
            set
            {
                if ((this._CustomerID != value))
                {
                    this.OnPropertyChanging();
                    this._CustomerID = value;
                    this.OnPropertyChanged("CustomerID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="VarChar(150)")]
        public string CustomerName
        {
            get
            {
                return this._CustomerName;
            }
            set
            {
                if ((this._CustomerName != value))
                {
                    this.OnPropertyChanging();
                    this._CustomerName = value;
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }
        
        /// <summary>
        /// The obligate columns follow the same pattern as the others: nullable VarChar(150), with
        /// change events raised around each distinct assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._obligate = value;
                    this.OnPropertyChanged("obligate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate1", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._obligate1 = value;
                    this.OnPropertyChanged("obligate1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate2", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._obligate2 = value;
                    this.OnPropertyChanged("obligate2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate3", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._obligate3 = value;
                    this.OnPropertyChanged("obligate3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate4", DbType="VarChar(150)")]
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
                    this.OnPropertyChanging();
                    this._obligate4 = value;
                    this.OnPropertyChanged("obligate4");
                }
            }
        }
        /// <summary>
        /// Implementing INotifyPropertyChanging lets a DataContext track this entity through these
        /// events instead of copying each loaded row. A value written straight to a backing field
        /// skips the events and is not seen as a change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual so a derived class can add to the notification. With no
        /// subscribers it does nothing, and it always passes the shared empty-name argument.
        /// </summary>
        protected virtual void OnPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates a new PropertyChangedEventArgs per call carrying the string the setter passed.
        /// That string must match the property name for listeners bound to it to refresh.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps dbo.Belrator_DealersARight. It has no identity and no primary key, so rows are read and
    /// inserted only, and duplicate rows are not prevented here.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_DealersARight")]
    public  class Belrator_DealersARight
    {
        
        /// <summary>
        /// Etypeid and RightID are NVarChar and keep Unicode text, while xiwamaxtime and RState are
        /// VarChar(100).
        /// </summary>
        private string _Etypeid;
        
        private string _RightID;

        private string _xiwamaxtime;
        
        private string _RState;
        /// <summary>
        /// Needed by the mapper to create one instance per row.
        /// </summary>
        public Belrator_DealersARight()
        {
        }
        
        /// <summary>
        /// The column name comes from the member name Etypeid. Because the class has no key, a row
        /// is known only by the combination of its four values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etypeid", DbType="NVarChar(150)")]
        public string Etypeid
        {
            get
            {
                return this._Etypeid;
            }
            set
            {
                // Assigns only on change and raises no event, like the other plain classes in this
                // file.
                if ((this._Etypeid != value))
                {
                    this._Etypeid = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightID", DbType="NVarChar(150)")]
        public string RightID
        {
            get
            {
                return this._RightID;
            }
            set
            {
                if ((this._RightID != value))
                {
                    this._RightID = value;
                }
            }
        }

        /// <summary>
        /// A 100-character text column; its content is not parsed or checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(100)")]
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
        
        /// <summary>
        /// Nullable VarChar(100). The class gives no meaning to the value and accepts any string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RState", DbType="VarChar(100)")]
        public string RState
        {
            get
            {
                return this._RState;
            }
            set
            {
                if ((this._RState != value))
                {
                    this._RState = value;
                }
            }
        }
    }

    /// <summary>
    /// Same columns and rules as Belrator_DealersARight, but mapped to dbo.Belrator_DealersPRight.
    /// A change to one mapping does not carry over to the other.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_DealersPRight")]
    public  class Belrator_DealersPRight
    {
        
        private string _Etypeid;
        
        private string _RightID;

        private string _xiwamaxtime;
        
        private string _RState;
        /// <summary>
        /// Used by the mapper to build instances while reading dbo.Belrator_DealersPRight.
        /// </summary>
        public Belrator_DealersPRight()
        {
        }
        
        /// <summary>
        /// NVarChar(150), matching Etypeid in Belrator_DealersARight, so values copied between the
        /// two tables fit both.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etypeid", DbType="NVarChar(150)")]
        public string Etypeid
        {
            get
            {
                return this._Etypeid;
            }
            set
            {
                if ((this._Etypeid != value))
                {
                    this._Etypeid = value;
                }
            }
        }
        
        /// <summary>
        /// The column name comes from the member name RightID; it is nullable and can hold Unicode
        /// text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightID", DbType="NVarChar(150)")]
        public string RightID
        {
            get
            {
                return this._RightID;
            }
            set
            {
                if ((this._RightID != value))
                {
                    this._RightID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) text, compared as a string in any query that filters on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(100)")]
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
        
        /// <summary>
        /// Nullable VarChar(100). Nothing here restricts which strings it may hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RState", DbType="VarChar(100)")]
        public string RState
        {
            get
            {
                return this._RState;
            }
            set
            {
                if ((this._RState != value))
                {
                    this._RState = value;
                }
            }
        }
    }
}
