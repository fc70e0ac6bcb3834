/*
 * Maps one row of dbo.Belrator_PDAConfig and reports each edit through the two standard change
 * events, which is how a LINQ to SQL DataContext tracks changes to this type. Every setter follows
 * one sequence: compare with the current field, raise PropertyChanging, write the field, then
 * raise PropertyChanged with a name fetched from Singletons.StringTable by a numeric key. The
 * properties share the static event argument and the two protected Send methods. Num is the key
 * that lets the context identify, update and delete rows.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_PDAConfig")]
	public partial class Belrator_PDAConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Maps a row of dbo.Belrator_PDAConfig. Through INotifyPropertyChanging, LINQ to SQL can
		/// snapshot a row only when it is about to change instead of copying every loaded row.
		/// </summary>
		public Belrator_PDAConfig()
		{
		}
		/// <summary>
		/// Primary key value; it is 0 on a new object until the insert returns the identity.
		/// </summary>
		private long _Num;
		
		private string _PdaRegID;
		
		private string _PdaName;
		
		private string _CfgType;
		
		private string _CfgName;
		
		private string _CfgValue;
		
		private string _ShowValue;
		
		private System.Nullable<int> _Deleted;
		
		private string _Comment;
		
		private string _SetTypeID_;
		
		private string _SetFullName;
		
		private string _SetValue1;
		
		private string _SetValue2;
		
		private string _SetValue3;
		
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		private string _Feld4;
		
		private string _Feld5;

		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging call, so no
		/// allocation happens per edit; listeners therefore cannot tell from this event which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// IsPrimaryKey gives the context the identity it uses to cache rows and to build WHERE
		/// clauses for updates and deletes, and AutoSync.OnInsert reads the generated value back
		/// only after an insert. Changing Num on a row the context already tracks makes
		/// SubmitChanges throw, since identity members cannot change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, Storage="_Num")]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					// PropertyChanging must come before the write: the change tracker copies the
					// row's original values at this point, and if the field were written first the
					// copy would already hold the new value and the edit would not be saved.
					this.SendPropertyChanging();
					this._Num = value;
					// PropertyChanged goes out only after the field holds the new value, so a
					// handler that reads Num sees the updated number.
					this.SendPropertyChanged(Singletons.StringTable.GetString(74892));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdaRegID", DbType="NVarChar(120)")]
		public string PdaRegID
		{
			get
			{
				return this._PdaRegID;
			}
			set
			{
				if ((this._PdaRegID != value))
				{
					this.SendPropertyChanging();
					this._PdaRegID = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(75018));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdaName", DbType="NVarChar(120)")]
		public string PdaName
		{
			get
			{
				return this._PdaName;
			}
			set
			{
				if ((this._PdaName != value))
				{
					this.SendPropertyChanging();
					this._PdaName = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78359));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CfgType", DbType="NVarChar(120)")]
		public string CfgType
		{
			get
			{
				return this._CfgType;
			}
			set
			{
				if ((this._CfgType != value))
				{
					this.SendPropertyChanging();
					this._CfgType = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78374));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CfgName", DbType="NVarChar(120)")]
		public string CfgName
		{
			get
			{
				return this._CfgName;
			}
			set
			{
				if ((this._CfgName != value))
				{
					this.SendPropertyChanging();
					this._CfgName = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78389));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CfgValue", DbType="NVarChar(120)")]
		public string CfgValue
		{
			get
			{
				return this._CfgValue;
			}
			set
			{
				if ((this._CfgValue != value))
				{
					this.SendPropertyChanging();
					this._CfgValue = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78404));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowValue", DbType="NVarChar(120)")]
		public string ShowValue
		{
			get
			{
				return this._ShowValue;
			}
			set
			{
				if ((this._ShowValue != value))
				{
					this.SendPropertyChanging();
					this._ShowValue = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78421));
				}
			}
		}
		
		/// <summary>
		/// Deleted is a nullable int, unlike the text flags of the other tables, so null here
		/// stands for SQL NULL in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
		public System.Nullable<int> Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				// The lifted != treats null and a number as different and two nulls as equal:
				// starting from null, setting 0 raises both events, while setting null again
				// raises none.
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(75253));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(120)")]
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
					this.SendPropertyChanged(Singletons.StringTable.GetString(68713));
				}
			}
		}
		
		/// <summary>
		/// From here the columns switch from NVarChar to VarChar, so in these ten setting and Feld
		/// columns characters outside the database code page may not survive a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetTypeID_", DbType="VarChar(120)")]
		public string SetTypeID_
		{
			get
			{
				return this._SetTypeID_;
			}
			set
			{
				if ((this._SetTypeID_ != value))
				{
					this.SendPropertyChanging();
					this._SetTypeID_ = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78440));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetFullName", DbType="VarChar(120)")]
		public string SetFullName
		{
			get
			{
				return this._SetFullName;
			}
			set
			{
				if ((this._SetFullName != value))
				{
					this.SendPropertyChanging();
					this._SetFullName = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78461));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetValue1", DbType="VarChar(120)")]
		public string SetValue1
		{
			get
			{
				return this._SetValue1;
			}
			set
			{
				if ((this._SetValue1 != value))
				{
					this.SendPropertyChanging();
					this._SetValue1 = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78484));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetValue2", DbType="VarChar(120)")]
		public string SetValue2
		{
			get
			{
				return this._SetValue2;
			}
			set
			{
				if ((this._SetValue2 != value))
				{
					this.SendPropertyChanging();
					this._SetValue2 = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78503));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetValue3", DbType="VarChar(120)")]
		public string SetValue3
		{
			get
			{
				return this._SetValue3;
			}
			set
			{
				if ((this._SetValue3 != value))
				{
					this.SendPropertyChanging();
					this._SetValue3 = value;
					this.SendPropertyChanged(Singletons.StringTable.GetString(78522));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(120)")]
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
					this.SendPropertyChanged(Singletons.StringTable.GetString(75035));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(120)")]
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
					this.SendPropertyChanged(Singletons.StringTable.GetString(75046));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(120)")]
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
					this.SendPropertyChanged(Singletons.StringTable.GetString(75057));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(120)")]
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
					this.SendPropertyChanged(Singletons.StringTable.GetString(75068));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(120)")]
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
					this.SendPropertyChanged(Singletons.StringTable.GetString(75079));
				}
			}
		}

		/// <summary>
		/// The field: target puts the attribute on the event's backing delegate field, hiding it in
		/// debugger variable windows while the event stays visible.
		/// </summary>
		[field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public event PropertyChangingEventHandler PropertyChanging;

		[field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised with no property name; when nothing is subscribed, as for an object not attached
		/// to a DataContext, the setter just writes the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this allocates fresh arguments carrying the property name on
		/// each call; because it is virtual, a derived type can override it to add its own
		/// handling.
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
