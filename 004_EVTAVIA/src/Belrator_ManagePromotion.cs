/*
 * Maps one row of the dbo.Belrator_ManagePromotion table to a LINQ to SQL entity whose property
 * changes can be tracked. Each column has a private field, an attributed public property, and a
 * pair of partial hooks. Every setter follows the same steps: skip the write if the value is
 * unchanged, call the Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged with the property's name, and then call the Changed hook. The database fills in
 * two columns itself: Num is an identity key and DBTimesTamp is a rowversion.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Configuration;
using System.Web.Http;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Newtonsoft.Json.Linq;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_ManagePromotion")]
	public partial class Belrator_ManagePromotion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The fields are the storage named by each ColumnAttribute, so LINQ to SQL reads and
		/// writes them directly when it materializes or refreshes a row, without going through the
		/// setters.
		/// </summary>
		private int _Num;
		private string _ContentID_;
		private string _ContentTitle;
		private string _Content;
		private string _ContentTime;
		private string _Time;
		private string _EmployeeID;
		private string _EmployeeName;
		private string _Priority;
		/// <summary>
		/// Holds the row's rowversion bytes, which the database assigns; the class never computes
		/// this value.
		/// </summary>
		private System.Data.Linq.Binary _DBTimesTamp;
		private string _Comment;
		private string _obligate;
		private string _obligate1;
		private string _obligate2;
		private string _obligate3;
		private string _obligate4;
		/// <summary>
		/// The hooks come in pairs per property: the Changing hook gets the incoming value before
		/// anything is stored, and the Changed hook runs after the field holds it and
		/// PropertyChanged has fired.
		/// </summary>
		partial void OnNumChanging(int value);
		partial void OnNumChanged();
		partial void OnContentID_Changing(string value);
		partial void OnContentID_Changed();
		partial void OnContentTitleChanging(string value);
		partial void OnContentTitleChanged();
		partial void OnContentChanging(string value);
		partial void OnContentChanged();
		partial void OnContentTimeChanging(string value);
		partial void OnContentTimeChanged();
		partial void OnTimeChanging(string value);
		partial void OnTimeChanged();
		partial void OnEmployeeIDChanging(string value);
		partial void OnEmployeeIDChanged();
		partial void OnEmployeeNameChanging(string value);
		partial void OnEmployeeNameChanged();
		partial void OnPriorityChanging(string value);
		partial void OnPriorityChanged();
		partial void OnDBTimesTampChanging(System.Data.Linq.Binary value);
		partial void OnDBTimesTampChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnobligateChanging(string value);
		partial void OnobligateChanged();
		partial void Onobligate1Changing(string value);
		partial void Onobligate1Changed();
		partial void Onobligate2Changing(string value);
		partial void Onobligate2Changed();
		partial void Onobligate3Changing(string value);
		partial void Onobligate3Changed();
		partial void Onobligate4Changing(string value);
		partial void Onobligate4Changed();
		/// <summary>
		/// Leaves every field at its default: Num is 0 and the strings and DBTimesTamp are null
		/// until set or loaded.
		/// </summary>
		public Belrator_ManagePromotion()
		{
		}
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a listener cannot tell from the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// The database generates the identity primary key, and it is read back into _Num after an
		/// insert (AutoSync.OnInsert). A new, unsaved object therefore shows 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// If the value is equal to the current one, the whole block is skipped: no hooks
				// run and no events fire. Assigning 5 twice raises the events only once.
				if ((this._Num != value))
				{
					this.OnNumChanging(value);
					// PropertyChanging is raised before the field changes, so a listener still
					// sees the old value when it handles this event.
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
					this.OnNumChanged();
				}
			}
		}
		/// <summary>
		/// Like the other string columns, this one has UpdateCheck.Never, so its old value takes no
		/// part in conflict checks when the row is written back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentID_", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string ContentID_
		{
			get
			{
				return this._ContentID_;
			}
			set
			{
				if ((this._ContentID_ != value))
				{
					this.OnContentID_Changing(value);
					this.SendPropertyChanging();
					this._ContentID_ = value;
					this.SendPropertyChanged("ContentID_");
					this.OnContentID_Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentTitle", UpdateCheck=UpdateCheck.Never, DbType="VarChar(160)")]
		public string ContentTitle
		{
			get
			{
				return this._ContentTitle;
			}
			set
			{
				if ((this._ContentTitle != value))
				{
					this.OnContentTitleChanging(value);
					this.SendPropertyChanging();
					this._ContentTitle = value;
					this.SendPropertyChanged("ContentTitle");
					this.OnContentTitleChanged();
				}
			}
		}
		/// <summary>
		/// The DbType sets the column to 3500 characters, but the setter does not check length; the
		/// limit applies only at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", UpdateCheck=UpdateCheck.Never, DbType="VarChar(3500)")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this.OnContentChanging(value);
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
					this.OnContentChanged();
				}
			}
		}
		/// <summary>
		/// ContentTime and Time are stored as VarChar text rather than date types, so any format or
		/// parsing is up to the code that sets and reads them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentTime", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string ContentTime
		{
			get
			{
				return this._ContentTime;
			}
			set
			{
				if ((this._ContentTime != value))
				{
					this.OnContentTimeChanging(value);
					this.SendPropertyChanging();
					this._ContentTime = value;
					this.SendPropertyChanged("ContentTime");
					this.OnContentTimeChanged();
				}
			}
		}
		/// <summary>
		/// The string comparison in this setter is by value, so setting null when the field is
		/// already null fires nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.OnTimeChanging(value);
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
					this.OnTimeChanged();
				}
			}
		}
		/// <summary>
		/// EmployeeID and EmployeeName are separate free-text columns, and nothing in this class
		/// keeps the two consistent with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				if ((this._EmployeeID != value))
				{
					this.OnEmployeeIDChanging(value);
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
					this.OnEmployeeIDChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if ((this._EmployeeName != value))
				{
					this.OnEmployeeNameChanging(value);
					this.SendPropertyChanging();
					this._EmployeeName = value;
					this.SendPropertyChanged("EmployeeName");
					this.OnEmployeeNameChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", UpdateCheck=UpdateCheck.Never, DbType="VarChar(100)")]
		public string Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this.OnPriorityChanging(value);
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
					this.OnPriorityChanged();
				}
			}
		}
		/// <summary>
		/// IsVersion marks this rowversion as the concurrency token. With every other column set to
		/// UpdateCheck.Never, this value alone decides whether an update or delete finds a
		/// conflicting change. AutoSync.Always refreshes it after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", CanBeNull=false, UpdateCheck=UpdateCheck.Never, IsDbGenerated=true, AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", IsVersion=true)]
		public System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
			set
			{
				if ((this._DBTimesTamp != value))
				{
					this.OnDBTimesTampChanging(value);
					this.SendPropertyChanging();
					this._DBTimesTamp = value;
					this.SendPropertyChanged("DBTimesTamp");
					this.OnDBTimesTampChanged();
				}
			}
		}
		/// <summary>
		/// Comment and the obligate columns share a 200-character VarChar limit, which, as
		/// elsewhere, the setter does not enforce.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		/// <summary>
		/// The obligate through obligate4 properties are identical except for the field and hook
		/// names; a new column of this kind needs a field, a hook pair, and a property in the same
		/// pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.OnobligateChanging(value);
					this.SendPropertyChanging();
					this._obligate = value;
					this.SendPropertyChanged("obligate");
					this.OnobligateChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate1", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.Onobligate1Changing(value);
					this.SendPropertyChanging();
					this._obligate1 = value;
					this.SendPropertyChanged("obligate1");
					this.Onobligate1Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate2", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.Onobligate2Changing(value);
					this.SendPropertyChanging();
					this._obligate2 = value;
					this.SendPropertyChanged("obligate2");
					this.Onobligate2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate3", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.Onobligate3Changing(value);
					this.SendPropertyChanging();
					this._obligate3 = value;
					this.SendPropertyChanged("obligate3");
					this.Onobligate3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate4", UpdateCheck=UpdateCheck.Never, DbType="VarChar(200)")]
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
					this.Onobligate4Changing(value);
					this.SendPropertyChanging();
					this._obligate4 = value;
					this.SendPropertyChanged("obligate4");
					this.Onobligate4Changed();
				}
			}
		}
		
		
		/// <summary>
		/// A change tracker can subscribe here to capture the original values just before a setter
		/// overwrites them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property's name; writes that leave the value
		/// unchanged never reach it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends nothing when no handler is attached. Each event reuses the shared empty-named
		/// arguments instead of allocating new ones.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments on each call so that handlers
		/// receive the exact property name passed by the setter.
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
