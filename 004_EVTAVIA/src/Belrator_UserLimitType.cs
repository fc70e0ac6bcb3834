/*
 * Maps each row of the dbo.Belrator_UserLimitType table to an object through LINQ to SQL
 * attributes. Each column has one property, and each property is backed by the private field named
 * in the attribute's Storage. Every setter compares the new value with the stored one. Only when
 * they differ does it raise PropertyChanging, write the field, and then raise PropertyChanged with
 * the property name. Raising the changing event before the write lets a DataContext watching this
 * INotifyPropertyChanging object mark the entity as modified while the old value is still in
 * place. Values loaded from the database go straight into the fields through Storage, so loading
 * raises no events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    [Table(Name = "dbo.Belrator_UserLimitType")]
    public partial class Belrator_UserLimitType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the identity key. A new object carries 0 here until its insert is submitted and
        /// the database-assigned value is copied back.
        /// </summary>
        private long _Num;

        private string _Sort;

        private string _SortName;

        private string _LimitType;

        private string _LimitName;

        /// <summary>
        /// Nullable because the Int column allows NULL. Null and 0 are different values for this
        /// field.
        /// </summary>
        private int? _LimitValue;

        private int? _IsUsed;

        private int? _Deleted;

        private string _Comment;

        private string _Feld1;

        private string _Feld2;

        private string _Feld3;

        private string _Feld4;

        private string _Feld5;

        public Belrator_UserLimitType()
        {
        }

        /// <summary>
        /// One shared argument object with an empty property name is reused for every
        /// PropertyChanging event, so raising the event allocates nothing. Listeners learn from it
        /// only that some property is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// This is the class's only key column, and the DataContext needs it to update or delete a
        /// row. AutoSync.OnInsert makes LINQ to SQL write the IDENTITY value generated on insert
        /// back into _Num.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Num", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                // Skipping equal values keeps a no-op assignment from marking the entity as
                // modified. For strings, != compares contents, so assigning an equal but separate
                // string raises no events.
                if ((this._Num != value))
                {
                    // Must run before the field is overwritten so that change tracking still sees
                    // the object in its prior state.
                    this.SendPropertyChanging();
                    this._Num = value;
                    this.SendPropertyChanged("Num");
                }
            }
        }

        /// <summary>
        /// VarChar is non-Unicode, unlike LimitType and LimitName, so characters outside the
        /// database code page may not survive a round trip, and values are limited by the
        /// 120-length column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sort", DbType = "VarChar(120)")]
        public string Sort
        {
            get
            {
                return this._Sort;
            }
            set
            {
                if ((this._Sort != value))
                {
                    this.SendPropertyChanging();
                    this._Sort = value;
                    this.SendPropertyChanged("Sort");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortName", DbType = "VarChar(120)")]
        public string SortName
        {
            get
            {
                return this._SortName;
            }
            set
            {
                if ((this._SortName != value))
                {
                    this.SendPropertyChanging();
                    this._SortName = value;
                    this.SendPropertyChanged("SortName");
                }
            }
        }

        /// <summary>
        /// NVarChar keeps Unicode text, up to 120 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LimitType", DbType = "NVarChar(120)")]
        public string LimitType
        {
            get
            {
                return this._LimitType;
            }
            set
            {
                if ((this._LimitType != value))
                {
                    this.SendPropertyChanging();
                    this._LimitType = value;
                    this.SendPropertyChanged("LimitType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LimitName", DbType = "NVarChar(120)")]
        public string LimitName
        {
            get
            {
                return this._LimitName;
            }
            set
            {
                if ((this._LimitName != value))
                {
                    this.SendPropertyChanging();
                    this._LimitName = value;
                    this.SendPropertyChanged("LimitName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LimitValue", DbType = "Int")]
        public int? LimitValue
        {
            get
            {
                return this._LimitValue;
            }
            set
            {
                // Uses lifted nullable comparison. Setting null over null counts as equal and
                // raises nothing, while setting 0 over null differs, so it raises both events and
                // marks the entity changed.
                if ((this._LimitValue != value))
                {
                    this.SendPropertyChanging();
                    this._LimitValue = value;
                    this.SendPropertyChanged("LimitValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsUsed", DbType = "Int")]
        public int? IsUsed
        {
            get
            {
                return this._IsUsed;
            }
            set
            {
                if ((this._IsUsed != value))
                {
                    this.SendPropertyChanging();
                    this._IsUsed = value;
                    this.SendPropertyChanged("IsUsed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", DbType = "Int")]
        public int? Deleted
        {
            get
            {
                return this._Deleted;
            }
            set
            {
                if ((this._Deleted != value))
                {
                    this.SendPropertyChanging();
                    this._Deleted = value;
                    this.SendPropertyChanged("Deleted");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(150)")]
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
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Feld1 to Feld5 all follow the same pattern, each as a nullable non-Unicode VarChar(120)
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Feld1", DbType = "VarChar(120)")]
        public string Feld1
        {
            get
            {
                return this._Feld1;
            }
            set
            {
                if ((this._Feld1 != value))
                {
                    this.SendPropertyChanging();
                    this._Feld1 = value;
                    this.SendPropertyChanged("Feld1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Feld2", DbType = "VarChar(120)")]
        public string Feld2
        {
            get
            {
                return this._Feld2;
            }
            set
            {
                if ((this._Feld2 != value))
                {
                    this.SendPropertyChanging();
                    this._Feld2 = value;
                    this.SendPropertyChanged("Feld2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Feld3", DbType = "VarChar(120)")]
        public string Feld3
        {
            get
            {
                return this._Feld3;
            }
            set
            {
                if ((this._Feld3 != value))
                {
                    this.SendPropertyChanging();
                    this._Feld3 = value;
                    this.SendPropertyChanged("Feld3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Feld4", DbType = "VarChar(120)")]
        public string Feld4
        {
            get
            {
                return this._Feld4;
            }
            set
            {
                if ((this._Feld4 != value))
                {
                    this.SendPropertyChanging();
                    this._Feld4 = value;
                    this.SendPropertyChanged("Feld4");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Feld5", DbType = "VarChar(120)")]
        public string Feld5
        {
            get
            {
                return this._Feld5;
            }
            set
            {
                if ((this._Feld5 != value))
                {
                    this.SendPropertyChanging();
                    this._Feld5 = value;
                    this.SendPropertyChanged("Feld5");
                }
            }
        }

        /// <summary>
        /// Raised with the shared empty-name arguments just before any property value changes. This
        /// is where a DataContext listens to learn that the entity is being modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a value has changed and carries that property's name, for example
        /// "LimitValue" after LimitValue goes from 5 to 10.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual so a subclass can extend it. Nothing happens when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new arguments on each call because, unlike the changing event, each call
        /// carries a specific property name.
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
