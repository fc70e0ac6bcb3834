/*
 * Maps rows of the dbo.SA_ConfigCollate table for LINQ to SQL, with one integer identity column
 * and four nullable strings of up to 100 characters. Each property reads and writes the private
 * field named in its Storage setting. Setters store a value only when it changes and raise no
 * events.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SA_ConfigCollate")]
	public class SA_ConfigCollate
	{
		
		private int _id;
		
		private string _reportName;
		
		private string _orTableName;
		
		private string _combineproName;

        private string _queryProName;


        public SA_ConfigCollate()
		{
		}
		
		/// <summary>
		/// The database assigns id through IDENTITY. With IsDbGenerated and AutoSync.Always, LINQ
		/// to SQL reads the column back after each insert and update, so a value set here before
		/// submitting is replaced by the stored one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reportName", DbType="VarChar(100)")]
		public string reportName
		{
			get
			{
				return this._reportName;
			}
			set
			{
				if ((this._reportName != value))
				{
					this._reportName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orTableName", DbType="VarChar(100)")]
		public string orTableName
		{
			get
			{
				return this._orTableName;
			}
			set
			{
				if ((this._orTableName != value))
				{
					this._orTableName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_combineproName", DbType="VarChar(100)")]
		public string combineproName
		{
			get
			{
				return this._combineproName;
			}
			set
			{
				if ((this._combineproName != value))
				{
					this._combineproName = value;
				}
			}
		}

        /// <summary>
        /// The setter does not check the 100-character limit from DbType. Any length problem
        /// surfaces only when the value reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_queryProName", DbType = "VarChar(100)")]
        public string queryProName
        {
            get
            {
                return this._queryProName;
            }
            set
            {
                if ((this._queryProName != value))
                {
                    this._queryProName = value;
                }
            }
        }

    }

}
