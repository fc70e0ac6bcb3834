/*
 * Maps rows of dbo.GoodsUnicom_UserLimitType to objects for LINQ to SQL, using the same plain
 * getter and guarded setter as GoodsUnicom_UserLimit. Its concurrency rule differs: there is no
 * rowversion column and no column opts out of update checking. The loaded value of every column
 * therefore goes into the WHERE clause of each UPDATE and DELETE. If another writer changes any
 * column between load and SubmitChanges, the statement matches no row and ChangeConflictException
 * is raised.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web;
using System.Data.SqlClient;

namespace EVTAVIA {
    /// <summary>
    /// With no version member, LINQ to SQL must keep the original value of every column of each
    /// loaded entity to build those checks.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_UserLimitType")]
    public class GoodsUnicom_UserLimitType {
        private long _Num;
        
        private string _Sort;
        
        private string _SortName;
        
        private string _LimitType;
        
        private string _LimitName;
        
        private System.Nullable<int> _LimitValue;
        
        /// <summary>
        /// IsUsed exists only in this type, not in GoodsUnicom_UserLimit, and is a nullable Int
        /// like Deleted.
        /// </summary>
        private System.Nullable<int> _IsUsed;
        
        private System.Nullable<int> _Deleted;

        private string _Comment;

        private string _Feld1;

        private string _Feld2;

        private string _Feld3;

        private string _Feld4;

        private string _Feld5;
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances when it
        /// materializes query results.
        /// </summary>
        public GoodsUnicom_UserLimitType() {
        }
        
        /// <summary>
        /// The identity key is read back after insert. Unlike in the other type it keeps the
        /// default update check, which adds nothing, because the key always identifies the row in
        /// UPDATE and DELETE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.Always)]
        public long Num {
            get {
                return this._Num;
            }
            set {
                if ((this._Num != value)) 
                {
                    this._Num = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="VarChar(120)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortName", DbType="VarChar(120)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitType", DbType="NVarChar(120)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitName", DbType="NVarChar(120)")]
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
        /// Because this column keeps the default check, an update made after someone else changed
        /// the number fails as a conflict rather than overwriting their value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitValue", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsed", DbType="Int")]
        public System.Nullable<int> IsUsed {
            get {
                return this._IsUsed;
            }
            set {
                if ((this._IsUsed != value)) 
                {
                    this._IsUsed = value;
                }
            }
        }
        
        /// <summary>
        /// Neither Deleted nor IsUsed is filtered on in this class, so queries return rows whatever
        /// these hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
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
        /// Comment, like every text column here, is compared in the update check, so its original
        /// value travels in the WHERE clause of each UPDATE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(120)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(120)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(120)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(120)")]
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

        /// <summary>
        /// The setters neither trim nor check length, so text longer than VarChar(120) only meets
        /// the column width once it reaches SQL Server.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(120)")]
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
