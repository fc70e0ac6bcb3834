namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pos_UploadPicRecord")]
	public class Pos_UploadPicRecord
	{
		private int _posid;
		
		private int _pid;
		
		private decimal _lastupdatenumber;

		public Pos_UploadPicRecord()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_posid", DbType="Int NOT NULL")]
		public int posid
		{
			get
			{
				return this._posid;
			}
			set
			{
				if ((this._posid != value))
				{
					this._posid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pid", DbType="Int NOT NULL")]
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
					this._pid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastupdatenumber", DbType="Decimal(18,0) NOT NULL")]
		public decimal lastupdatenumber
		{
			get
			{
				return this._lastupdatenumber;
			}
			set
			{
				if ((this._lastupdatenumber != value))
				{
					this._lastupdatenumber = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosAllotApplyBill")]
	public partial class PosAllotApplyBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private decimal _BillNumberId;
		
		private string _ptypeid;
		
		private decimal _qty;
		
		private System.Nullable<int> _BaseUnitid;
		
		private string _KtypeId;
		
		private string _InKtypeId;
		
		private System.Nullable<int> _ItemId;
		
		private System.Nullable<int> _IsCombined;
		
		private string _comment;
		
		private System.Nullable<int> _unitid;

		public PosAllotApplyBill()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, Storage="_ID")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this.SendPropertyChanging();
					this._BillNumberId = value;
					this.SendPropertyChanged("BillNumberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ptypeid", DbType="VarChar(200) NOT NULL")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				if ((this._ptypeid != value))
				{
					this.SendPropertyChanging();
					this._ptypeid = value;
					this.SendPropertyChanged("ptypeid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(24,10) NOT NULL")]
		public decimal qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				if ((this._qty != value))
				{
					this.SendPropertyChanging();
					this._qty = value;
					this.SendPropertyChanged("qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseUnitid", DbType="Int")]
		public System.Nullable<int> BaseUnitid
		{
			get
			{
				return this._BaseUnitid;
			}
			set
			{
				if ((this._BaseUnitid != value))
				{
					this.SendPropertyChanging();
					this._BaseUnitid = value;
					this.SendPropertyChanged("BaseUnitid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this.SendPropertyChanging();
					this._KtypeId = value;
					this.SendPropertyChanged("KtypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InKtypeId", DbType="VarChar(50)")]
		public string InKtypeId
		{
			get
			{
				return this._InKtypeId;
			}
			set
			{
				if ((this._InKtypeId != value))
				{
					this.SendPropertyChanging();
					this._InKtypeId = value;
					this.SendPropertyChanged("InKtypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int")]
		public System.Nullable<int> ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if ((this._ItemId != value))
				{
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Int")]
		public System.Nullable<int> IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				if ((this._IsCombined != value))
				{
					this.SendPropertyChanging();
					this._IsCombined = value;
					this.SendPropertyChanged("IsCombined");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(250)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this.SendPropertyChanging();
					this._comment = value;
					this.SendPropertyChanged("comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitid", DbType="Int")]
		public System.Nullable<int> unitid
		{
			get
			{
				return this._unitid;
			}
			set
			{
				if ((this._unitid != value))
				{
					this.SendPropertyChanging();
					this._unitid = value;
					this.SendPropertyChanged("unitid");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosAllotApplyBillIndex")]
	public class PosAllotApplyBillIndex
	{
		
		private decimal _BillNumberId;
		
		private int _BillType;
		
		private string _BillCode;
		
		private System.DateTime _BillDate;
		
		private string _ApplyEtypeId;
		
		private string _StypeId;
		
		private string _DtypeId;
		
		private string _KtypeId;
		
		private string _InKtypeId;
		
		private System.Nullable<decimal> _Qty;
		
		private string _Comment;
		
		private string _Explain;
		
		private int _BillState;
		
		private string _checkE;
		
		private int _IsAutoGenerate;
		
		private System.Nullable<System.DateTime> _checkTime;
		public PosAllotApplyBillIndex()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL IDENTITY")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int NOT NULL")]
		public int BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_BillCode", DbType="VarChar(200) NOT NULL")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ApplyEtypeId", DbType="VarChar(200) NOT NULL")]
		public string ApplyEtypeId
		{
			get
			{
				return this._ApplyEtypeId;
			}
			set
			{
				if ((this._ApplyEtypeId != value))
				{
					this._ApplyEtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_StypeId", DbType="VarChar(50) NOT NULL")]
		public string StypeId
		{
			get
			{
				return this._StypeId;
			}
			set
			{
				if ((this._StypeId != value))
				{
					this._StypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_DtypeId", DbType="VarChar(50) NOT NULL")]
		public string DtypeId
		{
			get
			{
				return this._DtypeId;
			}
			set
			{
				if ((this._DtypeId != value))
				{
					this._DtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InKtypeId", DbType="VarChar(50)")]
		public string InKtypeId
		{
			get
			{
				return this._InKtypeId;
			}
			set
			{
				if ((this._InKtypeId != value))
				{
					this._InKtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
					this._Comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", DbType="VarChar(256)")]
		public string Explain
		{
			get
			{
				return this._Explain;
			}
			set
			{
				if ((this._Explain != value))
				{
					this._Explain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillState", DbType="Int NOT NULL")]
		public int BillState
		{
			get
			{
				return this._BillState;
			}
			set
			{
				if ((this._BillState != value))
				{
					this._BillState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkE", DbType="VarChar(200)")]
		public string checkE
		{
			get
			{
				return this._checkE;
			}
			set
			{
				if ((this._checkE != value))
				{
					this._checkE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutoGenerate", DbType="Int NOT NULL")]
		public int IsAutoGenerate
		{
			get
			{
				return this._IsAutoGenerate;
			}
			set
			{
				if ((this._IsAutoGenerate != value))
				{
					this._IsAutoGenerate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkTime
		{
			get
			{
				return this._checkTime;
			}
			set
			{
				if ((this._checkTime != value))
				{
					this._checkTime = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
