/*
 * Maps each row of the table dbo.Belrator_DealersUserLimitType to an object whose properties
 * mirror its columns, for use with LINQ to SQL. Every property setter follows one pattern: if the
 * new value differs from the stored one, it raises PropertyChanging, writes the backing field and
 * then raises PropertyChanged with the property's name. A change tracker or data-binding listener
 * subscribed to these events therefore learns about edits before and after they happen. Assigning
 * an equal value raises neither event.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.Belrator_DealersUserLimitType")]
	public partial class Belrator_DealersUserLimitType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for the identity key; a newly constructed object holds 0 here until the
		/// database assigns a value.
		/// </summary>
		private long _Num;

		private string _Sort;

		private string _SortName;

		private string _LimitType;

		private string _LimitName;

		/// <summary>
		/// Nullable so that a NULL in the Int column round-trips as null rather than 0.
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

		/// <summary>
		/// One shared instance with an empty property name, reused for every PropertyChanging
		/// notification instead of allocating per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		public Belrator_DealersUserLimitType()
		{
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database produces this value and LINQ to
		/// SQL copies it back into _Num after the row is inserted.
		/// </summary>
		[Column(DbType = "BigInt NOT NULL IDENTITY", IsDbGenerated = true, IsPrimaryKey = true, AutoSync = AutoSync.OnInsert, Storage = "_Num")]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// Skips the events when nothing changes, so reassigning the current key marks
				// nothing as modified.
				if (this._Num != value)
				{
					// Raised before the write so a listener can still read the old value.
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
				}
			}
		}

		[Column(Storage = "_Sort", DbType = "VarChar(120)")]
		public string Sort
		{
			get
			{
				return this._Sort;
			}
			set
			{
				// String != compares contents, not references: assigning a new string equal to the
				// stored text raises no events.
				if (this._Sort != value)
				{
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
				}
			}
		}

		[Column(Storage = "_SortName", DbType = "VarChar(120)")]
		public string SortName
		{
			get
			{
				return this._SortName;
			}
			set
			{
				if (this._SortName != value)
				{
					this.SendPropertyChanging();
					this._SortName = value;
					this.SendPropertyChanged("SortName");
				}
			}
		}

		[Column(Storage = "_LimitType", DbType = "NVarChar(120)")]
		public string LimitType
		{
			get
			{
				return this._LimitType;
			}
			set
			{
				if (this._LimitType != value)
				{
					this.SendPropertyChanging();
					this._LimitType = value;
					this.SendPropertyChanged("LimitType");
				}
			}
		}

		[Column(Storage = "_LimitName", DbType = "NVarChar(120)")]
		public string LimitName
		{
			get
			{
				return this._LimitName;
			}
			set
			{
				if (this._LimitName != value)
				{
					this.SendPropertyChanging();
					this._LimitName = value;
					this.SendPropertyChanged("LimitName");
				}
			}
		}

		[Column(Storage = "_LimitValue", DbType = "Int")]
		public int? LimitValue
		{
			get
			{
				return this._LimitValue;
			}
			set
			{
				// Lifted comparison on int?: null to 5 counts as a change, null to null does not.
				if (this._LimitValue != value)
				{
					this.SendPropertyChanging();
					this._LimitValue = value;
					this.SendPropertyChanged("LimitValue");
				}
			}
		}

		[Column(Storage = "_IsUsed", DbType = "Int")]
		public int? IsUsed
		{
			get
			{
				return this._IsUsed;
			}
			set
			{
				// Same guard as LimitValue: a change from null to 0 is treated as a real change
				// and raises both events.
				if (this._IsUsed != value)
				{
					this.SendPropertyChanging();
					this._IsUsed = value;
					this.SendPropertyChanged("IsUsed");
				}
			}
		}

		[Column(Storage = "_Deleted", DbType = "Int")]
		public int? Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if (this._Deleted != value)
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}

		[Column(Storage = "_Comment", DbType = "NVarChar(150)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if (this._Comment != value)
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		[Column(Storage = "_Feld1", DbType = "VarChar(120)")]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if (this._Feld1 != value)
				{
					this.SendPropertyChanging();
					this._Feld1 = value;
					this.SendPropertyChanged("Feld1");
				}
			}
		}

		[Column(Storage = "_Feld2", DbType = "VarChar(120)")]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if (this._Feld2 != value)
				{
					this.SendPropertyChanging();
					this._Feld2 = value;
					this.SendPropertyChanged("Feld2");
				}
			}
		}

		[Column(Storage = "_Feld3", DbType = "VarChar(120)")]
		public string Feld3
		{
			get
			{
				return this._Feld3;
			}
			set
			{
				if (this._Feld3 != value)
				{
					this.SendPropertyChanging();
					this._Feld3 = value;
					this.SendPropertyChanged("Feld3");
				}
			}
		}

		[Column(Storage = "_Feld4", DbType = "VarChar(120)")]
		public string Feld4
		{
			get
			{
				return this._Feld4;
			}
			set
			{
				if (this._Feld4 != value)
				{
					this.SendPropertyChanging();
					this._Feld4 = value;
					this.SendPropertyChanged("Feld4");
				}
			}
		}

		[Column(Storage = "_Feld5", DbType = "VarChar(120)")]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				if (this._Feld5 != value)
				{
					this.SendPropertyChanging();
					this._Feld5 = value;
					this.SendPropertyChanged("Feld5");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Listeners learn only that some property is about to change, because the shared args
		/// carry an empty name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// An event with no subscribers is null, and invoking it would throw
			// NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing notification, this one builds fresh args carrying the actual
		/// property name, such as "LimitValue".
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
