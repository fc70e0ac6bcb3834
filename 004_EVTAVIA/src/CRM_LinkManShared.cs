/*
 * Maps each row of the dbo.CRM_LinkManShared table to an object holding an integer CRMLinkManID, a
 * SharedEtypeID string and an ID key that the database generates. It has the same shape as the
 * CRM_BtypeShared mapping. Each setter returns without doing anything when the value is unchanged.
 * Otherwise it raises PropertyChanging, stores the value and then raises PropertyChanged with the
 * property's name, in that order.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CRM_LinkManShared")]
	public partial class CRM_LinkManShared : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private int _CRMLinkManID;
		private string _SharedEtypeID;
		public CRM_LinkManShared()
		{
		}
		/// <summary>
		/// The database fills this identity column on insert, and AutoSync.OnInsert writes the
		/// generated number back after the insert succeeds.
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
				// Assigning the current value is a no-op: no notifications fire, so listeners see
				// no change.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMLinkManID", DbType="Int NOT NULL")]
		public int CRMLinkManID
		{
			get
			{
				return this._CRMLinkManID;
			}
			set
			{
				if ((this._CRMLinkManID != value))
				{
					this.SendPropertyChanging();
					this._CRMLinkManID = value;
					this.SendPropertyChanged("CRMLinkManID");
				}
			}
		}
		/// <summary>
		/// CanBeNull=false marks the column non-nullable for the mapping, matching the NOT NULL in
		/// DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharedEtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SharedEtypeID
		{
			get
			{
				return this._SharedEtypeID;
			}
			set
			{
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

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new event-args object is built per call so that it carries the changed property's
		/// name.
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
#pragma warning restore 1591
