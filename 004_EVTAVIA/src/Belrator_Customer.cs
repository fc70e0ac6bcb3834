/*
 * Maps one row of the dbo.Belrator_Customer table to a LINQ to SQL entity, with one property for
 * each column. Every setter follows the same steps: it compares the new value with the stored
 * field, and only when they differ does it raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property's name. A DataContext that tracks the object listens to these
 * events to learn which rows need writing on SubmitChanges. Num is the identity key that the
 * database fills in on insert. DBTimesTamp is the rowversion that LINQ to SQL uses to detect
 * conflicts, and it is refreshed after each write.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// 客户表
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Customer")]
	public partial class Belrator_Customer : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property, so no args object is allocated on each
		/// setter call. Its property name is empty, so a listener learns only that something on the
		/// object is about to change, not which column.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(global::System.String.Empty);
		
		/// <summary>
		/// Backing field for Num. The Storage entries in the ColumnAttributes point LINQ to SQL at
		/// these fields, so values loaded from the database are written here directly, without
		/// going through the setters and without raising change events.
		/// </summary>
		private int _Num;
		
		private string _TypeID_;
		
		private string _ParID;
		
		/// <summary>
		/// Leveal, Sonnum and Soncount map to Decimal(5,0) columns, which hold whole numbers of at
		/// most five digits: 12345 fits and 123456 does not. Null stands for a NULL column value.
		/// </summary>
		private global::System.Nullable<decimal> _Leveal;
		
		private global::System.Nullable<decimal> _Sonnum;
		
		private global::System.Nullable<decimal> _Soncount;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _NamePy;
		
		private string _CustomerID;
		
		private string _ETypeID_;
		
		private string _AreaID_;
		
		private string _Rec;
		
		private string _ParRec;
		
		private string _Address;
		
		private string _Tel;
		
		private string _Person;
		
		private string _Explain;
		
		/// <summary>
		/// Holds the rowversion bytes produced by the database. Treat them as opaque: the server
		/// replaces them on each insert and update.
		/// </summary>
		private global::System.Data.Linq.Binary _DBTimesTamp;
		
		private string _Comment;
		
		private string _BtypeLode;
		
		private string _MonSignNum;
		
		private string _obligate;
		
		private string _obligate1;
		
		private string _obligate2;
		
		private string _obligate3;
		
		private string _obligate4;
		
		private string _obligate5;
		
		private string _obligate6;
		
		private string _obligate7;
		
		private string _obligate8;
		
		private string _obligate9;
		/// <summary>
		/// Nullable int backing an Int column that allows NULL. It is not part of the key.
		/// </summary>
		private int? _RowIndex;

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a field changes, so a tracking DataContext can record the object's
		/// original values first. The null check makes it a no-op when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the field holds the new value, with a new args object each time. The name
		/// passed in must match the property name exactly, for example "FullName", for listeners
		/// and bindings keyed on it.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Leaves every field at its default: Num is 0 and the strings are null until they are set
		/// or the database fills them. TypeID_ and ParID need values before an insert is submitted,
		/// since their columns are NOT NULL.
		/// </summary>
		public Belrator_Customer()
		{
		}

		/// <summary>
		/// Identity primary key. IsDbGenerated means the database chooses the value, and
		/// AutoSync.OnInsert reads it back into _Num after SubmitChanges inserts the row. A new
		/// object therefore shows 0 before submit and, say, 42 afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, IsPrimaryKey=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, Storage="_Num")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The same compare-then-notify order appears in every setter below.
				// PropertyChanging fires before the write so a tracker can capture the old value;
				// if it fired after, the new value would be recorded as the original. Assigning
				// the value already held raises no events and does not mark the object modified.
				if ((this._Num != value))
				{
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
				}
			}
		}

		/// <summary>
		/// NOT NULL with CanBeNull=false, so a null held here cannot be stored in the row.
		/// UpdateCheck.Never, as on every column in this class, keeps the value out of the WHERE
		/// clause that LINQ to SQL builds for updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID_", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._TypeID_ = value;
					this.SendPropertyChanged("TypeID_");
				}
			}
		}
		
		/// <summary>
		/// Also NOT NULL, with the same VarChar(100) type as TypeID_, so it needs a non-null value
		/// before the row is inserted or updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParID", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._ParID = value;
					this.SendPropertyChanged("ParID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leveal", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="Decimal(5,0)")]
		public global::System.Nullable<decimal> Leveal
		{
			get
			{
				return this._Leveal;
			}
			set
			{
				// Comparing two nullable decimals with != is lifted. Null against null counts as
				// equal and raises nothing, while null against 0 counts as different and raises
				// both events.
				if ((this._Leveal != value))
				{
					this.SendPropertyChanging();
					this._Leveal = value;
					this.SendPropertyChanged("Leveal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sonnum", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="Decimal(5,0)")]
		public global::System.Nullable<decimal> Sonnum
		{
			get
			{
				return this._Sonnum;
			}
			set
			{
				if ((this._Sonnum != value))
				{
					this.SendPropertyChanging();
					this._Sonnum = value;
					this.SendPropertyChanged("Sonnum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Soncount", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="Decimal(5,0)")]
		public global::System.Nullable<decimal> Soncount
		{
			get
			{
				return this._Soncount;
			}
			set
			{
				if ((this._Soncount != value))
				{
					this.SendPropertyChanging();
					this._Soncount = value;
					this.SendPropertyChanged("Soncount");
				}
			}
		}
		
		/// <summary>
		/// Strings compare by content, so assigning an equal but separate string instance raises no
		/// events. A string longer than the column's VarChar(100) is not shortened here, so callers
		/// have to respect the length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._UserCode = value;
					this.SendPropertyChanged("UserCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(160)")]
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
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamePy", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._NamePy = value;
					this.SendPropertyChanged("NamePy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID_", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100)")]
		public string ETypeID_
		{
			get
			{
				return this._ETypeID_;
			}
			set
			{
				if ((this._ETypeID_ != value))
				{
					this.SendPropertyChanging();
					this._ETypeID_ = value;
					this.SendPropertyChanged("ETypeID_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaID_", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100)")]
		public string AreaID_
		{
			get
			{
				return this._AreaID_;
			}
			set
			{
				if ((this._AreaID_ != value))
				{
					this.SendPropertyChanging();
					this._AreaID_ = value;
					this.SendPropertyChanged("AreaID_");
				}
			}
		}
		
		/// <summary>
		/// Rec and ParRec are the narrowest text columns at VarChar(20): a 21-character value fits
		/// in the property but not in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rec", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(20)")]
		public string Rec
		{
			get
			{
				return this._Rec;
			}
			set
			{
				if ((this._Rec != value))
				{
					this.SendPropertyChanging();
					this._Rec = value;
					this.SendPropertyChanged("Rec");
				}
			}
		}

		/// <summary>
		/// Same width as Rec, VarChar(20), and nullable like the other text columns apart from
		/// TypeID_ and ParID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParRec", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(20)")]
		public string ParRec
		{
			get
			{
				return this._ParRec;
			}
			set
			{
				if ((this._ParRec != value))
				{
					this.SendPropertyChanging();
					this._ParRec = value;
					this.SendPropertyChanged("ParRec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100)")]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this.SendPropertyChanging();
					this._Tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Person", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(100)")]
		public string Person
		{
			get
			{
				return this._Person;
			}
			set
			{
				if ((this._Person != value))
				{
					this.SendPropertyChanging();
					this._Person = value;
					this.SendPropertyChanged("Person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
		public string Explain
		{
			get
			{
				return this._Explain;
			}
			set
			{
				if ((this._Explain != value))
				{
					this.SendPropertyChanging();
					this._Explain = value;
					this.SendPropertyChanged("Explain");
				}
			}
		}

		/// <summary>
		/// IsVersion marks this as the rowversion column. With a version member present, LINQ to
		/// SQL matches on the key plus this value when it updates or deletes, and reports a
		/// ChangeConflictException if no row matches because another write changed it first.
		/// AutoSync.Always reads the new value back after both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, CanBeNull=false, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="rowversion NOT NULL")]
		public global::System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
			set
			{
				if ((this._DBTimesTamp != value))
				{
					this.SendPropertyChanging();
					this._DBTimesTamp = value;
					this.SendPropertyChanged("DBTimesTamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeLode", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
		public string BtypeLode
		{
			get
			{
				return this._BtypeLode;
			}
			set
			{
				if ((this._BtypeLode != value))
				{
					this.SendPropertyChanging();
					this._BtypeLode = value;
					this.SendPropertyChanged("BtypeLode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonSignNum", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
		public string MonSignNum
		{
			get
			{
				return this._MonSignNum;
			}
			set
			{
				if ((this._MonSignNum != value))
				{
					this.SendPropertyChanging();
					this._MonSignNum = value;
					this.SendPropertyChanged("MonSignNum");
				}
			}
		}
		
		/// <summary>
		/// obligate through obligate9 are ten nullable VarChar(200) columns that share one pattern.
		/// Each setter passes its own literal name to SendPropertyChanged, so the name and the
		/// property must stay paired when one of them is edited.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._obligate = value;
					this.SendPropertyChanged("obligate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate1", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._obligate1 = value;
					this.SendPropertyChanged("obligate1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate2", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._obligate2 = value;
					this.SendPropertyChanged("obligate2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate3", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._obligate3 = value;
					this.SendPropertyChanged("obligate3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate4", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._obligate4 = value;
					this.SendPropertyChanged("obligate4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate5", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._obligate5 = value;
					this.SendPropertyChanged("obligate5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate6", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._obligate6 = value;
					this.SendPropertyChanged("obligate6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate7", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
		public string obligate7
		{
			get
			{
				return this._obligate7;
			}
			set
			{
				if ((this._obligate7 != value))
				{
					this.SendPropertyChanging();
					this._obligate7 = value;
					this.SendPropertyChanged("obligate7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate8", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
		public string obligate8
		{
			get
			{
				return this._obligate8;
			}
			set
			{
				if ((this._obligate8 != value))
				{
					this.SendPropertyChanging();
					this._obligate8 = value;
					this.SendPropertyChanged("obligate8");
				}
			}
		}
		
		/// <summary>
		/// Last of the obligate columns, with the same VarChar(200) limit: text longer than 200
		/// characters is held by the property but cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate9", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="VarChar(200)")]
		public string obligate9
		{
			get
			{
				return this._obligate9;
			}
			set
			{
				if ((this._obligate9 != value))
				{
					this.SendPropertyChanging();
					this._obligate9 = value;
					this.SendPropertyChanged("obligate9");
				}
			}
		}

		/// <summary>
		/// Nullable like the decimal columns, so setting null when the field already holds null
		/// raises nothing, while going from null to 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowIndex", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, DbType="Int")]
		public int? RowIndex
		{
			get
			{
				return this._RowIndex;
			}
			set
			{
				if ((this._RowIndex != value))
				{
					this.SendPropertyChanging();
					this._RowIndex = value;
					this.SendPropertyChanged("RowIndex");
				}
			}
		}
	}
}
