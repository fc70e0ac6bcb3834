/*
 * Holds one row of dbo.GoodsUnicom_DispatchVisit for LINQ to SQL; each property is backed by the
 * private field named in its Storage setting, which a DataContext fills directly when loading. No
 * member here sets UpdateCheck or IsVersion, so every mapped column uses the default
 * UpdateCheck.Always. SubmitChanges therefore checks the loaded values of all columns when it
 * updates or deletes a row. Num is the only value the server generates.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name="dbo.GoodsUnicom_DispatchVisit")]
    public class GoodsUnicom_DispatchVisit
    {
        private int _Num;

        private string _VisitType;

        private string _VisitDateTime;

        private string _CusTypeID;

        private string _CusName;

        private string _EmpTypeID;

        private string _EmpName;

        private string _DeviceID;

        private string _DeviceName;

        private System.Nullable<int> _Deleted;

        private string _Explain;

        private string _Comment;

        public GoodsUnicom_DispatchVisit()
        {
        }

        /// <summary>
        /// The identity Num is generated on insert and copied back by AutoSync.Always, so each
        /// object added for insert reads 0 here until SubmitChanges returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "Int NOT NULL IDENTITY")]
        public int Num
        {
            get
            {
                return this._Num;
            }
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
        }

        /// <summary>
        /// Under the default UpdateCheck.Always, an UPDATE or DELETE of a loaded visit puts this
        /// column's loaded value in its WHERE clause, as it does for every other column. If another
        /// writer changed any of them, no row matches and SubmitChanges raises a
        /// ChangeConflictException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VisitType", DbType = "VarChar(100)")]
        public string VisitType
        {
            get
            {
                return this._VisitType;
            }
			set
			{
				if ((this._VisitType != value))
				{
					this._VisitType = value;
				}
			}
        }

        /// <summary>
        /// VisitDateTime is a VarChar(100) text column, so the database accepts any string here and
        /// sorts or compares it as text rather than as a date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VisitDateTime", DbType = "VarChar(100)")]
        public string VisitDateTime
        {
            get
            {
                return this._VisitDateTime;
            }
			set
			{
				if ((this._VisitDateTime != value))
				{
					this._VisitDateTime = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CusTypeID", DbType = "VarChar(100)")]
        public string CusTypeID
        {
            get
            {
                return this._CusTypeID;
            }
			set
			{
				if ((this._CusTypeID != value))
				{
					this._CusTypeID = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CusName", DbType = "VarChar(160)")]
        public string CusName
        {
            get
            {
                return this._CusName;
            }
			set
			{
				if ((this._CusName != value))
				{
					this._CusName = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpTypeID", DbType = "VarChar(100)")]
        public string EmpTypeID
        {
            get
            {
                return this._EmpTypeID;
            }
			set
			{
				if ((this._EmpTypeID != value))
				{
					this._EmpTypeID = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "VarChar(160)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
			set
			{
				if ((this._EmpName != value))
				{
					this._EmpName = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceID", DbType = "VarChar(100)")]
        public string DeviceID
        {
            get
            {
                return this._DeviceID;
            }
			set
			{
				if ((this._DeviceID != value))
				{
					this._DeviceID = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceName", DbType = "VarChar(160)")]
        public string DeviceName
        {
            get
            {
                return this._DeviceName;
            }
			set
			{
				if ((this._DeviceName != value))
				{
					this._DeviceName = value;
				}
			}
        }

        /// <summary>
        /// Deleted is a nullable Int, so it has three states: null, 0 and other numbers. A SQL
        /// comparison with a number never matches a row where it is null, and the setter's lifted
        /// comparison treats null and 0 as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", DbType = "Int")]
        public System.Nullable<int> Deleted
        {
            get
            {
                return this._Deleted;
            }
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Explain", DbType = "VarChar(200)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(200)")]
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
    }
}
