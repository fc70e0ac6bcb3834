/*
 * LINQ to SQL entity for rows of dbo.POSPtypeShortCutConfig, holding an identity key, two nullable
 * integer columns and a shortcut string of up to 100 characters. Every setter goes through the
 * same three steps: compare with the stored value, raise PropertyChanging, then assign and raise
 * PropertyChanged with the column name. Because the class implements both notification interfaces,
 * a DataContext can learn of edits from these events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.POSPtypeShortCutConfig")]
	public partial class POSPtypeShortCutConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed with every PropertyChanging event, so each notification
		/// allocates nothing; its empty property name does not say which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<int> _posid;
		
		private System.Nullable<int> _pid;
		
		private string _shortcut;
		
		public POSPtypeShortCutConfig()
		{
		}
		
		/// <summary>
		/// The database assigns this value; AutoSync.OnInsert has LINQ to SQL copy the generated
		/// number back into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Assigning the value already held raises no events, so listeners only see real
				// changes.
				if ((this._id != value))
				{
					// Raised before the field is written, so a listener can still read the old
					// value during the event.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_posid", DbType="Int")]
		public System.Nullable<int> posid
		{
			get
			{
				return this._posid;
			}
			set
			{
				// Nullable comparison: null against null is equal and raises nothing, while null
				// against 5 counts as a change.
				if ((this._posid != value))
				{
					this.SendPropertyChanging();
					this._posid = value;
					this.SendPropertyChanged("posid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pid", DbType="Int")]
		public System.Nullable<int> pid
		{
			get
			{
				return this._pid;
			}
			set
			{
				if ((this._pid != value))
				{
					this.SendPropertyChanging();
					this._pid = value;
					this.SendPropertyChanged("pid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shortcut", DbType="VarChar(100)")]
		public string shortcut
		{
			get
			{
				return this._shortcut;
			}
			set
			{
				// String comparison here is by value and is case-sensitive, so "F1" replacing "f1"
				// counts as a change.
				if ((this._shortcut != value))
				{
					this.SendPropertyChanging();
					this._shortcut = value;
					this.SendPropertyChanged("shortcut");
				}
			}
		}
		
		/// <summary>
		/// A handler added here is called on every real change to any of the four columns.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the column name, unlike the shared empty one used for
				// PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
