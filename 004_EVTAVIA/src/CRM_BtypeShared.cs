/*
 * Maps each row of the dbo.CRM_BtypeShared table to an object that pairs an integer CRMBtypeID
 * with a SharedEtypeID string, under a database-generated ID key. Every property setter compares
 * the new value with the stored one. Only on a real change does it raise PropertyChanging before
 * writing the field and PropertyChanged after, so a data context's change tracking sees each edit.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CRM_BtypeShared")]
	public partial class CRM_BtypeShared : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private int _CRMBtypeID;
		private string _SharedEtypeID;
		public CRM_BtypeShared()
		{
		}
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the object afterwards; until then it holds the int default of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMBtypeID", DbType="Int NOT NULL")]
		public int CRMBtypeID
		{
			get
			{
				return this._CRMBtypeID;
			}
			set
			{
				if ((this._CRMBtypeID != value))
				{
					this.SendPropertyChanging();
					this._CRMBtypeID = value;
					this.SendPropertyChanged("CRMBtypeID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharedEtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SharedEtypeID
		{
			get
			{
				return this._SharedEtypeID;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events.
				if ((this._SharedEtypeID != value))
				{
					this.SendPropertyChanging();
					this._SharedEtypeID = value;
					this.SendPropertyChanged("SharedEtypeID");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Runs before the field is overwritten, so a listener can still read the old value.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
