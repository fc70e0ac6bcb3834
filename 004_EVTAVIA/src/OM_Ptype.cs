/*
 * Maps rows of the dbo.OM_Ptype table to objects for LINQ to SQL, with an identity key, two
 * required string codes and a bit flag. Every property setter follows the same order: it returns
 * at once if the value is unchanged, then calls the partial changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name, and calls the
 * partial changed hook. Raising PropertyChanging before the write lets a listening DataContext
 * record the original state.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EVTAVIA
{
	[Table(Name="dbo.OM_Ptype")]
	public partial class OM_Ptype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TypeID;
		
		private string _PtypeID;
		
		private string _PtypeClass_ID;
		
		private bool _IsSave;

        public OM_Ptype() { }
		
		#region 可扩展性方法定义
		/// <summary>
		/// These partial hooks have no body here, so the compiler removes their calls unless
		/// another part of the class implements them.
		/// </summary>
		partial void OnTypeIDChanging(int value);
		partial void OnTypeIDChanged();
		partial void OnPtypeIDChanging(string value);
		partial void OnPtypeIDChanged();
		partial void OnPtypeClass_IDChanging(string value);
		partial void OnPtypeClass_IDChanged();
		partial void OnIsSaveChanging(bool value);
		partial void OnIsSaveChanged();
		#endregion
		
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert copies the generated
		/// number back into the object after an insert.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, Storage="_TypeID")]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this.OnTypeIDChanging(value);
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
					this.OnTypeIDChanged();
				}
			}
		}
		
		[Column(Storage="_PtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string with a
				// different reference raises no events.
				if ((this._PtypeID != value))
				{
					this.OnPtypeIDChanging(value);
					this.SendPropertyChanging();
					this._PtypeID = value;
					this.SendPropertyChanged("PtypeID");
					this.OnPtypeIDChanged();
				}
			}
		}
		
		[Column(Storage="_PtypeClass_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeClass_ID
		{
			get
			{
				return this._PtypeClass_ID;
			}
			set
			{
				if ((this._PtypeClass_ID != value))
				{
					this.OnPtypeClass_IDChanging(value);
					this.SendPropertyChanging();
					this._PtypeClass_ID = value;
					this.SendPropertyChanged("PtypeClass_ID");
					this.OnPtypeClass_IDChanged();
				}
			}
		}
		
		[Column(Storage="_IsSave", DbType="Bit NOT NULL")]
		public bool IsSave
		{
			get
			{
				return this._IsSave;
			}
			set
			{
				if ((this._IsSave != value))
				{
					this.OnIsSaveChanging(value);
					this.SendPropertyChanging();
					this._IsSave = value;
					this.SendPropertyChanged("IsSave");
					this.OnIsSaveChanged();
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call allocates new event args carrying the property name, unlike the shared
				// changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
