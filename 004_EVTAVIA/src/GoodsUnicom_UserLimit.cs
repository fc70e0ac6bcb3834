/*
 * Maps each row of dbo.GoodsUnicom_UserLimit to an object for LINQ to SQL. Through the Storage
 * names, the DataContext reads columns straight into the private fields and writes changed values
 * back on SubmitChanges. The class holds no logic of its own: each property has a plain getter and
 * a setter that assigns only when the new value differs. Every column except the version is marked
 * UpdateCheck.Never, so the rowversion column alone decides update conflicts. The identity key and
 * the rowversion are both read back from the database after submits.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web;
using System.Data.SqlClient;

namespace EVTAVIA {
    /// <summary>
    /// Binds the class to dbo.GoodsUnicom_UserLimit. Creating an instance with new touches no
    /// database; it becomes a row only when it is inserted through a DataContext table and
    /// SubmitChanges runs.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_UserLimit")]
    public class GoodsUnicom_UserLimit {
        /// <summary>
        /// Each backing field is named by the Storage string of its column attribute, so renaming a
        /// field without changing that string breaks the mapping at runtime.
        /// </summary>
        private long _Num;
        
        private string _TypeID_;
        
        private string _Sort;
        
        private string _SortName;
        
        private string _LimitType;
        
        private string _LimitName;
        
        private System.Nullable<int> _LimitValue;
        
        private System.Nullable<int> _Deleted;
        
        private System.Data.Linq.Binary _DBTimesTamp;

        private string _Comment;

        private string _Feld1;

        private string _Feld2;

        private string _Feld3;

        private string _Feld4;

        private string _Feld5;

        public GoodsUnicom_UserLimit() {
        }
        
        /// <summary>
        /// IsDbGenerated keeps this column out of the INSERT and reads the identity back
        /// afterwards, so any value set before inserting is replaced. As primary key it still
        /// identifies the row in UPDATE and DELETE despite UpdateCheck.Never.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
        public long Num {
            get {
                return this._Num;
            }
            set {
                // Assigns only when the value differs, the same guard used by every setter below;
                // no change event is raised in either case.
                if ((this._Num != value)) 
                {
                    this._Num = value;
                }
            }
        }
        
        /// <summary>
        /// TypeID_ has no counterpart in GoodsUnicom_UserLimitType. The setter accepts any string
        /// and does not check it against VarChar(120); that width only applies once SQL Server
        /// receives the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID_", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string TypeID_ {
            get {
                return this._TypeID_;
            }
            set {
                if ((this._TypeID_ != value)) 
                {
                    this._TypeID_ = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string Sort {
            get {
                return this._Sort;
            }
            set {
                if ((this._Sort != value)) 
                {
                    this._Sort = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortName", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string SortName {
            get {
                return this._SortName;
            }
            set {
                if ((this._SortName != value)) 
                {
                    this._SortName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitType", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string LimitType {
            get {
                return this._LimitType;
            }
            set {
                if ((this._LimitType != value)) 
                {
                    this._LimitType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitName", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string LimitName {
            get {
                return this._LimitName;
            }
            set {
                if ((this._LimitName != value)) 
                {
                    this._LimitName = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable because the Int column allows NULL. The lifted != in the setter treats null to
        /// null as no change, but null to 0 as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitValue", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> LimitValue {
            get {
                return this._LimitValue;
            }
            set {
                if ((this._LimitValue != value)) 
                {
                    this._LimitValue = value;
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class sets or filters on Deleted, so queries return rows whatever it
        /// holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Deleted {
            get {
                return this._Deleted;
            }
            set {
                if ((this._Deleted != value)) 
                {
                    this._Deleted = value;
                }
            }
        }
        
        /// <summary>
        /// SQL Server changes this rowversion on every update, and it is never sent in INSERT or
        /// UPDATE. IsVersion puts the loaded value into the WHERE clause of UPDATE and DELETE. If
        /// another writer changed the row first, no row matches and SubmitChanges throws
        /// ChangeConflictException. AutoSync.Always then reloads the new version.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never, IsDbGenerated=true, IsVersion=true)]
        public System.Data.Linq.Binary DBTimesTamp {
            get {
                return this._DBTimesTamp;
            }
            set {
                if ((this._DBTimesTamp != value)) 
                {
                    this._DBTimesTamp = value;
                }
            }
        }

        /// <summary>
        /// Comment is NVarChar(150), Unicode and wider than the VarChar(120) columns such as Sort,
        /// SortName and Feld1 to Feld5.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)", UpdateCheck=UpdateCheck.Never)]
        public string Comment {
            get {
                return this._Comment;
            }
            set {
                if ((this._Comment != value)) 
                {
                    this._Comment = value;
                }
            }
        }

        /// <summary>
        /// Feld1 to Feld5 are identical nullable VarChar(120) columns marked UpdateCheck.Never, so
        /// a concurrent change to them is caught only through DBTimesTamp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string Feld1 {
            get {
                return this._Feld1;
            }
            set {
                if ((this._Feld1 != value)) 
                {
                    this._Feld1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string Feld2 {
            get {
                return this._Feld2;
            }
            set {
                if ((this._Feld2 != value)) 
                {
                    this._Feld2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string Feld3 {
            get {
                return this._Feld3;
            }
            set {
                if ((this._Feld3 != value)) 
                {
                    this._Feld3 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string Feld4 {
            get {
                return this._Feld4;
            }
            set {
                if ((this._Feld4 != value)) 
                {
                    this._Feld4 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string Feld5 {
            get {
                return this._Feld5;
            }
            set {
                if ((this._Feld5 != value)) 
                {
                    this._Feld5 = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
