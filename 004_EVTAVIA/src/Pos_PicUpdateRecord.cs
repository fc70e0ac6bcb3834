/*
 * Maps dbo.Pos_PicUpdateRecord rows to entities keyed by pid that report their own changes. Each
 * setter first checks that the value really differs. It then raises PropertyChanging, writes the
 * field and raises PropertyChanged with the property name. A listener such as a DataContext can
 * therefore see the state both before and after each change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pos_PicUpdateRecord")]
	public partial class Pos_PicUpdateRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _pid;
		
		private decimal _updatenumber;	

		public Pos_PicUpdateRecord()
		{
		}

		/// <summary>
		/// pid is the primary key and is not database-generated, so the caller must assign it
		/// before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true,Storage="_pid", DbType="Int NOT NULL")]
		public int pid
		{
			get
			{
				return this._pid;
			}
			set
			{
				if ((this._pid != value))
				{
					// Raised before the write so a listener can still read the old value.
					this.SendPropertyChanging();
					this._pid = value;
					this.SendPropertyChanged("pid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updatenumber", DbType="Decimal(18,0) NOT NULL")]
		public decimal updatenumber
		{
			get
			{
				return this._updatenumber;
			}
			set
			{
				if ((this._updatenumber != value))
				{
					this.SendPropertyChanging();
					this._updatenumber = value;
					this.SendPropertyChanged("updatenumber");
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
		/// Unlike SendPropertyChanging, this builds new event args on each call so the property
		/// name reaches listeners.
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
