namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_PDAInFo")]
    public class GoodsUnicom_PDAInFo
    {
        
        private long _Num;
        
        private System.Nullable<int> _Sys;
        
        private string _FullName;
        
        private string _RegID;
        
        private string _RegNumber;
        
        private System.Nullable<int> _State;
        
        private string _StopDate;
        
        private System.Data.Linq.Binary _DBTimesTamp;
        
        private string _Comment;
        
        private System.Nullable<int> _Deleted;
        
        private string _DValue1;
        
        private string _DValue2;
        
        private string _DValue3;
        
        private string _DValue4;
        
        private string _DValue5;
        
        private string _SubmitDate;
        
        public GoodsUnicom_PDAInFo()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
                    this._Num = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sys", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Sys
        {
            get
            {
                return this._Sys;
            }
            set
            {
                if ((this._Sys != value))
                {
                    this._Sys = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegID", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string RegID
        {
            get
            {
                return this._RegID;
            }
            set
            {
                if ((this._RegID != value))
                {
                    this._RegID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegNumber", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string RegNumber
        {
            get
            {
                return this._RegNumber;
            }
            set
            {
                if ((this._RegNumber != value))
                {
                    this._RegNumber = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> State
        {
            get
            {
                return this._State;
            }
            set
            {
                if ((this._State != value))
                {
                    this._State = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopDate", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string StopDate
        {
            get
            {
                return this._StopDate;
            }
            set
            {
                if ((this._StopDate != value))
                {
                    this._StopDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, CanBeNull=false)]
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
                    this._DBTimesTamp = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(120)", UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DValue1", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string DValue1
        {
            get
            {
                return this._DValue1;
            }
            set
            {
                if ((this._DValue1 != value))
                {
                    this._DValue1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DValue2", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string DValue2
        {
            get
            {
                return this._DValue2;
            }
            set
            {
                if ((this._DValue2 != value))
                {
                    this._DValue2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DValue3", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string DValue3
        {
            get
            {
                return this._DValue3;
            }
            set
            {
                if ((this._DValue3 != value))
                {
                    this._DValue3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DValue4", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string DValue4
        {
            get
            {
                return this._DValue4;
            }
            set
            {
                if ((this._DValue4 != value))
                {
                    this._DValue4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DValue5", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string DValue5
        {
            get
            {
                return this._DValue5;
            }
            set
            {
                if ((this._DValue5 != value))
                {
                    this._DValue5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubmitDate", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
        public string SubmitDate
        {
            get
            {
                return this._SubmitDate;
            }
            set
            {
                if ((this._SubmitDate != value))
                {
                    this._SubmitDate = value;
                }
            }
        }
    }
}
