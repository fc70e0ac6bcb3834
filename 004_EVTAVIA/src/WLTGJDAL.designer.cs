#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.recorCSCounts")]
	public class recorCSCounts
	{
		
		private string _id;
		
		private string _BtypeId;
		
		private string _BName;
		
		private string _LoginName;
		
		private string _Sonnum;
		
		private string _BCode;
		
		private string _BLodeId;
		
		private string _LName;
		
		private string _LCode;
		
		private string _signcount;
		
		private string _imagecount;
		
		private string _EmployeeID;
		
		public recorCSCounts()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="NVarChar(150)")]
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="NVarChar(150)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BName", DbType="NVarChar(150)")]
		public string BName
		{
			get
			{
				return this._BName;
			}
			set
			{
				if ((this._BName != value))
				{
					this._BName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", DbType="NVarChar(150)")]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this._LoginName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sonnum", DbType="NVarChar(150)")]
		public string Sonnum
		{
			get
			{
				return this._Sonnum;
			}
			set
			{
				if ((this._Sonnum != value))
				{
					this._Sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCode", DbType="NVarChar(150)")]
		public string BCode
		{
			get
			{
				return this._BCode;
			}
			set
			{
				if ((this._BCode != value))
				{
					this._BCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BLodeId", DbType="NVarChar(150)")]
		public string BLodeId
		{
			get
			{
				return this._BLodeId;
			}
			set
			{
				if ((this._BLodeId != value))
				{
					this._BLodeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LName", DbType="NVarChar(150)")]
		public string LName
		{
			get
			{
				return this._LName;
			}
			set
			{
				if ((this._LName != value))
				{
					this._LName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCode", DbType="NVarChar(150)")]
		public string LCode
		{
			get
			{
				return this._LCode;
			}
			set
			{
				if ((this._LCode != value))
				{
					this._LCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_signcount", DbType="NVarChar(150)")]
		public string signcount
		{
			get
			{
				return this._signcount;
			}
			set
			{
				if ((this._signcount != value))
				{
					this._signcount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_imagecount", DbType="NVarChar(150)")]
		public string imagecount
		{
			get
			{
				return this._imagecount;
			}
			set
			{
				if ((this._imagecount != value))
				{
					this._imagecount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="NVarChar(150)")]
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
					this._EmployeeID = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.recordetale")]
	public class recordetale
	{
		
		private string _id;
		
		private string _EmployeeID;
		
		private string _employeename;
		
		private string _obligate;
		
		private string _Time;
		
		public recordetale()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="NVarChar(150)")]
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="NVarChar(150)")]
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
					this._EmployeeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_employeename", DbType="NVarChar(150)")]
		public string employeename
		{
			get
			{
				return this._employeename;
			}
			set
			{
				if ((this._employeename != value))
				{
					this._employeename = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="NVarChar(150)")]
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
					this._obligate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(150)")]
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
					this._Time = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RecordLastSelectPtype")]
	public class RecordLastSelectPtype
	{
		
		private string _TypeId;
		
		private string _ParId;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _OperatorID;
		
		private System.Nullable<int> _SelectedIndex;
		
		public RecordLastSelectPtype()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="VarChar(50)")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParId", DbType="VarChar(50)")]
		public string ParId
		{
			get
			{
				return this._ParId;
			}
			set
			{
				if ((this._ParId != value))
				{
					this._ParId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorID", DbType="VarChar(200)")]
		public string OperatorID
		{
			get
			{
				return this._OperatorID;
			}
			set
			{
				if ((this._OperatorID != value))
				{
					this._OperatorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectedIndex", DbType="Int")]
		public System.Nullable<int> SelectedIndex
		{
			get
			{
				return this._SelectedIndex;
			}
			set
			{
				if ((this._SelectedIndex != value))
				{
					this._SelectedIndex = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.recorKaoQin")]
	public class recorKaoQin
	{
		
		private string _id;
		
		private string _LoginID;
		
		private string _FullName;
		
		private string _SignIn;
		
		private string _SignInState;
		
		private string _SignInTimer;
		
		private string _SignInSay;
		
		private string _QInAddress;
		
		private string _QInImage;
		
		private string _SignOut;
		
		private string _SignOutState;
		
		private string _SignOutTimer;
		
		private string _SignOutSay;
		
		private string _QWeek;
		
		private string _QDate;
		
		private string _QOutAddress;
		
		private string _QOutImage;
		
		public recorKaoQin()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="NVarChar(150)")]
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="NVarChar(150)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this._LoginID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(150)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignIn", DbType="NVarChar(150)")]
		public string SignIn
		{
			get
			{
				return this._SignIn;
			}
			set
			{
				if ((this._SignIn != value))
				{
					this._SignIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignInState", DbType="NVarChar(150)")]
		public string SignInState
		{
			get
			{
				return this._SignInState;
			}
			set
			{
				if ((this._SignInState != value))
				{
					this._SignInState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignInTimer", DbType="NVarChar(150)")]
		public string SignInTimer
		{
			get
			{
				return this._SignInTimer;
			}
			set
			{
				if ((this._SignInTimer != value))
				{
					this._SignInTimer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignInSay", DbType="NVarChar(150)")]
		public string SignInSay
		{
			get
			{
				return this._SignInSay;
			}
			set
			{
				if ((this._SignInSay != value))
				{
					this._SignInSay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QInAddress", DbType="NVarChar(150)")]
		public string QInAddress
		{
			get
			{
				return this._QInAddress;
			}
			set
			{
				if ((this._QInAddress != value))
				{
					this._QInAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QInImage", DbType="NVarChar(150)")]
		public string QInImage
		{
			get
			{
				return this._QInImage;
			}
			set
			{
				if ((this._QInImage != value))
				{
					this._QInImage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignOut", DbType="NVarChar(150)")]
		public string SignOut
		{
			get
			{
				return this._SignOut;
			}
			set
			{
				if ((this._SignOut != value))
				{
					this._SignOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignOutState", DbType="NVarChar(150)")]
		public string SignOutState
		{
			get
			{
				return this._SignOutState;
			}
			set
			{
				if ((this._SignOutState != value))
				{
					this._SignOutState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignOutTimer", DbType="NVarChar(150)")]
		public string SignOutTimer
		{
			get
			{
				return this._SignOutTimer;
			}
			set
			{
				if ((this._SignOutTimer != value))
				{
					this._SignOutTimer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignOutSay", DbType="NVarChar(150)")]
		public string SignOutSay
		{
			get
			{
				return this._SignOutSay;
			}
			set
			{
				if ((this._SignOutSay != value))
				{
					this._SignOutSay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QWeek", DbType="NVarChar(150)")]
		public string QWeek
		{
			get
			{
				return this._QWeek;
			}
			set
			{
				if ((this._QWeek != value))
				{
					this._QWeek = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QDate", DbType="NVarChar(150)")]
		public string QDate
		{
			get
			{
				return this._QDate;
			}
			set
			{
				if ((this._QDate != value))
				{
					this._QDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QOutAddress", DbType="NVarChar(150)")]
		public string QOutAddress
		{
			get
			{
				return this._QOutAddress;
			}
			set
			{
				if ((this._QOutAddress != value))
				{
					this._QOutAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QOutImage", DbType="NVarChar(150)")]
		public string QOutImage
		{
			get
			{
				return this._QOutImage;
			}
			set
			{
				if ((this._QOutImage != value))
				{
					this._QOutImage = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.recorSQ")]
	public class recorSQ
	{
		
		private string _id;
		
		private string _qty;
		
		private string _maxlimit;
		
		private string _maxcha;
		
		private string _MINcha;
		
		private string _minlimit;
		
		private string _BillDate;
		
		private string _LoginID;
		
		private string _LoginName;
		
		private string _BTypeID_;
		
		private string _Bfullname;
		
		private string _PTypeID_;
		
		private string _usercode;
		
		private string _sUserCode;
		
		private string _sFullName;
		
		private string _pfullname;
		
		private string _KTypeID_;
		
		private string _unitname;
		
		private string _comment;
		
		public recorSQ()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="NVarChar(150)")]
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="NVarChar(150)")]
		public string qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				if ((this._qty != value))
				{
					this._qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxlimit", DbType="NVarChar(150)")]
		public string maxlimit
		{
			get
			{
				return this._maxlimit;
			}
			set
			{
				if ((this._maxlimit != value))
				{
					this._maxlimit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxcha", DbType="NVarChar(150)")]
		public string maxcha
		{
			get
			{
				return this._maxcha;
			}
			set
			{
				if ((this._maxcha != value))
				{
					this._maxcha = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MINcha", DbType="NVarChar(150)")]
		public string MINcha
		{
			get
			{
				return this._MINcha;
			}
			set
			{
				if ((this._MINcha != value))
				{
					this._MINcha = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minlimit", DbType="NVarChar(150)")]
		public string minlimit
		{
			get
			{
				return this._minlimit;
			}
			set
			{
				if ((this._minlimit != value))
				{
					this._minlimit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="NVarChar(150)")]
		public string BillDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="NVarChar(150)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this._LoginID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", DbType="NVarChar(150)")]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this._LoginName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID_", DbType="NVarChar(150)")]
		public string BTypeID_
		{
			get
			{
				return this._BTypeID_;
			}
			set
			{
				if ((this._BTypeID_ != value))
				{
					this._BTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bfullname", DbType="NVarChar(150)")]
		public string Bfullname
		{
			get
			{
				return this._Bfullname;
			}
			set
			{
				if ((this._Bfullname != value))
				{
					this._Bfullname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(150)")]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
			set
			{
				if ((this._PTypeID_ != value))
				{
					this._PTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usercode", DbType="NVarChar(150)")]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
				if ((this._usercode != value))
				{
					this._usercode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sUserCode", DbType="NVarChar(150)")]
		public string sUserCode
		{
			get
			{
				return this._sUserCode;
			}
			set
			{
				if ((this._sUserCode != value))
				{
					this._sUserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sFullName", DbType="NVarChar(150)")]
		public string sFullName
		{
			get
			{
				return this._sFullName;
			}
			set
			{
				if ((this._sFullName != value))
				{
					this._sFullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pfullname", DbType="NVarChar(150)")]
		public string pfullname
		{
			get
			{
				return this._pfullname;
			}
			set
			{
				if ((this._pfullname != value))
				{
					this._pfullname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="NVarChar(150)")]
		public string KTypeID_
		{
			get
			{
				return this._KTypeID_;
			}
			set
			{
				if ((this._KTypeID_ != value))
				{
					this._KTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitname", DbType="NVarChar(150)")]
		public string unitname
		{
			get
			{
				return this._unitname;
			}
			set
			{
				if ((this._unitname != value))
				{
					this._unitname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NVarChar(150)")]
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
					this._comment = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
