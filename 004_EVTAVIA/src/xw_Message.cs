/*
 * Maps one row of the dbo.xw_Message table to an entity for LINQ to SQL, with one property per
 * column. Each property setter compares the new value with the stored one. Only when it differs
 * does the setter raise PropertyChanging, write the backing field, and then raise PropertyChanged
 * with the property's name. This lets a listener, such as a DataContext, see each edit before and
 * after it happens.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.xw_Message")]
	public partial class xw_Message : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging raise, so handlers learn that something will change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int __Id;
		private string _SenderId;
		private string _ReceiverId;
		private System.DateTime _SendDate;
		private string _Message;
		private bool _IsNew;
		private bool _Deleted;
		public xw_Message()
		{
		}
		#region Properties
		/// <summary>
		/// The database fills this IDENTITY key, and AutoSync.OnInsert copies it back into the
		/// entity after an insert. The name is bracketed because the column name begins with an
		/// underscore.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="__Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, Name="[_Id]")]
		public int _Id
		{
			get
			{
				return this.__Id;
			}
			set
			{
				// Assigning an equal value raises no events, so a no-op assignment does not mark
				// the entity as modified.
				if ((this.__Id != value))
				{
					// Raising changing before the write lets a listener capture the old value
					// first.
					this.SendPropertyChanging();
					this.__Id = value;
					this.SendPropertyChanged("_Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenderId", DbType="VarChar(100)")]
		public string SenderId
		{
			get
			{
				return this._SenderId;
			}
			set
			{
				if ((this._SenderId != value))
				{
					this.SendPropertyChanging();
					this._SenderId = value;
					this.SendPropertyChanged("SenderId");
				}
			}
		}
		/// <summary>
		/// Unlike SenderId, this column is mapped as non-nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiverId", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ReceiverId
		{
			get
			{
				return this._ReceiverId;
			}
			set
			{
				if ((this._ReceiverId != value))
				{
					this.SendPropertyChanging();
					this._ReceiverId = value;
					this.SendPropertyChanged("ReceiverId");
				}
			}
		}
		/// <summary>
		/// An unset value is default(DateTime), which is DateTime.MinValue and lies below the SQL
		/// Server DateTime range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="DateTime NOT NULL")]
		public System.DateTime SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this.SendPropertyChanging();
					this._SendDate = value;
					this.SendPropertyChanged("SendDate");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="VarChar(4000)")]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNew", DbType="Bit NOT NULL")]
		public bool IsNew
		{
			get
			{
				return this._IsNew;
			}
			set
			{
				if ((this._IsNew != value))
				{
					this.SendPropertyChanging();
					this._IsNew = value;
					this.SendPropertyChanged("IsNew");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Bit NOT NULL")]
		public bool Deleted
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
		#endregion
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
		/// A new args object carries each changed property's name.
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
