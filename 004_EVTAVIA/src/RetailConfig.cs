/*
 * Maps rows of the dbo.RetailConfig table to objects for LINQ to SQL. Each column has a string
 * property backed by the private field named in its Storage setting. The four type-ID columns may
 * hold null, while LoginUserId is mapped as NOT NULL. Setters store a value only when it differs
 * and raise no change events.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RetailConfig")]
	public class RetailConfig
	{
		
		private string _ETypeID;
		
		private string _BTypeID;
		
		private string _KTypeID;
		
		private string _ATypeID;

        private string _LoginUserId; 
		
    	
		public RetailConfig()
		{
		}
		
        /// <summary>
        /// String != compares by value, so assigning an equal string leaves the field untouched.
        /// With no notification attached, the check only skips a redundant write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID", DbType = "VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BTypeID", DbType = "VarChar(50)")]
        public string BTypeID
		{
			get
			{
				return this._BTypeID;
			}
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KTypeID", DbType = "VarChar(50)")]
        public string KTypeID
		{
			get
			{
				return this._KTypeID;
			}
			set
			{
				if ((this._KTypeID != value))
				{
					this._KTypeID = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ATypeID", DbType = "VarChar(50)")]
        public string ATypeID
		{
			get
			{
				return this._ATypeID;
			}
			set
			{
				if ((this._ATypeID != value))
				{
					this._ATypeID = value;
				}
			}
		}

        /// <summary>
        /// The setter accepts null. The NOT NULL rule comes only from this mapping and the database
        /// column, so a null value is refused when written to the database, not here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoginUserId", CanBeNull = false, DbType = "VarChar(50) NOT NULL")]
        public string LoginUserId
        {
            get
            {
                return this._LoginUserId;
            }
            set
            {
                if ((this._LoginUserId != value))
                {
                    this._LoginUserId = value;
                }
            }
        }
    }

}
