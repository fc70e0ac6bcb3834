/*
 * Maps each row of the dbo.Belrator_DispatchVisit table to one object for LINQ to SQL. It has an
 * identity key, text columns for visit, customer, employee, device, location, product and image
 * details, a nullable integer Deleted column, and thirteen obligate columns. Every property setter
 * follows the same path: it compares the new value with the stored field and, only on a real
 * change, raises PropertyChanging, assigns the field, then raises PropertyChanged with a name
 * looked up from StringTable. Within these members the events fire only through the two Send
 * methods, so a subscribed DataContext or binding sees each effective assignment once per event,
 * in that order. The class is partial, so other parts may add members.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using Singletons;


namespace EVTAVIA
{
    /// <summary>
    /// Belrator_DispatchVisit
    /// </summary>
    [Table(Name = "dbo.Belrator_DispatchVisit")]
    public partial class Belrator_DispatchVisit : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances when reading
        /// rows. It sets nothing, so strings start null, Num at 0 and Deleted at null until
        /// materialization or the caller fills them.
        /// </summary>
        public Belrator_DispatchVisit() { }

        /// <summary>
        /// One static, empty-named PropertyChangingEventArgs is shared by every setter. Changing
        /// notifications are therefore raised without allocating and without saying which property
        /// is about to change; listeners that need the name must use PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// This backing field is named in the Storage attribute, so LINQ to SQL reads and writes it
        /// directly when loading rows or syncing keys, bypassing the setter and its events.
        /// </summary>
        private int _Num;

        /// <summary>
        /// The database assigns Num as an identity primary key. IsDbGenerated keeps it out of
        /// INSERT statements, and AutoSync.OnInsert copies the generated value back into _Num after
        /// the insert, so a new object holds 0 until SubmitChanges runs.
        /// </summary>
        [Column(DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, IsPrimaryKey = true, AutoSync = AutoSync.OnInsert, Storage="_Num")]
        public int Num
        {
            get { return this._Num; }
            set
            {
                // Guards against no-op assignments: setting Num to 5 when it is already 5 raises
                // no events and marks nothing as changed, while setting it to 6 runs the three
                // steps below.
                if ((this._Num != value))
                {
                    // Changing must fire before the field is overwritten, so a subscribed change
                    // tracker can capture the old state while it is still in place; swapping these
                    // steps would lose that moment.
                    this.SendPropertyChanging();
                    this._Num = value;
                    // The name passed on is whatever StringTable returns for this property's
                    // numeric key. The lookup runs only when the value actually changed, and each
                    // property uses its own distinct key.
                    this.SendPropertyChanged(StringTable.GetString(74892));
                }
            }
        }
        private string _VisitType;

        /// <summary>
        /// This is a nullable VarChar(100) column. The setter checks no length, so a longer string
        /// is held in memory and the limit applies only when the value reaches the database.
        /// </summary>
        [Column(Storage = "_VisitType", DbType = "VarChar(100)")]
        public string VisitType
        {
            get { return this._VisitType; }
            set
            {
                // String != compares content, not references, so assigning an equal string from
                // another source raises nothing. Null and an empty string count as different, so
                // switching between them fires both events.
                if ((this._VisitType != value))
                {
                    this.SendPropertyChanging();
                    this._VisitType = value;
                    this.SendPropertyChanged(StringTable.GetString(77849));
                }
            }
        }
        /// <summary>
        /// The visit time is kept as text, so no parsing or format check happens here. Equality in
        /// the setter is by exact characters, for example "09:00" and "9:00" are different values
        /// and the change fires events.
        /// </summary>
        private string _VisitDateTime;

        [Column(Storage = "_VisitDateTime", DbType = "VarChar(100)")]
        public string VisitDateTime
        {
            get { return this._VisitDateTime; }
            set
            {
                if ((this._VisitDateTime != value))
                {
                    this.SendPropertyChanging();
                    this._VisitDateTime = value;
                    this.SendPropertyChanged(StringTable.GetString(77868));
                }
            }
        }
        private string _CusTypeID;

        [Column(Storage = "_CusTypeID", DbType = "VarChar(100)")]
        public string CusTypeID
        {
            get { return this._CusTypeID; }
            set
            {
                if ((this._CusTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._CusTypeID = value;
                    this.SendPropertyChanged(StringTable.GetString(77895));
                }
            }
        }
        private string _CusName;

        /// <summary>
        /// Names use VarChar(160), wider than the 100-character ID columns beside them.
        /// </summary>
        [Column(Storage = "_CusName", DbType = "VarChar(160)")]
        public string CusName
        {
            get { return this._CusName; }
            set
            {
                if ((this._CusName != value))
                {
                    this.SendPropertyChanging();
                    this._CusName = value;
                    this.SendPropertyChanged(StringTable.GetString(77914));
                }
            }
        }
        /// <summary>
        /// The employee fields mirror the customer pair, with an ID as VarChar(100) and a name as
        /// VarChar(160); the device fields below follow the same pattern.
        /// </summary>
        private string _EmpTypeID;

        [Column(Storage = "_EmpTypeID", DbType = "VarChar(100)")]
        public string EmpTypeID
        {
            get { return this._EmpTypeID; }
            set
            {
                if ((this._EmpTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._EmpTypeID = value;
                    this.SendPropertyChanged(StringTable.GetString(77929));
                }
            }
        }
        private string _EmpName;

        [Column(Storage = "_EmpName", DbType = "VarChar(160)")]
        public string EmpName
        {
            get { return this._EmpName; }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged(StringTable.GetString(77948));
                }
            }
        }
        private string _DeviceID;

        [Column(Storage = "_DeviceID", DbType = "VarChar(100)")]
        public string DeviceID
        {
            get { return this._DeviceID; }
            set
            {
                if ((this._DeviceID != value))
                {
                    this.SendPropertyChanging();
                    this._DeviceID = value;
                    this.SendPropertyChanged(StringTable.GetString(77963));
                }
            }
        }
        private string _DeviceName;

        [Column(Storage = "_DeviceName", DbType = "VarChar(160)")]
        public string DeviceName
        {
            get { return this._DeviceName; }
            set
            {
                if ((this._DeviceName != value))
                {
                    this.SendPropertyChanging();
                    this._DeviceName = value;
                    this.SendPropertyChanged(StringTable.GetString(75855));
                }
            }
        }
        /// <summary>
        /// Deleted is an int that may be null both in the object and in the column; no meaning is
        /// given to its values in this class.
        /// </summary>
        private Nullable<int> _Deleted;

        [Column(Storage = "_Deleted", DbType = "Int")]
        public Nullable<int> Deleted
        {
            get { return this._Deleted; }
            set
            {
                // This is a lifted comparison on Nullable<int>: changing null to 0 counts as a
                // change and fires the events, while assigning null to null does not.
                if ((this._Deleted != value))
                {
                    this.SendPropertyChanging();
                    this._Deleted = value;
                    this.SendPropertyChanged(StringTable.GetString(75253));
                }
            }
        }
        private string _GPS;
        /// <summary>
        /// GPS is stored as a single VarChar(200) text value, so no coordinate format is enforced
        /// here.
        /// </summary>
        [Column(Storage = "_GPS", DbType = "VarChar(200)")]
        public string GPS
        {
            get { return this._GPS; }
            set
            {
                if ((this._GPS != value))
                {
                    this.SendPropertyChanging();
                    this._GPS = value;
                    this.SendPropertyChanged(StringTable.GetString(77980));
                }
            }
        }
        private string _productInformation_;
        /// <summary>
        /// Name gives the column in brackets with a space before the closing bracket, so the
        /// generated SQL targets a column whose name includes that trailing space. The property and
        /// field carry a trailing underscore in its place.
        /// </summary>
        [Column(Storage = "_productInformation_", Name = "[productInformation ]", DbType = "VarChar(200)")]
        public string productInformation_
        {
            get { return this._productInformation_; }
            set
            {
                if ((this._productInformation_ != value))
                {
                    this.SendPropertyChanging();
                    this._productInformation_ = value;
                    this.SendPropertyChanged(StringTable.GetString(77987));
                }
            }
        }
        private string _Price_;
        /// <summary>
        /// Price is mapped the same way, to a bracketed column name with a trailing space. It is
        /// held as text, so no numeric check or conversion is made on assignment.
        /// </summary>
        [Column(Storage = "_Price_", Name = "[Price ]", DbType = "VarChar(200)")]
        public string Price_
        {
            get { return this._Price_; }
            set
            {
                if ((this._Price_ != value))
                {
                    this.SendPropertyChanging();
                    this._Price_ = value;
                    this.SendPropertyChanged(StringTable.GetString(78026));
                }
            }
        }
        private string _ImgIn;
        [Column(Storage = "_ImgIn", DbType = "VarChar(200)")]
        public string ImgIn
        {
            get { return this._ImgIn; }
            set
            {
                if ((this._ImgIn != value))
                {
                    this.SendPropertyChanging();
                    this._ImgIn = value;
                    this.SendPropertyChanged(StringTable.GetString(78039));
                }
            }
        }
        private string _Explain;
        [Column(Storage = "_Explain", DbType = "VarChar(200)")]
        public string Explain
        {
            get { return this._Explain; }
            set
            {
                if ((this._Explain != value))
                {
                    this.SendPropertyChanging();
                    this._Explain = value;
                    this.SendPropertyChanged(StringTable.GetString(76979));
                }
            }
        }
        private string _Comment;
        [Column(Storage = "_Comment", DbType = "VarChar(200)")]
        public string Comment
        {
            get { return this._Comment; }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged(StringTable.GetString(68713));
                }
            }
        }
        private string _obligate;
        /// <summary>
        /// The obligate columns, obligate through obligate12, share one shape: a nullable
        /// VarChar(200) text value with the same compare-then-notify setter. They differ only in
        /// their storage field and StringTable key.
        /// </summary>
        [Column(Storage = "_obligate", DbType = "VarChar(200)")]
        public string obligate
        {
            get { return this._obligate; }
            set
            {
                if ((this._obligate != value))
                {
                    this.SendPropertyChanging();
                    this._obligate = value;
                    this.SendPropertyChanged(StringTable.GetString(77057));
                }
            }
        }
        private string _obligate1;
        [Column(Storage = "_obligate1", DbType = "VarChar(200)")]
        public string obligate1
        {
            get { return this._obligate1; }
            set
            {
                if ((this._obligate1 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate1 = value;
                    this.SendPropertyChanged(StringTable.GetString(77074));
                }
            }
        }
        private string _obligate2;
        [Column(Storage = "_obligate2", DbType = "VarChar(200)")]
        public string obligate2
        {
            get { return this._obligate2; }
            set
            {
                if ((this._obligate2 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate2 = value;
                    this.SendPropertyChanged(StringTable.GetString(77093));
                }
            }
        }
        private string _obligate3;
        [Column(Storage = "_obligate3", DbType = "VarChar(200)")]
        public string obligate3
        {
            get { return this._obligate3; }
            set
            {
                if ((this._obligate3 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate3 = value;
                    this.SendPropertyChanged(StringTable.GetString(77112));
                }
            }
        }
        private string _obligate4;
        [Column(Storage = "_obligate4", DbType = "VarChar(200)")]
        public string obligate4
        {
            get { return this._obligate4; }
            set
            {
                if ((this._obligate4 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate4 = value;
                    this.SendPropertyChanged(StringTable.GetString(77131));
                }
            }
        }
        private string _obligate5;
        [Column(Storage = "_obligate5", DbType = "VarChar(200)")]
        public string obligate5
        {
            get { return this._obligate5; }
            set
            {
                if ((this._obligate5 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate5 = value;
                    this.SendPropertyChanged(StringTable.GetString(77150));
                }
            }
        }
        private string _obligate6;
        [Column(Storage = "_obligate6", DbType = "VarChar(200)")]
        public string obligate6
        {
            get { return this._obligate6; }
            set
            {
                if ((this._obligate6 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate6 = value;
                    this.SendPropertyChanged(StringTable.GetString(77169));
                }
            }
        }
        private string _obligate7;
        [Column(Storage = "_obligate7", DbType = "VarChar(200)")]
        public string obligate7
        {
            get { return this._obligate7; }
            set
            {
                if ((this._obligate7 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate7 = value;
                    this.SendPropertyChanged(StringTable.GetString(77188));
                }
            }
        }
        private string _obligate8;
        [Column(Storage = "_obligate8", DbType = "VarChar(200)")]
        public string obligate8
        {
            get { return this._obligate8; }
            set
            {
                if ((this._obligate8 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate8 = value;
                    this.SendPropertyChanged(StringTable.GetString(77207));
                }
            }
        }
        private string _obligate9;
        [Column(Storage = "_obligate9", DbType = "VarChar(200)")]
        public string obligate9
        {
            get { return this._obligate9; }
            set
            {
                if ((this._obligate9 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate9 = value;
                    this.SendPropertyChanged(StringTable.GetString(77226));
                }
            }
        }
        private string _obligate10;
        [Column(Storage = "_obligate10", DbType = "VarChar(200)")]
        public string obligate10
        {
            get { return this._obligate10; }
            set
            {
                if ((this._obligate10 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate10 = value;
                    this.SendPropertyChanged(StringTable.GetString(78050));
                }
            }
        }
        private string _obligate11;
        [Column(Storage = "_obligate11", DbType = "VarChar(200)")]
        public string obligate11
        {
            get { return this._obligate11; }
            set
            {
                if ((this._obligate11 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate11 = value;
                    this.SendPropertyChanged(StringTable.GetString(78071));
                }
            }
        }
        private string _obligate12;
        [Column(Storage = "_obligate12", DbType = "VarChar(200)")]
        public string obligate12
        {
            get { return this._obligate12; }
            set
            {
                if ((this._obligate12 != value))
                {
                    this.SendPropertyChanging();
                    this._obligate12 = value;
                    this.SendPropertyChanged(StringTable.GetString(78092));
                }
            }
        }

        /// <summary>
        /// PropertyChanging always carries the shared empty-named args. A LINQ to SQL DataContext
        /// that sees INotifyPropertyChanging can rely on it to learn of edits instead of keeping a
        /// copy of every loaded entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// PropertyChanged carries the StringTable-derived name of the property whose value has
        /// just been stored.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when at least one handler is attached, always with the
        /// shared args. It is virtual, so a derived type can add behavior around each notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates fresh args on each call because the name varies per property. With no
        /// subscribers nothing is allocated and the call returns at once.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
    }
}
