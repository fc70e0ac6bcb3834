/*
 * Maps one row of the dbo.CombinationProductIndex table for LINQ to SQL, with one private field
 * and one column-mapped property per column. Each property setter does nothing when the new value
 * equals the stored one. Otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. Those two events let a DataContext or a bound UI see
 * edits as they happen.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CombinationProductIndex")]
	public partial class CombinationProductIndex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every setter, because PropertyChanging is always raised
		/// with an empty property name rather than the name of the property being changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the database identity value; it stays 0 on a new object until an insert is
		/// submitted and the value is synced back.
		/// </summary>
		private int _CombinationProductID;
		
		private string _CombinationProductPtypeId;
		
		private string _CombinationProductUsercode;
		
		private string _CombinationProductFullName;
		
		private string _Etypeid;
		
		private string _Dtypeid;
		
		private string _Barcode;
		
		private string _Summary;
		
		private string _Standard;
		
		private string _ModelNumber;
		
		/// <summary>
		/// Nullable fields stand for columns that allow NULL, so a missing database value reads
		/// back as null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<int> _CombinationProductUnit;
		
		private System.Nullable<int> _IsStop;
		
		private System.Nullable<int> _IsCheck;
		
		/// <summary>
		/// Leaves every field at its default (0 for the key, null elsewhere), and no events fire
		/// during construction.
		/// </summary>
		public CombinationProductIndex()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means the database assigns this key, and AutoSync.OnInsert has LINQ to SQL
		/// copy the generated value back into _CombinationProductID after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombinationProductID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CombinationProductID
		{
			get
			{
				return this._CombinationProductID;
			}
			set
			{
				// The equality guard keeps redundant assignments, such as re-setting 5 to 5, from
				// raising events or marking the object as changed.
				if ((this._CombinationProductID != value))
				{
					// Changing is raised before the field is written and Changed after, so
					// listeners can act on the old value first and the new value second.
					this.SendPropertyChanging();
					this._CombinationProductID = value;
					this.SendPropertyChanged("CombinationProductID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombinationProductPtypeId", DbType="VarChar(200)")]
		public string CombinationProductPtypeId
		{
			get
			{
				return this._CombinationProductPtypeId;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string instance
				// raises no events; null and "" count as different.
				if ((this._CombinationProductPtypeId != value))
				{
					this.SendPropertyChanging();
					this._CombinationProductPtypeId = value;
					this.SendPropertyChanged("CombinationProductPtypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombinationProductUsercode", DbType="VarChar(200)")]
		public string CombinationProductUsercode
		{
			get
			{
				return this._CombinationProductUsercode;
			}
			set
			{
				if ((this._CombinationProductUsercode != value))
				{
					this.SendPropertyChanging();
					this._CombinationProductUsercode = value;
					this.SendPropertyChanged("CombinationProductUsercode");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) describes the column only; the setter accepts a string of any length, and a
		/// longer value is only limited by the database when changes are saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombinationProductFullName", DbType="VarChar(200)")]
		public string CombinationProductFullName
		{
			get
			{
				return this._CombinationProductFullName;
			}
			set
			{
				if ((this._CombinationProductFullName != value))
				{
					this.SendPropertyChanging();
					this._CombinationProductFullName = value;
					this.SendPropertyChanged("CombinationProductFullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etypeid", DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._Etypeid = value;
					this.SendPropertyChanged("Etypeid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dtypeid", DbType="VarChar(200)")]
		public string Dtypeid
		{
			get
			{
				return this._Dtypeid;
			}
			set
			{
				if ((this._Dtypeid != value))
				{
					this.SendPropertyChanging();
					this._Dtypeid = value;
					this.SendPropertyChanged("Dtypeid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="VarChar(200)")]
		public string Barcode
		{
			get
			{
				return this._Barcode;
			}
			set
			{
				if ((this._Barcode != value))
				{
					this.SendPropertyChanging();
					this._Barcode = value;
					this.SendPropertyChanged("Barcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary", DbType="VarChar(200)")]
		public string Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				if ((this._Summary != value))
				{
					this.SendPropertyChanging();
					this._Summary = value;
					this.SendPropertyChanged("Summary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Standard", DbType="VarChar(200)")]
		public string Standard
		{
			get
			{
				return this._Standard;
			}
			set
			{
				if ((this._Standard != value))
				{
					this.SendPropertyChanging();
					this._Standard = value;
					this.SendPropertyChanged("Standard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModelNumber", DbType="VarChar(200)")]
		public string ModelNumber
		{
			get
			{
				return this._ModelNumber;
			}
			set
			{
				if ((this._ModelNumber != value))
				{
					this.SendPropertyChanging();
					this._ModelNumber = value;
					this.SendPropertyChanged("ModelNumber");
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) gives 10 digits after the point and 14 before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Lifted comparison: null != null is false, so nothing fires, while null != 0m is
				// true, so clearing or setting a value always raises both events.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombinationProductUnit", DbType="Int")]
		public System.Nullable<int> CombinationProductUnit
		{
			get
			{
				return this._CombinationProductUnit;
			}
			set
			{
				if ((this._CombinationProductUnit != value))
				{
					this.SendPropertyChanging();
					this._CombinationProductUnit = value;
					this.SendPropertyChanged("CombinationProductUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStop", DbType="Int")]
		public System.Nullable<int> IsStop
		{
			get
			{
				return this._IsStop;
			}
			set
			{
				if ((this._IsStop != value))
				{
					this.SendPropertyChanging();
					this._IsStop = value;
					this.SendPropertyChanged("IsStop");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCheck", DbType="Int")]
		public System.Nullable<int> IsCheck
		{
			get
			{
				return this._IsCheck;
			}
			set
			{
				// Same guard as the other setters, applied to a nullable int flag column.
				if ((this._IsCheck != value))
				{
					this.SendPropertyChanging();
					this._IsCheck = value;
					this.SendPropertyChanged("IsCheck");
				}
			}
		}

		/// <summary>
		/// Both events are null until a handler subscribes, which the Send methods check for before
		/// raising them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change how the notification is raised; the shared empty args
		/// mean handlers cannot tell from the event which property is about to change.
		/// </summary>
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
				// A new PropertyChangedEventArgs is created on each call because, unlike the
				// changing event, it carries the specific property name passed in by the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
